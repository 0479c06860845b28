using UnityEngine;

/// <summary>
/// The flashlight's battery charge.
/// </summary>
public class Batarejki : MonoBehaviour {
	public float Energy;
}
