/*
 * Act shows ButtonUsed when it is inactive in the hierarchy and hides it otherwise.
 */
using UnityEngine;

public class VyzovMenjuUsed : MonoBehaviour {
	public GameObject ButtonUsed;
	public void Act () {
		if (ButtonUsed.activeInHierarchy == false)
			ButtonUsed.SetActive (true);
		else ButtonUsed.SetActive (false);
	
	}
}
