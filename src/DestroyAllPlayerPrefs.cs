/*
 * Act deletes every key and value saved in PlayerPrefs.
 */
using UnityEngine;

public class DestroyAllPlayerPrefs : MonoBehaviour {

		public void Act () {
			PlayerPrefs.DeleteAll ();
	}
}
