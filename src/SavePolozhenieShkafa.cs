/*
 * At Start, shows the open cabinet doors only when Shkaf is 1. Any other value, including an unset
 * key, shows the closed doors.
 */
using UnityEngine;

public class SavePolozhenieShkafa : MonoBehaviour {
	public GameObject ShkafDveriOtkr;
	public GameObject ShkafDveriClosed;
	void Start () {

		if (PlayerPrefs.GetInt("Shkaf")!=1){
			ShkafDveriOtkr.SetActive(false);
			ShkafDveriClosed.SetActive(true);
		}
		else
		{
			ShkafDveriOtkr.SetActive(true);
			ShkafDveriClosed.SetActive(false);
		}
	}
}
