/*
 * Controls access to a hall lock. If the PlayerPrefs key EnterToPodwal is 1 when the player
 * enters, the player's ActivZamka receives Zamok and the exit button receives GameController.
 * Otherwise JaNeZnaju is shown for three seconds.
 */
using UnityEngine;
using System.Collections;

public class OtprDannyxVZamokHoll : MonoBehaviour {
	private GameObject Player;
	private GameObject GameController;
	public GameObject Zamok;
	public GameObject JaNeZnaju;
	public GameObject ButtonExit;
	/// <summary>
	/// Public entry point that runs jaNe as a coroutine on this component.
	/// </summary>
	public void StartjaNe(){                                   
		StartCoroutine (jaNe());
	}

	void Start () {
		Player = GameObject.FindGameObjectWithTag ("Player");
		GameController = GameObject.FindGameObjectWithTag ("GameController");
	
	}
	void OnTriggerEnter(Collider other){

		if (other.tag == "Player") {
			if (PlayerPrefs.GetInt ("EnterToPodwal") == 1) {
				Player.GetComponent<ActivZamka>().Zamok = Zamok;
				ButtonExit.GetComponent<ExitIzZamka>().GameController = GameController;
			}
			else
				StartjaNe();
		}
	}
	void OnTriggerExit(Collider other){
		if (other.tag == "Player") {
			// Cleared on every exit, even when entering did not set it.
			Player.GetComponent<ActivZamka>().Zamok = null;
		}
	}
	/// <summary>
	/// Re-entering within three seconds starts a second run. Example: enter at 0 s and again at 2
	/// s, and the first run hides the message at 3 s, then the second hides it again at 5 s.
	/// </summary>
	public IEnumerator jaNe(){
		JaNeZnaju.SetActive(true);
		yield return new WaitForSeconds(3);
		JaNeZnaju.SetActive(false);
	}
}
