/*
 * Fades this Image from clear to black, raising alpha by 5 every speed seconds until it reaches
 * 250, then leaves it there.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Zatemnenie : MonoBehaviour {
	public float speed;
	Image image;
	private Color32 _color = new Color32(  0, 0, 0, 0);  // c.ВКЛЮЧЕНИЕ КАРТИНКИ
	 
	IEnumerator Start () {
		image = GetComponent<Image>();
		while (_color.a < 250) {
			yield return new WaitForSeconds(speed);
			_color.a += 5;
			image.color = _color;
		}
	

		
	}
}
