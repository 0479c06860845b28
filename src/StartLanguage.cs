/*
 * On first launch, or whenever the stored Language is not one of the five supported codes, saves
 * RUS as the default.
 */
using UnityEngine;
using UnityEngine.UI;

public class StartLanguage : MonoBehaviour {

	void Start () {
		if( PlayerPrefs.GetString( "Language" ) != "RUS" && PlayerPrefs.GetString( "Language" ) != "ENG" && PlayerPrefs.GetString( "Language" ) != "GER" && PlayerPrefs.GetString( "Language" ) != "FRA" && PlayerPrefs.GetString( "Language" ) != "ITA"){                // Проверка запущена игра в первый раз или нет
			PlayerPrefs.SetString ( "Language" , "RUS");
		}

	}
}
