/*
 * Act uses up the tool key only when UseKeyBoolZagadki reports the player at the door: it hides
 * KljuchItems, then runs Activ.
 */
using UnityEngine;

public class UseKeyInstrumenty : MonoBehaviour {
	public GameObject BoolForZagadki;
	public GameObject KljuchItems;
	public void Act()
	{
		if (BoolForZagadki.GetComponent<UseKeyBoolZagadki>().UseKeyInstrumenty)
		{
			KljuchItems.SetActive(false);
			BoolForZagadki.GetComponent<UseKeyBoolZagadki>().Activ();
		}
	}
}
