/*
 * Act leaves the wall close-up view by switching GameController back on and CameraStena off.
 */
using UnityEngine;

public class ExitIzStenaZagadka : MonoBehaviour {
	public GameObject GameController;
	public GameObject CameraStena;

	public void Act(){
		GameController.SetActive (true);
		CameraStena.SetActive (false);
	}
}
