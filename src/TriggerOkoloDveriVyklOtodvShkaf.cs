/*
 * On player entry, cancels any pending wardrobe puzzle on the ButtonAction: clears OtodvShkaf and
 * Zagadka and drops the stored puzzle and wardrobe objects; exit does nothing.
 */
using UnityEngine;

public class TriggerOkoloDveriVyklOtodvShkaf : MonoBehaviour {
	ButtonAction BA;
	GameObject ActionButton;

	void Start () {
		ActionButton = GameObject.FindGameObjectWithTag ("ActionButton");
		BA = ActionButton.GetComponent<ButtonAction>();
	}

	void OnTriggerEnter(Collider other) 
	{
		if (other.tag == "Player") 
		{
			BA.OtodvShkaf = false;
			BA.Zagadka = false;
			BA.TriggerZagadga = null;
			BA.ShkafOtkr = null;
			BA.ShkafZakr = null;
		}
	}
}
