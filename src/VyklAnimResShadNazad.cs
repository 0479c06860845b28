/*
 * Switches from Options back to Menu. When either the AnimRes or AnimShad Animator has AnimAct
 * set, both are cleared and the switch waits 1.4 seconds.
 */
using UnityEngine;
using System.Collections;

public class VyklAnimResShadNazad : MonoBehaviour {
	public GameObject AnimRes;
	public GameObject AnimShad;
	private Animator AnimR;
	private Animator AnimS;
	public GameObject Options;
	public GameObject Menu;
	// Use this for initialization
	void Start () {
		AnimR = AnimRes.GetComponent<Animator>();
		AnimS = AnimShad.GetComponent<Animator>();
	}

	public void StartAct(){
		StartCoroutine (Act ());
	}

	public IEnumerator Act () {
		if (AnimR.GetBool ("AnimAct") == true | AnimS.GetBool ("AnimAct") == true) {
			AnimR.SetBool ("AnimAct", false);
			AnimS.SetBool ("AnimAct", false);

			yield return new WaitForSeconds (1.4f);
			Options.SetActive (false);
			Menu.SetActive (true);
		}
		else
			Options.SetActive (false);
		// This line belongs to neither branch, so Menu is activated on both paths, after the wait
		// in the open case.
		Menu.SetActive (true);
	}
}
