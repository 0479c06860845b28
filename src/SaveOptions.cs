/*
 * Restores saved options into the settings UI at Start and writes them back on quit. Sensitivity
 * and battery energy are stored as PlayerPrefs floats. A Shadows value of 1, 2 or 3 picks which of
 * the three buttons is visible and sets the matching Low, Medium or High flag on VklVyklFonarik.
 * The Pomexi toggle is stored inverted, so 0 means on.
 */
using UnityEngine;
using UnityEngine.UI;

public class SaveOptions : MonoBehaviour {
	public GameObject Senset;
	public GameObject Buttonlow;
	public GameObject ButtonMedium;
	public GameObject ButtonHigh;
	public GameObject Fonarik;
	public GameObject ButtonPomexi;
	public GameObject Batarejka;

	void Start () {

		// A stored 0, which is also what an unset key returns, falls back to 1000. A sensitivity
		// of exactly 0 therefore can never be restored.
		if (PlayerPrefs.GetFloat("Sense") != 0) { // функция позволяет сохранять чувствительность
			Senset.GetComponent<Slider> ().value = PlayerPrefs.GetFloat ("Sense");
		} else
			Senset.GetComponent<Slider> ().value = 1000f;

		// Shadows values other than 1, 2 or 3 leave the buttons and flags in their scene state.
		if (PlayerPrefs.GetInt ("Shadows") == 1) {     // идет проверка, какое качество тени стоит и проверяем какая кнопка нажата
			Buttonlow.SetActive (true);
			ButtonMedium.SetActive (false);
			ButtonHigh.SetActive (false);
			Fonarik.GetComponent<VklVyklFonarik>().Low = true;
			Fonarik.GetComponent<VklVyklFonarik>().Medium = false;
			Fonarik.GetComponent<VklVyklFonarik>().High = false;
		}
		
		if (PlayerPrefs.GetInt ("Shadows") == 2) {	
			Buttonlow.SetActive (false);		
			ButtonMedium.SetActive (true);
			ButtonHigh.SetActive (false);
			Fonarik.GetComponent<VklVyklFonarik>().Low = false;
			Fonarik.GetComponent<VklVyklFonarik>().Medium = true;
			Fonarik.GetComponent<VklVyklFonarik>().High = false;
		}

		if (PlayerPrefs.GetInt ("Shadows") == 3) {
			Buttonlow.SetActive (false);
			ButtonMedium.SetActive (false);
			ButtonHigh.SetActive (true);
			Fonarik.GetComponent<VklVyklFonarik>().Low = false;
			Fonarik.GetComponent<VklVyklFonarik>().Medium = false;
			Fonarik.GetComponent<VklVyklFonarik>().High = true;
		}

		// An unset Pomexi key reads as 0, so the toggle starts on.
		if (PlayerPrefs.GetInt("Pomexi") == 0) {     // идет проверка включена ли кнопка помех
			ButtonPomexi.GetComponent<Toggle> ().isOn = true;
		} else
			ButtonPomexi.GetComponent<Toggle> ().isOn = false;

		// A saved energy of 0 counts as no save and leaves Energy at its scene value.
		if (PlayerPrefs.GetFloat ("Batarejka") != 0) {     // функция позволяет сохранять Батарейки
			Batarejka.GetComponent<Batarejki> ().Energy = PlayerPrefs.GetFloat ("Batarejka");
		}
	}

	/// <summary>
	/// Only sensitivity, the Pomexi toggle and battery energy are written here. Shadows is not
	/// saved by this method.
	/// </summary>
	void OnApplicationQuit(){                                                   // при нажатии выхода сохраняем опции
		PlayerPrefs.SetFloat ("Sense", Senset.GetComponent<Slider> ().value);



		if (ButtonPomexi.GetComponent<Toggle> ().isOn == true) {            // при выходе проверяем кнопку помех
			// This is the inverse of the mapping read in Start: toggle on is stored as 0.
			PlayerPrefs.SetInt("Pomexi",0);
		} else
			PlayerPrefs.SetInt("Pomexi",1);


		PlayerPrefs.SetFloat("Batarejka",Batarejka.GetComponent<Batarejki>().Energy);

	}
	
}
