/*
 * While the player is inside this trigger, sets the BokalVzjat and Zagadka flags on the
 * ButtonAction found by the ActionButton tag, and clears both on exit.
 */
using UnityEngine;

public class TriggerBokal : MonoBehaviour {

	private GameObject ButtonAction;
	GameObject BoolForZagadki;

	void Start () 
	{
		ButtonAction = GameObject.FindGameObjectWithTag ("ActionButton");
		BoolForZagadki = GameObject.FindGameObjectWithTag ("BoolForZagadki");
	}
	
	void OnTriggerEnter(Collider other)  
	{
		if (other.tag == "Player")
		{ 
			// Exit clears the same pair, so the flags hold only while the player is inside.
			ButtonAction.GetComponent<ButtonAction>().BokalVzjat = true;
			ButtonAction.GetComponent<ButtonAction>().Zagadka = true;
		}
	}
	
	void OnTriggerExit (Collider other)
	{
		if (other.tag == "Player") 
		{
			ButtonAction.GetComponent<ButtonAction>().BokalVzjat = false;
			ButtonAction.GetComponent<ButtonAction>().Zagadka = false;
		}
	}
}
