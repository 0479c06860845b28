/*
 * Jumps this object's local position to random x and y within the min and max bounds at fixed z.
 * This happens at most once every speed/100 seconds, so speed 5 gives 0.05 seconds, and both timer
 * fields are static.
 */
using UnityEngine;

public class ShumCameryStartMenu : MonoBehaviour {
	
	public float speed;
	public static float timeInterval;
	public static float time = 0;
	public float minX;
	public float maxX;
	public float minY;
	public float maxY;
	public float z; 
	private float x;
	private float y;

	void Update () {
		timeInterval = speed/100;
		x = Random.Range (minX, maxX);
		y = Random.Range (minY, maxY);
		if (Time.time - time >= timeInterval) {
			gameObject.transform.localPosition = new Vector3 (x, y, z);
			time = Time.time;
		}
	}
}
