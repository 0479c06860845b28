/*
 * Shows the Zapiska object on start unless the Name preference is 1.
 */
using UnityEngine;

public class ActPodojdite : MonoBehaviour {
	public string Name;
	public GameObject Zapiska;
	private void Start ()
	{
			if( PlayerPrefs.GetInt(Name) != 1)
		{
			Zapiska.SetActive(true);
		}
	
	}
}
