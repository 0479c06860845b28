/*
 * While the player is inside, marks the tool key as usable on UseKeyBoolZagadki and names the door
 * trigger it opens; exit revokes both.
 */
using UnityEngine;

public class TriggerKljuchInstrUse : MonoBehaviour 
{
	GameObject BoolForZagadki;
		
	public GameObject TriggerDveri;
		private void Start () {
				BoolForZagadki = GameObject.FindGameObjectWithTag ("BoolForZagadki");
		}
	private void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player")
		{
			BoolForZagadki.GetComponent<UseKeyBoolZagadki>().UseKeyInstrumenty = true;
			BoolForZagadki.GetComponent<UseKeyBoolZagadki>().DveriTrigger = TriggerDveri;
			}
		}
	
	private void OnTriggerExit(Collider other) 
	{
		if (other.tag == "Player")
		{
			BoolForZagadki.GetComponent<UseKeyBoolZagadki>().UseKeyInstrumenty = false;
			// UseKeyInstrumenty checks the flag before it calls Activ, so the cleared door is not
			// used.
			BoolForZagadki.GetComponent<UseKeyBoolZagadki>().DveriTrigger = null;
			}
		}

}
