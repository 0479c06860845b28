/*
 * Destroys its game object on start once the Chasy preference is 1.
 */
using UnityEngine;

public class VyklZagadkiChasy : MonoBehaviour {
	private void Start () {
		if(PlayerPrefs.GetInt("Chasy") == 1)
		{
			Destroy(this.gameObject);
		}
	}
}
