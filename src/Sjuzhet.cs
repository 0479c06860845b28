/*
 * Plays the story text as a timed sequence. After 4 seconds, Text1 to Text5 are each shown in turn
 * for 4 to 5 seconds, with gaps of 1.5 to 3 seconds between them, and StrangeHouse is turned on at
 * the end.
 */
using UnityEngine;
using System.Collections;

public class Sjuzhet : MonoBehaviour {
	public GameObject StrangeHouse;
	public GameObject Text1;
	public GameObject Text2;
	public GameObject Text3;
	public GameObject Text4;
	public GameObject Text5;
/// <summary>
/// Adding up the waits, 4+4+3+5+3+4+3+4+1.5+4+3, StrangeHouse appears 38.5 seconds after Start
/// begins.
/// </summary>
public IEnumerator Start () {
		yield return new WaitForSeconds (4);
		Text1.SetActive (true);
		yield return new WaitForSeconds (4);
		Text1.SetActive (false);
		yield return new WaitForSeconds (3);
		Text2.SetActive (true);
		yield return new WaitForSeconds (5);
		Text2.SetActive (false);
		yield return new WaitForSeconds (3);
		Text3.SetActive (true);
		yield return new WaitForSeconds (4);
		Text3.SetActive (false);
		yield return new WaitForSeconds (3);
		Text4.SetActive (true);
		yield return new WaitForSeconds (4);
		Text4.SetActive (false);
		yield return new WaitForSeconds (1.5f);
		Text5.SetActive (true);
		yield return new WaitForSeconds (4);
		Text5.SetActive (false);
		yield return new WaitForSeconds (3);
		StrangeHouse.SetActive (true);

	}
}
