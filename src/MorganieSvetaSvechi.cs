/*
 * Every timeInterval seconds, sets this Light's intensity to a random value between min and max;
 * the static timer is shared by every instance.
 */
using UnityEngine;

public class MorganieSvetaSvechi : MonoBehaviour {
	public float Svet, min, max;
	public static float time = 0;
	public float timeInterval = 2f;

	void Update () {
		if (Time.time - time >= timeInterval) {
			Svet = Random.Range(min, max);
			gameObject.GetComponent<Light>().intensity = Svet;
			time = Time.time;
		}
	}
}
