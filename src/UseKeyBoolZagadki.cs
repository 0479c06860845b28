/*
 * Activ opens the registered DoorTrigger and the player's ActivZamka, stores UseKeyPodwal as 1,
 * and hides the scene object named Zamok.
 */
using UnityEngine;

public class UseKeyBoolZagadki : MonoBehaviour {
public bool UseKeyInstrumenty;
public GameObject DveriTrigger;
public GameObject Player;
	GameObject Zamok;
	public void Activ()
	{
		PlayerPrefs.SetInt ("UseKeyPodwal", 1);
		DveriTrigger.GetComponent<DoorTrigger>().Open = true;
		Player.GetComponent<ActivZamka>().open = true;
		Zamok = GameObject.Find ("Zamok");
		Zamok.SetActive (false);
	}
}
