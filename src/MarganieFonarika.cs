using UnityEngine;

/// <summary>
/// Flashlight flicker: intensity and range are re-rolled every frame between the given bounds.
/// </summary>
public class MarganieFonarika : MonoBehaviour {
	public Light Svet;
	public float Ra;
	public float Rx;
	public float Ia;
	public float Ix;

	// Use this for initialization
	void Start () {
	Svet = GetComponent<Light>();
	}
	
	// Update is called once per frame
	void Update () {
		Svet.intensity = Random.Range (Ia, Ix);
		Svet.range = Random.Range (Ra, Rx);
		
	}
}
