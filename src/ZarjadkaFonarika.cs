/*
 * Each Zarjad call adds a small random amount to Bat.Energy while it is at most 2.5, and otherwise
 * shows BateryZarazhena. Update mirrors Energy into the Timer text and hides that indicator once
 * Energy is at or below 2.5.
 */
using UnityEngine;
using UnityEngine.UI;
public class ZarjadkaFonarika : MonoBehaviour {
	public GameObject Batarejki;
	public GameObject Timer;
	private Batarejki Bat;
	private Text text ;
	public GameObject BateryZarazhena;
	// Use this for initialization
	void Start () {
		Bat = this.Batarejki.GetComponent<Batarejki> ();
		text = Timer.GetComponent<Text>();
	}
	
public void Zarjad (){
		if (Bat.Energy <= 2.5f) {
		Bat.Energy = Bat.Energy + Random.Range (0.025f,0.003f);} 
		else {
			BateryZarazhena.SetActive(true);
		}
	}

	void Update () {
		text.text = Bat.Energy.ToString();
		if (Bat.Energy <= 2.5f) {
			BateryZarazhena.SetActive(false);
				}
	}
}
