/*
 * Trigger zone that, while the Player-tagged collider is inside, hands Zamok to the player's
 * ActivZamka and clears it on exit. Entering also passes the GameController found at Start to
 * ButtonExit's ExitIzZamka.
 */
using UnityEngine;

public class OtpravlenieDannyxOZamke : MonoBehaviour {
	private GameObject Player;
	private GameObject GameController;
	public GameObject Zamok;
	public GameObject ButtonExit;

	// Use this for initialization
	void Start () {
	Player = GameObject.FindGameObjectWithTag("Player");
	GameController = GameObject.FindGameObjectWithTag("GameController");
	}
	
	void OnTriggerEnter (Collider other) {
		if (other.tag == "Player") 
		{
			Player.GetComponent<ActivZamka>().Zamok = Zamok;
			ButtonExit.GetComponent<ExitIzZamka>().GameController = GameController;
		}
	}
	
	void OnTriggerExit (Collider other) {
		if (other.tag == "Player") 
		{
			Player.GetComponent<ActivZamka>().Zamok = null;
		}
	}
}
