/*
 * Activates Items at start only when the key Name is saved as 1 and the key Name2 is not.
 */
using UnityEngine;
public class VkljuchenieItemsKeys : MonoBehaviour {
	public string Name;
	public string Name2;
	public GameObject Items;

	// Use this for initialization
	void Start () {
		if (PlayerPrefs.GetInt (Name) == 1 && PlayerPrefs.GetInt (Name2) != 1) {
			Items.SetActive (true);
				}
	}
}
