/*
 * Raises ZapiskiSpalnja together with Zagadka on player entry and lowers both on exit.
 */
using UnityEngine;

public class TriggerZapiski : MonoBehaviour {
	
		private GameObject ActionButton;
	ButtonAction AB;
		
		
		/// <summary>
		/// Requires an ActionButton-tagged object carrying ButtonAction before any trigger event
		/// fires.
		/// </summary>
		void Start (){
				ActionButton = GameObject.FindGameObjectWithTag ("ActionButton");
				AB = ActionButton.GetComponent<ButtonAction>();
		}
		
		
		
		void OnTriggerEnter(Collider other)  
		{
				if (other.tag == "Player")
				{ 
						AB.Zagadka =  true;
						AB.ZapiskiSpalnja = true;
				}
		}
		
		void OnTriggerExit (Collider other)
		{
				if (other.tag == "Player") 
				{
						AB.Zagadka = false;
						AB.ZapiskiSpalnja = false;
				}
		}
}
