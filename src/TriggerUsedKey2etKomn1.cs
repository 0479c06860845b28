/*
 * While the player is inside, marks the key as usable on UseKey2etko1BoolFor and registers this
 * object as its door trigger; exit clears both.
 */
using UnityEngine;

public class TriggerUsedKey2etKomn1 : MonoBehaviour {

	GameObject BoolForZagadki;
	private void Start () {
				BoolForZagadki = GameObject.FindGameObjectWithTag ("BoolForZagadki");
		}
	private void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player")
		{
			BoolForZagadki.GetComponent<UseKey2etko1BoolFor>().UseKey2etko1 = true;
			// Activ reads a TriggerInstrumenty from this object, so one must sit on the same game
			// object.
			BoolForZagadki.GetComponent<UseKey2etko1BoolFor>().DveriTrigger = this.gameObject;
		}
	}
	
	private void OnTriggerExit(Collider other) 
	{
		if (other.tag == "Player")
		{
			BoolForZagadki.GetComponent<UseKey2etko1BoolFor>().UseKey2etko1 = false;
			BoolForZagadki.GetComponent<UseKey2etko1BoolFor>().DveriTrigger = null;
		}
	}


}
