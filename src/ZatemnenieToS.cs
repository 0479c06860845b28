/*
 * Fades a near-white Image in to alpha 250, holds it for 15 seconds, then fades it back out to
 * clear, changing alpha by 5 every speed seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class ZatemnenieToS : MonoBehaviour {
	public float speed;
	Image image;
	private Color32 _color = new Color32(250, 250, 250, 0);  // c.ВКЛЮЧЕНИЕ КАРТИНКИ
	
	IEnumerator Start () {
		image = GetComponent<Image>();
		while (_color.a < 250) {
			yield return new WaitForSeconds(speed);
			_color.a += 5;
			image.color = _color;
		}
		yield return new WaitForSeconds(15);
		image = GetComponent<Image>();
		// Falls from 250 in steps of 5 and ends at 0, after 50 steps.
		while (_color.a > 1) {
			yield return new WaitForSeconds(speed);
			_color.a -= 5;
			image.color = _color;
			
		}
		
	}
}
