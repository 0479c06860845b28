/*
 * Every timeInterval seconds, moves this object and Ogon2 to the same random local position, with
 * x in [x, y], y in [z, e] and z zero; the static timer is shared across instances.
 */
using UnityEngine;

public class RandomSmeschenieSvechiOgnja : MonoBehaviour {
	public float Up, Left, x, y, z, e;
	public static float time = 0;
	public float timeInterval = 2f;
	public GameObject Ogon2;

	void Update () {
		if (Time.time - time >= timeInterval) {
			Up = Random.Range(x, y);
			Left = Random.Range(z, e);
			gameObject.transform.localPosition = new Vector3 (Up, Left, 0);
			Ogon2.transform.localPosition = new Vector3 (Up, Left, 0);
			time = Time.time;
		}
	}
}
