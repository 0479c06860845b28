/*
 * Checks the text in PoleVVoda against the answer for the current language. On a match it plays
 * the OpuskanieGruza clip, waits eight seconds, opens the door trigger tagged TriggerDveriKuxnja,
 * saves Chasy as 1 and hides ChasyZag. StartAct is the entry point and runs Act as a coroutine, so
 * the wait does not block. Razgadka1 to Razgadka5 pair with RUS, ENG, GER, FRA and ITA in that
 * order.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class PodtverzhdenieVvedennogoTeksta : MonoBehaviour {
	public GameObject PoleVVoda;
	private GameObject TriggerDverei;
	public string Razgadka1;
	public string Razgadka2;
	public string Razgadka3;
	public string Razgadka4;
	public string Razgadka5;
	public GameObject ChasyZag;
	public AudioClip OpuskanieGruza;

	public void StartAct(){
		StartCoroutine (Act());
	}
	void Start () {
		// Found once by tag at Start, so the door object must be in the scene then, because Act
		// uses only this cached reference.
		TriggerDverei = GameObject.FindGameObjectWithTag ("TriggerDveriKuxnja");
	
	}
	public IEnumerator Act(){

		// Only the answer for the stored language is accepted. Example: with Language set to ENG,
		// text equal to Razgadka1 fails because this branch requires RUS, and only Razgadka2
		// succeeds. A wrong answer falls through every branch and the coroutine ends at once with
		// no feedback.
		if (PoleVVoda.GetComponent<Text> ().text == Razgadka1 && PlayerPrefs.GetString( "Language" ) == "RUS") {
			// Needs an AudioSource on this same object, and the volume is forced to full on each
			// success.
			GetComponent<AudioSource>().clip = OpuskanieGruza;
			GetComponent<AudioSource>().volume = 1;
			GetComponent<AudioSource>().Play();
			// The door opens only after the wait, so calling StartAct again during it starts a
			// second run that replays the clip and opens the door again.
			yield return new WaitForSeconds(8);
			TriggerDverei.GetComponent<DoorTrigger> ().Open = true;
			PlayerPrefs.SetInt("Chasy",1);
			ChasyZag.SetActive(false);
		} else if (PoleVVoda.GetComponent<Text> ().text == Razgadka2 && PlayerPrefs.GetString( "Language" ) == "ENG") {
			GetComponent<AudioSource>().clip = OpuskanieGruza;
			GetComponent<AudioSource>().volume = 1;
			GetComponent<AudioSource>().Play();
			yield return new WaitForSeconds(8);
			TriggerDverei.GetComponent<DoorTrigger> ().Open = true;
			PlayerPrefs.SetInt("Chasy",1);
			ChasyZag.SetActive(false);
		} else if (PoleVVoda.GetComponent<Text> ().text == Razgadka3 && PlayerPrefs.GetString( "Language" ) == "GER") {
			GetComponent<AudioSource>().clip = OpuskanieGruza;
			GetComponent<AudioSource>().volume = 1;
			GetComponent<AudioSource>().Play();
			yield return new WaitForSeconds(8);
			TriggerDverei.GetComponent<DoorTrigger> ().Open = true;
			PlayerPrefs.SetInt("Chasy",1);
			ChasyZag.SetActive(false);
		} else if (PoleVVoda.GetComponent<Text> ().text == Razgadka4 && PlayerPrefs.GetString( "Language" ) == "FRA") {
			GetComponent<AudioSource>().clip = OpuskanieGruza;
			GetComponent<AudioSource>().volume = 1;
			GetComponent<AudioSource>().Play();
			yield return new WaitForSeconds(8);
			TriggerDverei.GetComponent<DoorTrigger> ().Open = true;
			PlayerPrefs.SetInt("Chasy",1);
			ChasyZag.SetActive(false);
		} else if (PoleVVoda.GetComponent<Text> ().text == Razgadka5 && PlayerPrefs.GetString( "Language" ) == "ITA") {
			GetComponent<AudioSource>().clip = OpuskanieGruza;
			GetComponent<AudioSource>().volume = 1;
			GetComponent<AudioSource>().Play();
			yield return new WaitForSeconds(8);
			TriggerDverei.GetComponent<DoorTrigger> ().Open = true;
			PlayerPrefs.SetInt("Chasy",1);
			ChasyZag.SetActive(false);
		}
	
	}
}
