/*
 * Offers the flashlight action while the player is inside: entry raises flags on the cached
 * ButtonAction and swaps prompts, and exit clears them.
 */
using UnityEngine;

public class TriggerFonarik : MonoBehaviour {

		private GameObject ActionButton;
		ButtonAction AB;
	public GameObject Podojdite;
	public GameObject Zhmite;
		
		void Start (){
				ActionButton = GameObject.FindGameObjectWithTag ("ActionButton");
				AB = ActionButton.GetComponent<ButtonAction>();
		}
		
		
		
		void OnTriggerEnter(Collider other)  
		{
			// Once the Fonarik preference is 1, entry does nothing, yet exit still clears both
			// flags and hides Zhmite.
			if (other.tag == "Player" && PlayerPrefs.GetInt("Fonarik") != 1)
				{ 
						AB.Zagadka =  true;
						AB.Fonarik = true;
						Podojdite.SetActive(false);
						Zhmite.SetActive(true);
				}
		}
		
		void OnTriggerExit (Collider other)
		{
				if (other.tag == "Player") 
				{
						AB.Zagadka = false;
						AB.Fonarik = false;
				Zhmite.SetActive(false);
				}
		}
}
