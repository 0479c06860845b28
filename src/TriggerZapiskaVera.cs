/*
 * While the player is inside, raises Zagadka and ZapiskaHollVera on the ButtonAction cached in
 * Start; exit lowers both.
 */
using UnityEngine;

public class TriggerZapiskaVera : MonoBehaviour {

		private GameObject ActionButton;
		ButtonAction AB;
		
		
		/// <summary>
		/// A scene object tagged ActionButton that carries a ButtonAction component is required
		/// here.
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
						AB.ZapiskaHollVera = true;
				}
		}
		
		void OnTriggerExit (Collider other)
		{
				if (other.tag == "Player") 
				{
						AB.Zagadka = false;
						AB.ZapiskaHollVera = false;
				}
		}
}
