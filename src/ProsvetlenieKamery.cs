/*
 * Fades a black Image from nearly opaque to fully clear, brightening the view beneath it.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class ProsvetlenieKamery : MonoBehaviour {
	public float speed;
	Image image;
	private Color32 _color = new Color32(0, 0, 0, 230);  // c.ВКЛЮЧЕНИЕ КАРТИНКИ

	IEnumerator Start () {                                    // метод с которого начнется работа нашего скрипта
		image = GetComponent<Image>();
		// Alpha starts at 230, so two steps of 10 reach 250. After the one-second hold, the second
		// loop takes 25 steps down to 0.
		while (_color.a < 250) {
			yield return new WaitForSeconds(speed);
			_color.a += 10;
			image.color = _color;
		}
		yield return new WaitForSeconds(1);

		while (_color.a > 1) {
			yield return new WaitForSeconds(speed);
			_color.a -= 10;
			image.color = _color;

		}
	
	}
	

}
