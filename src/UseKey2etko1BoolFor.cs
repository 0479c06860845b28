/*
 * Activ opens the registered door trigger and the player's ActivZamka, then stores the Instrumenty
 * preference as 1.
 */
using UnityEngine;

public class UseKey2etko1BoolFor : MonoBehaviour {
	public bool UseKey2etko1;
	public GameObject DveriTrigger;
	public GameObject Player;

	public void Activ()
	{
		DveriTrigger.GetComponent<TriggerInstrumenty>().Open = true;
		Player.GetComponent<ActivZamka>().open = true;
		PlayerPrefs.SetInt ("Instrumenty", 1);
	}
}
