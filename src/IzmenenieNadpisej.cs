/*
 * Sets the three settings labels once at Start, using the text for the language code stored in
 * PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class IzmenenieNadpisej : MonoBehaviour {
	public GameObject Shadows;
	public GameObject Pomexi;
	public GameObject Resolutions;

	void Start () {
		// Only the five codes RUS, ENG, GER, FRA and ITA are matched. Any other stored value, or
		// no value at all, leaves all three labels with the text they already have in the scene.
		if( PlayerPrefs.GetString( "Language" ) == "RUS"){
			// Each of the three objects needs a Text component, or GetComponent returns null and
			// this assignment throws.
			Shadows.GetComponent<Text>().text = "Тени";
			Pomexi.GetComponent<Text>().text = "Помехи";
			Resolutions.GetComponent<Text>().text = "Экран";

		} else if( PlayerPrefs.GetString( "Language" ) == "ENG"){
			Shadows.GetComponent<Text>().text = "Shadows";
			Pomexi.GetComponent<Text>().text = "interference";
			Resolutions.GetComponent<Text>().text = "Resolution";

		} else if( PlayerPrefs.GetString( "Language" ) == "GER"){
			Shadows.GetComponent<Text>().text = "Schatten";
			Pomexi.GetComponent<Text>().text = "Interferenz";
			Resolutions.GetComponent<Text>().text = "Bildschirm";

		} else if( PlayerPrefs.GetString( "Language" ) == "FRA"){
			Shadows.GetComponent<Text>().text = "ombres";
			Pomexi.GetComponent<Text>().text = "ingérence";
			Resolutions.GetComponent<Text>().text = "écran";

		} else if( PlayerPrefs.GetString( "Language" ) == "ITA"){
			Shadows.GetComponent<Text>().text = "ombre";
			Pomexi.GetComponent<Text>().text = "interferenza";
			Resolutions.GetComponent<Text>().text = "schermo";

		}
	}
}
