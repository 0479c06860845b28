/*
 * Prepares the player's ActivZamka for one door as the player enters: copies this trigger's
 * coordinates, level, open state and door flags to it and marks the player as near a door; exit
 * only clears that mark.
 */
using UnityEngine;

public class TriggerInstrumenty : MonoBehaviour {

	GameObject Player;
	public float x;
	public float y;
	public float z;
	public float xx;
	public float yy;
	public float zz;
	public float oo;
	public int level;
	public bool Open;
	public string NameDveri;
	public bool Lestnica;
	public bool Dveri = true;

		
		void Start () 
		{
			Player = GameObject.FindGameObjectWithTag ("Player");
			// A preference of 1 under NameDveri marks the door as opened earlier; a missing key
			// reads as 0 and leaves Open at its Inspector value.
			if(PlayerPrefs.GetInt (NameDveri) == 1)
			{
				Open = true;
			}
		}

		void OnTriggerEnter(Collider other)
		{
			if(other.tag == "Player")
			{
				Player.GetComponent<ActivZamka>().x = x;
				Player.GetComponent<ActivZamka>().y = y;
				Player.GetComponent<ActivZamka>().z = z;
				Player.GetComponent<ActivZamka>().xx = xx;
				Player.GetComponent<ActivZamka>().yy = yy;
				Player.GetComponent<ActivZamka>().zz = zz;
				Player.GetComponent<ActivZamka>().level = level;
				Player.GetComponent<ActivZamka>().open = Open;
				Player.GetComponent<ActivZamka>().OkoloDveri = true;
				Player.GetComponent<ActivZamka>().Dveri = Dveri;
				Player.GetComponent<ActivZamka>().Lestnica = Lestnica;
			}
		}
		
		void OnTriggerExit(Collider other)
		{
			if(other.tag == "Player")
			{
				Player.GetComponent<ActivZamka>().OkoloDveri = false;
			}		
		}

}
