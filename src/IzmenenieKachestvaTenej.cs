/*
 * Drives a three-option menu for Low, Medium and High, where each button handler opens the menu on
 * the first press and picks its own option on the second. Opening sets this object's Animator bool
 * AnimAct true, clears the same bool on the Resolution object's Animator so only one of the two
 * menus is open, and shows all three buttons. Choosing an option shows one of FonLow, FonMedium or
 * FonHigh, sets the matching flag on the VklVyklFonarik of ButtonFonarik, hides the other two
 * buttons, closes the menu and saves 1, 2 or 3 under the Shadows key.
 */
using UnityEngine;

public class IzmenenieKachestvaTenej : MonoBehaviour {
	public GameObject FonLow;
	public GameObject FonMedium;
	public GameObject FonHigh;
	public GameObject ButtonLow;
	public GameObject ButtonMedium;
	public GameObject ButtonHigh;
	public GameObject Resolution;
	private Animator Anim;
	private Animator AnimRes;
	public GameObject ButtonFonarik;

	
	/// <summary>
	/// Both Animators are cached here, so the handlers below rely on Start having already run.
	/// </summary>
	void Start () {
		Anim = GetComponent<Animator> ();
		AnimRes = Resolution.GetComponent<Animator> ();
	}
	public void ActButtonsLow () {
		if (Anim.GetBool ("AnimAct") == false ) {
		AnimRes.SetBool("AnimAct", false);
		Anim.SetBool ("AnimAct", true);
		ButtonLow.SetActive(true);
		ButtonMedium.SetActive(true);
		ButtonHigh.SetActive(true);
		}
		else {
			// The chosen button stays visible while the other two are hidden, so the menu later
			// reopens from that button.
			FonLow.SetActive(true);

			// Exactly one flag is left true, so VklVyklFonarik.Act toggles only the object
			// matching this choice.
			ButtonFonarik.GetComponent<VklVyklFonarik>().Low = true;
			ButtonFonarik.GetComponent<VklVyklFonarik>().Medium = false;
			ButtonFonarik.GetComponent<VklVyklFonarik>().High = false;
						
			FonMedium.SetActive(false);
			FonHigh.SetActive(false);
			Anim.SetBool ("AnimAct", false);
			ButtonMedium.SetActive(false);
			ButtonHigh.SetActive(false);
			PlayerPrefs.SetInt("Shadows", 1);
		}
	}

	
	public void ActButtonsMedium () {
		if (Anim.GetBool ("AnimAct") == false ) {
			AnimRes.SetBool("AnimAct", false);
			Anim.SetBool ("AnimAct", true);
			ButtonLow.SetActive(true);
			ButtonMedium.SetActive(true);
			ButtonHigh.SetActive(true);
		}
		else {
			FonLow.SetActive(false);

			ButtonFonarik.GetComponent<VklVyklFonarik>().Medium = true;
			ButtonFonarik.GetComponent<VklVyklFonarik>().High = false;
			ButtonFonarik.GetComponent<VklVyklFonarik>().Low = false;

			FonMedium.SetActive(true);
			FonHigh.SetActive(false);
			Anim.SetBool ("AnimAct", false);
			ButtonLow.SetActive(false);
			ButtonHigh.SetActive(false);
			PlayerPrefs.SetInt("Shadows", 2);
		}
	}

	public void ActButtonsHigh () {
		if (Anim.GetBool ("AnimAct") == false ) {
			AnimRes.SetBool("AnimAct", false);
			Anim.SetBool ("AnimAct", true);
			ButtonLow.SetActive(true);
			ButtonMedium.SetActive(true);
			ButtonHigh.SetActive(true);
		}
		else {
			FonLow.SetActive(false);

			ButtonFonarik.GetComponent<VklVyklFonarik>().High = true;
			ButtonFonarik.GetComponent<VklVyklFonarik>().Medium = false;
			ButtonFonarik.GetComponent<VklVyklFonarik>().Low = false;

			FonMedium.SetActive(false);
			FonHigh.SetActive(true);
			Anim.SetBool ("AnimAct", false);
			ButtonLow.SetActive(false);
			ButtonMedium.SetActive(false);
			PlayerPrefs.SetInt("Shadows", 3);
		}
	}
}
