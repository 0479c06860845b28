/*
 * While the Player-tagged collider is inside this trigger, the ActionButton's ButtonAction has
 * Zagadka and Chasy set to true. Leaving sets both to false.
 */
using UnityEngine;

public class TriggerChasy : MonoBehaviour {
	private GameObject ActionButton;
	/// <summary>
	/// Public, but Start overwrites it with the component found by tag.
	/// </summary>
	public ButtonAction BA;


	void Start () {
		ActionButton = GameObject.FindGameObjectWithTag ("ActionButton");
		BA = ActionButton.GetComponent<ButtonAction> ();

	}
	void OnTriggerEnter(Collider other){
		if (other.tag == "Player") {
			BA.Zagadka = true;
			BA.Chasy = true;
		}
	}
	void OnTriggerExit(Collider other){
		if (other.tag == "Player") {
			BA.Zagadka = false;
			BA.Chasy = false;
		}
		
	}
}
