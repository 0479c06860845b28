/*
 * Fades this Text in and then out, after which it loads scene index Level.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class ZatemnenieCanvas : MonoBehaviour {
	private Text Text;
	private Color32 _color = new Color32 (120, 120, 120, 0);
	public float speed;
	public int Level, TimeOzhid;

	IEnumerator Start () {
			Text = GetComponent<Text> ();
			// Alpha rises by 10 per step, reaching 250 after 25 waits of speed seconds, and later
			// falls back to 0 the same way.
			while (_color.a < 250) {
				yield return new WaitForSeconds(speed);
				_color.a += 10;
				Text.color = _color;
				}
		// TimeOzhid is an int, so the hold always lasts a whole number of seconds.
		yield return new WaitForSeconds(TimeOzhid);
		while (_color.a > 1) {
			yield return new WaitForSeconds(speed);
			_color.a -= 10;
			Text.color = _color;
		}
		yield return new WaitForSeconds(2f);
		Application.LoadLevel(Level);

	}
}
