/*
 * Intro splash. It fades this white Image in and out, then turns on the Zatemnenie darkening and
 * records ZastavkaEnd. Six seconds later it spawns the player prefab at (0, 0.9, 0) and loads
 * scene index 3.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class PojavlenieStrangeHouse : MonoBehaviour {
	public float speed;
	public GameObject player;
	Image image;
	private Color32 _color = new Color32(255, 255, 255, 0);  // c.ВКЛЮЧЕНИЕ КАРТИНКИ
	public GameObject Zatemnenie;                            
	IEnumerator Start () {                                    
		image = GetComponent<Image>();
		// Alpha starts at 0 and rises by 5 every speed seconds, stopping at 250 after 50 steps.
		// With a speed of 0.05, the fade-in takes about 2.5 seconds.
		while (_color.a < 250) {
			yield return new WaitForSeconds(speed);
			_color.a += 5;
			image.color = _color;
		}
		yield return new WaitForSeconds(1);

		// Drops from 250 in steps of 5 and ends at 0, because the loop stops once alpha is no
		// longer above 1.
		while (_color.a > 1) {
			yield return new WaitForSeconds(speed);
			_color.a -= 5;
			image.color = _color;
		}
		yield return new WaitForSeconds(1);
		Zatemnenie.SetActive (true);              // Запуск сцены после затемнения
		PlayerPrefs.SetInt("ZastavkaEnd",1);
		yield return new WaitForSeconds(6);
		Instantiate (player, new Vector3 (0f, 0.9f, 0f), Quaternion.identity);
		Application.LoadLevel (3);
	
	}
}
