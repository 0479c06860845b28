using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Molnija : MonoBehaviour{
	public float a;//таймер до молнии
	public float b;//таймер до звука молнии
	public float c;//выбор звука молнии
	private int z = 1;//старт проверки
	private Light Svet;//Свет вспышки
	public float intens = 2f;//яркость вспышки

	public AudioClip Moolnija1;//Аудио молнии 1
	public AudioClip Moolnija2;//Аудио молнии 2
	public AudioClip Moolnija3;//Аудио молнии 3
	public AudioClip Moolnija4;//Аудио молнии 4
	private AudioSource Mol;
	public GameObject Prizrak1;//обэкт призрака
	public float x;//координаты призрака
	public float p;//координаты призрака
	public float y;//координаты призрака
	public float g;//координаты призрака
	private float s;//координаты призрака
	private float f;//координаты призрака
	public int v;// выбор молнии с призраком
	public float k;//место призрака
	public bool N;//выбор молния или нет

	/// <summary>
	/// Endless loop, as z is never changed: wait, flash twice, then thunder after a short delay.
	/// </summary>
	public IEnumerator Start () {//ожидайки ~Xсекунд ждем короткой молни и зажигаем свет
		Mol = GetComponent<AudioSource> ();
		Svet = GetComponent<Light>();

		while (z != 0) {
			// The integer overload excludes the upper bound, so a is 10 to 34 seconds and c is 1
			// to 4, one per clip.
			a = Random.Range (10, 35);
			b = Random.Range (0f, 2f);	
			c = Random.Range (1, 5);
			v = Random.Range (0, 50);
		   s = Random.Range(x, p);
		   f = Random.Range(y, g);
				
			
			yield return new WaitForSeconds (a);

			if(!N){//выбор молнии или не молния
				// v is 0 to 49, so the ghost shows with about 15 in 50 of the flashes.
				if (v < 15//выбор молнии с ужасом
				    ) {
					Prizrak1.SetActive(true);
					Prizrak1.transform.localPosition = new Vector3(k, s, f);
				}
				Svet.intensity = intens;
			}
			yield return new WaitForSeconds (0.05f);//короткая молния
			// Ghost and light are hidden after each flash even when N skipped showing them.
			Prizrak1.SetActive(false);
			Svet.intensity = 0;
			 
			yield return new WaitForSeconds (0.2f);//пауза
			if(!N){//выбор молнии или не молния
				if (v < 15//выбор молнии с ужасом
				    ) {
					Prizrak1.SetActive(true);
					Prizrak1.transform.localPosition = new Vector3(k, s, f);
				}
				Svet.intensity = intens;
			}
			yield return new WaitForSeconds (0.15f);//длинная молния
			
			Prizrak1.SetActive(false);
			Svet.intensity = 0;
			
			// The delay b of up to 2 seconds separates the flash from its sound.
			yield return new WaitForSeconds (b);//пауза

			if (c == 1) {
				Mol.PlayOneShot(Moolnija1, 1);
		         }
		    else if (c == 2) {
				Mol.PlayOneShot(Moolnija2, 1);
		}
				else if (c == 3) {
					Mol.PlayOneShot(Moolnija3, 1);
				}
					else if (c == 4) {
						Mol.PlayOneShot(Moolnija4, 1);
					}
			                }
	                 }
                 }
