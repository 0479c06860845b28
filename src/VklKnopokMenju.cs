/*
 * When settings open, activates the button object for the saved language so the current choice is
 * shown. Unknown or unset values fall back to RUS.
 */
using UnityEngine;

public class VklKnopokMenju : MonoBehaviour {
	public GameObject RUS;
	public GameObject ENG;
	public GameObject GER;
	public GameObject FRA;
	public GameObject ITA;

	void Start () {

	// Only one object is activated. The other four keep whatever active state they have in the
	// scene.
	if (PlayerPrefs.GetString ("Language") == "RUS"){     // проверка какую кнопку нажимать при входе в настройки
	   RUS.SetActive( true );
		} else if (PlayerPrefs.GetString ("Language") == "ENG") {
			ENG.SetActive( true );
		} else if (PlayerPrefs.GetString ("Language") == "GER") {
			GER.SetActive( true ); 
		} else if (PlayerPrefs.GetString ("Language") == "FRA") {
			FRA.SetActive( true );
		} else if (PlayerPrefs.GetString ("Language") == "ITA") {
			ITA.SetActive( true ); 
		} else 
			RUS.SetActive( true );
	}
}
