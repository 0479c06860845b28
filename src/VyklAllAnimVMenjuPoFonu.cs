/*
 * Act sets AnimAct false on the Animators of AnimRes and AnimShad; Start must run first to cache
 * them.
 */
using UnityEngine;

public class VyklAllAnimVMenjuPoFonu : MonoBehaviour {
	public GameObject AnimRes;
	public GameObject AnimShad;
	private Animator AnimR;
	private Animator AnimS;
	// Use this for initialization
	void Start () {
		AnimR = AnimRes.GetComponent<Animator>();
		AnimS = AnimShad.GetComponent<Animator>();
	}

	public void Act(){
		AnimR.SetBool ("AnimAct", false);
		AnimS.SetBool ("AnimAct", false);
	}
}
