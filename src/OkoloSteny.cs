/*
 * Trigger zone near the wall puzzle. When the Player-tagged collider enters, it raises the wall
 * and puzzle flags on the ActionButton's ButtonAction and hands it CameraStena. It also gives the
 * back button's ExitIzStenaZagadka the GameController it needs to restore the normal view.
 */
using UnityEngine;

public class OkoloSteny : MonoBehaviour {
	private GameObject ActionButton;
	public GameObject CameraStena;
	public GameObject GameController;
	public GameObject ButtonNazad;
	// Use this for initialization
	void Start () {
		ActionButton = GameObject.FindGameObjectWithTag ("ActionButton");
		// Replaces any GameController assigned in the Inspector with the tagged object found at
		// Start.
		GameController = GameObject.FindGameObjectWithTag ("GameController");
	
	}
	void OnTriggerEnter(Collider other){
		if (other.tag == "Player") {
			ActionButton.GetComponent<ButtonAction>().Stena2etko1 = true;
			ActionButton.GetComponent<ButtonAction>().Zagadka=true;
			ActionButton.GetComponent<ButtonAction>().CameraStena=CameraStena;
		ButtonNazad.GetComponent<ExitIzStenaZagadka>().GameController = GameController;
		}
	}
	void OnTriggerExit(Collider other){
		if (other.tag == "Player") {
			// Exit clears Stena2etko1 and the camera reference, but leaves Zagadka as it is.
			ActionButton.GetComponent<ButtonAction>().Stena2etko1 = false;
			ActionButton.GetComponent<ButtonAction>().CameraStena=null;
		}
	
	}
			
}
