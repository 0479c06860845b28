/*
 * Sets the EnterToPodwal preference to 1 on start if it is not already.
 */
using UnityEngine;

public class VklVVodParoljaHoll : MonoBehaviour {

    private void Start () { 
	if(PlayerPrefs.GetInt("EnterToPodwal") != 1)
	{
			PlayerPrefs.SetInt("EnterToPodwal", 1);
		}
	}


}
