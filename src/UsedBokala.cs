/*
 * UseBokal shows MessegeOVzjatiiBokal and stores KuxnjaKljuchVzjat as 1, but only while UsedBokal
 * is set.
 */
using UnityEngine;

public class UsedBokala : MonoBehaviour {

	public bool UsedBokal;
	public GameObject MessegeOVzjatiiBokal;
	
	public void UseBokal () {
		if (UsedBokal)
		{
			MessegeOVzjatiiBokal.SetActive (true);
			PlayerPrefs.SetInt ("KuxnjaKljuchVzjat", 1);
		}
	}
}
