using UnityEngine;
using System.Collections;

/// <summary>
/// Saves the chosen language and quits, so the new labels appear only on the next launch.
/// </summary>
public class SmenaZjzyka : MonoBehaviour {
	public string Language;      // Передаваемый текст из кнопок
	public GameObject DljaPrimen; // Текст при применении настроек


	/// <summary>
	/// Kept as a public entry point so UI events can start the coroutine.
	/// </summary>
	public void Startsss(){       
		StartCoroutine (sss());      // запуск корутины с текстом при применении настроек
	}

	public void Act(){
	
		PlayerPrefs.SetString("Language",Language); // сохраняем текст настроек
		Startsss ();                                // запуск корутины
	}

	public IEnumerator sss(){

		DljaPrimen.SetActive (true);  // включаем текст о применении
		yield return new WaitForSeconds (3);  // ждем
		DljaPrimen.SetActive (false); // выключаем
		// Quitting is what applies the language, since labels are set only in Start methods.
		Application.Quit ();           // закрываем приложение
	}
}
