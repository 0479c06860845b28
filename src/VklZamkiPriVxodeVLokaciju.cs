/*
 * At start, if the int saved under NameDveri is 1, swaps LampockiOtkl for LampochkiZel and
 * disables trigger.
 */
using UnityEngine;

public class VklZamkiPriVxodeVLokaciju : MonoBehaviour {
	public string NameDveri;
	public GameObject LampockiOtkl;
	public GameObject LampochkiZel;
	public GameObject trigger;

	// Use this for initialization
	void Start () {
	  if (PlayerPrefs.GetInt (NameDveri) == 1) {
			LampockiOtkl.SetActive (false);
			LampochkiZel.SetActive (true);
			trigger.SetActive(false);
					}
	}
}
