/*
 * While the player is inside, raises Umyvalka and Zagadka on the ButtonAction and UsedBokal on
 * UsedBokala; exit lowers all three.
 */
using UnityEngine;

public class TriggerUmyvalkaZagadka : MonoBehaviour {
	private GameObject ButtonAction;
	 GameObject BoolForZagadki;
	void Start()
	{
		ButtonAction = GameObject.FindGameObjectWithTag ("ActionButton");
		BoolForZagadki = GameObject.FindGameObjectWithTag ("BoolForZagadki");
	}
	
	void OnTriggerEnter(Collider other)  
	{
		if (other.tag == "Player")
		{ 
			ButtonAction.GetComponent<ButtonAction>().Umyvalka =  true;
			ButtonAction.GetComponent<ButtonAction>().Zagadka =  true;
			// UseBokal shows its message and stores the KuxnjaKljuchVzjat preference only while
			// this flag is true.
			BoolForZagadki.GetComponent<UsedBokala>().UsedBokal = true;
		}
	}
	
	void OnTriggerExit (Collider other)
	{
		if (other.tag == "Player") 
		{
			ButtonAction.GetComponent<ButtonAction>().Umyvalka = false;
			ButtonAction.GetComponent<ButtonAction>().Zagadka = false;
			BoolForZagadki.GetComponent<UsedBokala>().UsedBokal = false;
		}
	}
}
