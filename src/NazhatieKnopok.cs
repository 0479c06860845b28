/*
 * Handles presses on a five-slot code lock. Each act call writes this button's value x into the
 * first empty slot of a Parol component and swaps that slot's indicator from L to LK. When the
 * fifth slot fills, the sequence is compared with P1 to P5. A match saves NameDveri as 1, lights
 * the LZ and green lamp objects, opens the door trigger and plays the sound. A mismatch clears all
 * slots and restores the L indicators. All entered values live in Parol, so every instance
 * pointing at the same Parol object writes into the same five slots.
 */
using UnityEngine;

public class NazhatieKnopok : MonoBehaviour {

	public GameObject L1;
	public GameObject L2;
	public GameObject L3;
	public GameObject L4;
	public GameObject L5;

	public GameObject LK1;
	public GameObject LK2;
	public GameObject LK3;
	public GameObject LK4;
	public GameObject LK5;

	public GameObject LZ1;
	public GameObject LZ2;
	public GameObject LZ3;
	public GameObject LZ4;
	public GameObject LZ5;

	public int P1;
	public int P2;
	public int P3;
	public int P4;
	public int P5;
	public GameObject Parol;
	/// <summary>
	/// The value this button enters. A slot holding 0 counts as empty, so an x of 0 leaves the slot
	/// looking unfilled and the next press takes it again.
	/// </summary>
	public int x;
	public GameObject DoorTrigger;
	public AudioSource SoundOpen;
	public GameObject LampockiOtkl;
	public GameObject LampochkiZel;
	public string NameDveri;


	public void act(){
	
		// Slots fill strictly in order from L1 to L5, and each call takes only the first one still
		// holding 0.
		if (Parol.GetComponent<Parol>().L1 == 0) {
			Parol.GetComponent<Parol>().L1 = x;
			L1.SetActive(false);
			LK1.SetActive(true);
		}else  if (Parol.GetComponent<Parol>().L2 == 0) {
			Parol.GetComponent<Parol>().L2 = x;
			L2.SetActive(false);
			LK2.SetActive(true);
		}else  if (Parol.GetComponent<Parol>().L3 == 0) {
			Parol.GetComponent<Parol>().L3 = x;
			L3.SetActive(false);
			LK3.SetActive(true);
		}else  if (Parol.GetComponent<Parol>().L4 == 0) {
			Parol.GetComponent<Parol>().L4 = x;
			L4.SetActive(false);
			LK4.SetActive(true);
		}else  if (Parol.GetComponent<Parol>().L5 == 0) {
			Parol.GetComponent<Parol>().L5 = x;
			L5.SetActive(false);
			LK5.SetActive(true);

		
			// Runs only on the press that fills L5, so all five entries are present. Example: with
			// P1 to P5 set to 3,1,4,1,5, presses with x values 3,1,4,1,5 open the door, while
			// 3,1,4,5,1 resets the lock.
			if (Parol.GetComponent<Parol>().L1 == P1 && Parol.GetComponent<Parol>().L2 == P2 && Parol.GetComponent<Parol>().L3 == P3 &&
				Parol.GetComponent<Parol>().L4 == P4 && Parol.GetComponent<Parol>().L5 == P5) {
				PlayerPrefs.SetInt (NameDveri, 1);
				
				LK1.SetActive (false);
				LK2.SetActive (false);
				LK3.SetActive (false);
				LK4.SetActive (false);
				LK5.SetActive (false);

				LZ1.SetActive (true);
				LZ2.SetActive (true);
				LZ3.SetActive (true);
				LZ4.SetActive (true);
				LZ5.SetActive (true);

				DoorTrigger.GetComponent<DoorTrigger>().Open = true;
				LampockiOtkl.SetActive(false);
				LampochkiZel.SetActive(true);
				SoundOpen.Play();
				
			} else {
				LK1.SetActive (false);
				LK2.SetActive (false);
				LK3.SetActive (false);
				LK4.SetActive (false);
				LK5.SetActive (false);
				L1.SetActive (true);
				L2.SetActive (true);
				L3.SetActive (true);
				L4.SetActive (true);
				L5.SetActive (true);
				// Zeroing the slots re-arms the lock, so the next press starts again at L1.
				Parol.GetComponent<Parol>().L1 = 0;
				Parol.GetComponent<Parol>().L2 = 0;
				Parol.GetComponent<Parol>().L3 = 0;
				Parol.GetComponent<Parol>().L4 = 0;
				Parol.GetComponent<Parol>().L5 = 0;
			}

			
		}
	
	}



}
