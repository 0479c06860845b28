/// <summary>
/// Flashlight flicker: intensity and range are re-rolled every frame between the given bounds.
/// </summary>
public class MarganieFonarika : UnityEngine.MonoBehaviour {
	public UnityEngine.Light Svet;
	public float Ra;
	public float Rx;
	public float Ia;
	public float Ix;

	// Use this for initialization
	void Start () {
	Svet = GetComponent<UnityEngine.Light>();
	}
	
	// Update is called once per frame
	void Update () {
		Svet.intensity = UnityEngine.Random.Range (Ia, Ix);
		Svet.range = UnityEngine.Random.Range (Ra, Rx);
		
	}
}
