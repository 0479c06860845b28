/*
 * While the player is inside, raises Zagadka and KlassPodskazka on the ButtonAction found by tag
 * in Start, and lowers both on exit.
 */
using UnityEngine;

public class TriggerPodskazka : MonoBehaviour {

	private GameObject ActionButton;
	/// <summary>
	/// Public, but Start overwrites any Inspector value.
	/// </summary>
	public ButtonAction BA;
	
	
	void Start (){
		ActionButton = GameObject.FindGameObjectWithTag ("ActionButton");
		BA = ActionButton.GetComponent<ButtonAction>();
	}
	
	
	
	void OnTriggerEnter(Collider other)  
	{
		if (other.tag == "Player")
		{ 
			BA.Zagadka =  true;
			BA.KlassPodskazka = true;
		}
	}
	
	void OnTriggerExit (Collider other)
	{
		if (other.tag == "Player") 
		{
			BA.Zagadka = false;
			BA.KlassPodskazka = false;
		}
	}
}
