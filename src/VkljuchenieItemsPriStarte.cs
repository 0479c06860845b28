/*
 * Activates Zapiska at start when the int saved under Name is 1.
 */
using UnityEngine;

public class VkljuchenieItemsPriStarte : MonoBehaviour {
	public string Name;
	public GameObject Zapiska;

	void Start () {
		if (PlayerPrefs.GetInt (Name) == 1) {
			Zapiska.SetActive (true);
				}
	}
}
