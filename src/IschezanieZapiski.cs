/*
 * Hides its own game object on start when the Name preference is 1.
 */
using UnityEngine;

public class IschezanieZapiski : MonoBehaviour {
	public string Name;
	private void Start () 
	{
		if(PlayerPrefs.GetInt(Name) == 1)
		{
			this.gameObject.SetActive(false);
		}
	}
}
