/*
 * While the player is inside, raises Zagadka and KljuchOtPodwala on the ButtonAction; exit lowers
 * both, so the flag holds only during contact.
 */
using UnityEngine;

public class TriggerkljuchOtPodwala : MonoBehaviour {

		private GameObject ActionButton;
		ButtonAction AB;
		
		
		void Start (){
				ActionButton = GameObject.FindGameObjectWithTag ("ActionButton");
				AB = ActionButton.GetComponent<ButtonAction>();
		}
		
		
		
		/// <summary>
		/// Only colliders tagged Player count; other bodies entering change nothing.
		/// </summary>
		void OnTriggerEnter(Collider other)  
		{
				if (other.tag == "Player")
				{ 
						AB.Zagadka =  true;
						AB.KljuchOtPodwala = true;
				}
		}
		
		void OnTriggerExit (Collider other)
		{
				if (other.tag == "Player") 
				{
						AB.Zagadka = false;
						AB.KljuchOtPodwala = false;
				}
		}
}
