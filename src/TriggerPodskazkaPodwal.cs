/*
 * While the player is inside, raises Zagadka and PodskazkaPodwal on the ButtonAction and hands it
 * ListikBumagii as PodskazkaPodwall; exit lowers the flags and clears that reference.
 */
using UnityEngine;

public class TriggerPodskazkaPodwal : MonoBehaviour {

	private GameObject ActionButton;
	ButtonAction AB;
	public GameObject ListikBumagii;
	
	
	void Start (){
		ActionButton = GameObject.FindGameObjectWithTag ("ActionButton");
		AB = ActionButton.GetComponent<ButtonAction>();
	}
	
	
	
	void OnTriggerEnter(Collider other)  
	{
		if (other.tag == "Player")
		{ 
			AB.Zagadka =  true;
			AB.PodskazkaPodwal = true;
			AB.PodskazkaPodwall = ListikBumagii;
		}
	}
	
	void OnTriggerExit (Collider other)
	{
		if (other.tag == "Player") 
		{
			AB.Zagadka = false;
			AB.PodskazkaPodwal = false;
			AB.PodskazkaPodwall = null;
		}
	}
}
