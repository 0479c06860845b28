/*
 * While the player stands in this trigger, ButtonAction holds this object, the puzzle trigger and
 * both cabinet states, and its OtodvShkaf and Zagadka flags are raised. Leaving clears both flags
 * and three of the references.
 */
using UnityEngine;

public class OtodviganieShkafa : MonoBehaviour {
	public GameObject TriggerZagadga;
	public GameObject ShkafOtkr;
	public GameObject ShkafZakr;
	ButtonAction BA;

	private GameObject ActionButton;
	void Start () {
		ActionButton = GameObject.FindGameObjectWithTag ("ActionButton");
		// ButtonAction is cached once, so an ActionButton-tagged object with that component must
		// exist when Start runs.
		BA = ActionButton.GetComponent<ButtonAction> ();

	}
	void OnTriggerEnter(Collider other){
		if (other.tag == "Player") {
			BA.OtodvigShkafa = gameObject;
			BA.OtodvShkaf = true;
			BA.Zagadka = true;
			BA.TriggerZagadga = TriggerZagadga;
			BA.ShkafOtkr = ShkafOtkr;
			BA.ShkafZakr = ShkafZakr;
		}
	}
	void OnTriggerExit(Collider other){
		if (other.tag == "Player") {
			// OtodvigShkafa is not reset here and keeps pointing at this object.
			BA.OtodvShkaf = false;
			BA.Zagadka = false;
			BA.TriggerZagadga = null;
			BA.ShkafOtkr = null;
			BA.ShkafZakr = null;
		}
		
	}
}
