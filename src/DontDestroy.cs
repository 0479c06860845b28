/*
 * Keeps this component's game object alive across scene loads from Awake onward.
 */
using UnityEngine;

public class DontDestroy : MonoBehaviour {
	void Awake() {
		DontDestroyOnLoad (transform.gameObject);
		}
}
