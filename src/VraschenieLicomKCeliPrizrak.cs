using UnityEngine;

/// <summary>
/// Billboard: the ghost faces the camera found by the MainCamera tag each frame.
/// </summary>
public class VraschenieLicomKCeliPrizrak : MonoBehaviour {
	private GameObject Camera;
	private Transform Cam;
	// Use this for initialization
	void Start () {
		Camera = GameObject.FindGameObjectWithTag ("MainCamera");
		Cam = Camera.transform;
	}
	
	// Update is called once per frame
	void Update () {
		this.transform.LookAt (Cam);
	}
}
