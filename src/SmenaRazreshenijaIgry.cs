/*
 * Resolution picker in which each instance holds one width and height, and the standard size comes
 * from the SaveStandartResolution on the object tagged StandartResolution. Start hides buttons
 * wider than that size and, on the instance flagged Tekuschee, writes the saved or standard
 * resolution into ButtonR's text. VklAnim opens or closes the list of B1 to B9 through
 * TextResolution's Animator bool AnimAct, showing more buttons on wider standard screens. act and
 * Standart apply a fullscreen resolution, update the label and close the list, then after a delay
 * save the size under ResolutionGameW and ResolutionGameH and hide all nine buttons.
 */
using UnityEngine;
using System.Collections;

public class SmenaRazreshenijaIgry : MonoBehaviour {
	public GameObject ButtonR;
	public GameObject TextResolution;
	public GameObject Shadows;
	public int width;
	public int height;
	private string resolutionW;
	private string resolutionH;
	public GameObject B1, B2, B3, B4, B5, B6, B7, B8, B9;
	private Animator AnimShad;
	public bool Tekuschee;
	private GameObject StandartResolution;


	/// <summary>
	/// UI events call these void wrappers because calling an IEnumerator method directly only
	/// creates the iterator without running its body.
	/// </summary>
	public void Startact() {
		StartCoroutine (act ());
	}


	public void StartStandart() {
		StartCoroutine (Standart ());
	}


	public void Start() {
		// The tagged object must exist in the scene, since everything below reads its standard
		// size.
		StandartResolution = GameObject.FindGameObjectWithTag ("StandartResolution");

		AnimShad = Shadows.GetComponent<Animator> ();
		// A button wider than the standard width hides itself, though the rest of this Start call
		// still runs.
		if (StandartResolution.GetComponent<SaveStandartResolution> ().StandartGameResolutionW < width) {
			this.gameObject.SetActive(false);
				}
		if (Tekuschee == true) {
			// GetInt returns 0 for a missing key, so 0 here means no resolution has been saved
			// yet.
			if (PlayerPrefs.GetInt("ResolutionGameW") != 0) {
				ButtonR.GetComponent<UnityEngine.UI.Text>().text = PlayerPrefs.GetInt("ResolutionGameW")+ "*" + PlayerPrefs.GetInt("ResolutionGameH");
			}
			else ButtonR.GetComponent<UnityEngine.UI.Text>().text = StandartResolution.GetComponent<SaveStandartResolution> ().StandartGameResolutionW+ "*" + StandartResolution.GetComponent<SaveStandartResolution> ().StandartGameResolutionH;
		}
	}


	public IEnumerator act () {
		Screen.SetResolution(width, height, true);
		resolutionW = width.ToString ();
		resolutionH = height.ToString ();
		ButtonR.GetComponent<UnityEngine.UI.Text>().text = resolutionW + "*" + resolutionH ;
		// The list closes at once, but the size is saved and the buttons are hidden only after 1.2
		// seconds; if the coroutine stops before then, neither step happens.
		TextResolution.GetComponent<Animator> ().SetBool("AnimAct", false);
		yield return new WaitForSeconds (1.2f);
		PlayerPrefs.SetInt ("ResolutionGameW", width);
		PlayerPrefs.SetInt ("ResolutionGameH", height);
		B1.SetActive (false);
		B2.SetActive (false);
		B3.SetActive (false);
		B4.SetActive (false);
		B5.SetActive (false);
		B6.SetActive (false);
		B7.SetActive (false);
		B8.SetActive (false);
		B9.SetActive (false);
		
	}


	/// <summary>
	/// Follows the same sequence as act, using the standard size and a 1-second wait instead of
	/// 1.2.
	/// </summary>
	public IEnumerator Standart() {
		// Reverts to the monitor's size recorded by the standard resolution object.
		Screen.SetResolution(StandartResolution.GetComponent<SaveStandartResolution> ().StandartGameResolutionW, StandartResolution.GetComponent<SaveStandartResolution> ().StandartGameResolutionH, true);
		ButtonR.GetComponent<UnityEngine.UI.Text>().text = StandartResolution.GetComponent<SaveStandartResolution> ().StandartGameResolutionW + "*" + StandartResolution.GetComponent<SaveStandartResolution> ().StandartGameResolutionH ;
		TextResolution.GetComponent<Animator> ().SetBool("AnimAct", false);
		yield return new WaitForSeconds (1f);
		PlayerPrefs.SetInt ("ResolutionGameW", StandartResolution.GetComponent<SaveStandartResolution> ().StandartGameResolutionW);
		PlayerPrefs.SetInt ("ResolutionGameH", StandartResolution.GetComponent<SaveStandartResolution> ().StandartGameResolutionH);
		B1.SetActive (false);
		B2.SetActive (false);
		B3.SetActive (false);
		B4.SetActive (false);
		B5.SetActive (false);
		B6.SetActive (false);
		B7.SetActive (false);
		B8.SetActive (false);
		B9.SetActive (false);
	}


	public void StartVklAnim() {
		StartCoroutine (VklAnim ());
	}


	public IEnumerator VklAnim() {
		// An open list is closed and its buttons are hidden after the animation; otherwise one of
		// the tiers below opens it.
		if (TextResolution.GetComponent<Animator> ().GetBool ("AnimAct") == true) {
			
			TextResolution.GetComponent<Animator> ().SetBool ("AnimAct", false);
			yield return new WaitForSeconds (1.2f);
			B1.SetActive (false);
			B2.SetActive (false);
			B3.SetActive (false);
			B4.SetActive (false);
			B5.SetActive (false);
			B6.SetActive (false);
			B7.SetActive (false);
			B8.SetActive (false);
			B9.SetActive (false);
		}

		else 
			if (StandartResolution.GetComponent<SaveStandartResolution> ().StandartGameResolutionW > 1919) {
				// Standard screens wider than 1919 get all nine buttons; opening the list also
				// clears the Shadows Animator's AnimAct so only one menu is open.
				B1.SetActive (true);
				B2.SetActive (true);
				B3.SetActive (true);
				B4.SetActive (true);
				B5.SetActive (true);
				B6.SetActive (true);
				B7.SetActive (true);
				B8.SetActive (true);
				B9.SetActive (true);
				TextResolution.GetComponent<Animator> ().SetBool ("AnimAct", true);
				AnimShad.SetBool("AnimAct", false);
			}

		else
			if (StandartResolution.GetComponent<SaveStandartResolution> ().StandartGameResolutionW > 1279) {
				// The chain stops at the first threshold the width exceeds, so a 1366-wide screen
				// lands here and shows B2 through B9.
				B2.SetActive (true);
				B3.SetActive (true);
				B4.SetActive (true);
				B5.SetActive (true);
				B6.SetActive (true);
				B7.SetActive (true);
				B8.SetActive (true);
				B9.SetActive (true);
				TextResolution.GetComponent<Animator> ().SetBool ("AnimAct", true);
				AnimShad.SetBool("AnimAct", false);
			}

		else 
			if (StandartResolution.GetComponent<SaveStandartResolution> ().StandartGameResolutionW > 1023) {
				// Wider than 1023 shows B4 to B9, and each narrower tier leaves out more of the
				// leading buttons.
				B4.SetActive (true);
				B5.SetActive (true);
				B6.SetActive (true);
				B7.SetActive (true);
				B8.SetActive (true);
				B9.SetActive (true);
				TextResolution.GetComponent<Animator> ().SetBool ("AnimAct", true);
				AnimShad.SetBool("AnimAct", false);
			}

		else 
			if (StandartResolution.GetComponent<SaveStandartResolution> ().StandartGameResolutionW > 959) {
				B5.SetActive (true);
				B6.SetActive (true);
				B7.SetActive (true);
				B8.SetActive (true);
				B9.SetActive (true);
				TextResolution.GetComponent<Animator> ().SetBool ("AnimAct", true);
				AnimShad.SetBool("AnimAct", false);
			}

		else 
			if (StandartResolution.GetComponent<SaveStandartResolution> ().StandartGameResolutionW > 799) {
				B6.SetActive (true);
				B7.SetActive (true);
				B8.SetActive (true);
				B9.SetActive (true);
				TextResolution.GetComponent<Animator> ().SetBool ("AnimAct", true);
				AnimShad.SetBool("AnimAct", false);
			}

		else
			if (StandartResolution.GetComponent<SaveStandartResolution> ().StandartGameResolutionW > 479) {
				// This is the last tier; at a width of 479 or less nothing is shown and AnimAct
				// stays false, so every later call takes the same empty path.
				B7.SetActive (true);
				B8.SetActive (true);
				B9.SetActive (true);
				TextResolution.GetComponent<Animator> ().SetBool ("AnimAct", true);
				AnimShad.SetBool("AnimAct", false);
			}		

}
}
