using UnityEngine;

/// <summary>
/// The action button of the player's interface. The zone the player stands in sets its flags and
/// hands it that room's objects; with no puzzle zone active the press goes to the player's lock or
/// door.
/// </summary>
public class ButtonAction : MonoBehaviour {
	public bool Zagadka;
	public bool Stena2etko1;
	public bool OtodvShkaf;
	public bool BokalVzjat;
	public bool Chasy;
	public bool Fonarik;
	public bool KlassPodskazka;
	public bool PodskazkaPodwal;
	public bool Umyvalka;
	public bool KlassZapiska;
	public bool ZapiskaHollVera;
	public bool ZapiskiSpalnja;
	public bool KljuchOtPodwala;
	public GameObject CameraStena;
	public GameObject OtodvigShkafa;
	public GameObject TriggerZagadga;
	public GameObject ShkafOtkr;
	public GameObject ShkafZakr;
	public GameObject PodskazkaPodwall;
	public GameObject ChasyZag;
	public GameObject MessegeUmyvalka;
	public GameObject ButtonFonarik;
	public GameObject KljuchItems;
	public GameObject BokalItems;
	public GameObject ZapiskiSpalnjaItems;
	public GameObject ZapiskaHollVeraItems;
	public GameObject KlassZapiskaItems;
	public GameObject KlassPodskazkaItems;
	private GameObject Player;
	private GameObject GameController;

	void Start () {
		Player = GameObject.FindGameObjectWithTag ("Player");
		GameController = GameObject.FindGameObjectWithTag ("GameController");
	}

	public void Act () {
		if (Zagadka == false) {
			Player.GetComponent<ActivZamka> ().Act ();
		} else if (Stena2etko1) {
			// Checked before the cupboard: the wall zone behind it comes on while the player still
			// stands in the cupboard's zone.
			CameraStena.SetActive (true);
			GameController.SetActive (false);
		} else if (OtodvShkaf) {
			ShkafZakr.SetActive (false);
			ShkafOtkr.SetActive (true);
			TriggerZagadga.SetActive (true);
			OtodvigShkafa.SetActive (false);
			PlayerPrefs.SetInt ("Shkaf", 1);
		} else if (Chasy) {
			ChasyZag.SetActive (true);
		} else if (PodskazkaPodwal) {
			PodskazkaPodwall.SetActive (true);
		} else if (Umyvalka) {
			MessegeUmyvalka.SetActive (true);
		} else if (Fonarik) {
			Vzjat ("Fonarik", ButtonFonarik);
		} else if (ZapiskiSpalnja) {
			Vzjat ("ZapiskiSpalnja", ZapiskiSpalnjaItems);
		} else if (ZapiskaHollVera) {
			Vzjat ("ZapiskaHollVera", ZapiskaHollVeraItems);
		} else if (KlassZapiska) {
			Vzjat ("KlassZapiska", KlassZapiskaItems);
		} else if (KlassPodskazka) {
			Vzjat ("KlassPodskazka", KlassPodskazkaItems);
		} else if (KljuchOtPodwala) {
			Vzjat ("KljuchOtPodwala", KljuchItems);
		} else if (BokalVzjat) {
			Vzjat ("BokalVzjat", BokalItems);
		}
	}

	// The thing is saved as taken under its flag's name, and its inventory item comes on.
	void Vzjat (string Name, GameObject Items) {
		PlayerPrefs.SetInt (Name, 1);
		Items.SetActive (true);
	}
}
