/*
 * While the player is inside, raises Zagadka and KlassZapiska on the ButtonAction located by tag
 * in Start; exit lowers them.
 */
using UnityEngine;

public class TriggerZapiskaUchStol : MonoBehaviour {
	
		private GameObject ActionButton;
	/// <summary>
	/// Public, yet Start replaces whatever the Inspector assigned.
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
						BA.KlassZapiska = true;
				}
		}
		
		void OnTriggerExit (Collider other)
		{
				if (other.tag == "Player") 
				{
						BA.Zagadka = false;
						BA.KlassZapiska = false;
				}
		}
}
