/*
 * Destroys the first object tagged GameController as soon as this component starts.
 */
using UnityEngine;

public class DeleteGGVSceneEnd : MonoBehaviour {
	private GameObject Geroj;

	// Use this for initialization
	void Start () {
		Geroj = GameObject.FindGameObjectWithTag ("GameController");
		Destroy (Geroj);
	}
}
