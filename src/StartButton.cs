/*
 * If ZastavkaEnd was saved as 1, spawns PrefabPers at (0, 0.9, 0) and loads scene index 3;
 * otherwise it loads scene index 12.
 */
using UnityEngine;

public class StartButton : MonoBehaviour {
	public GameObject PrefabPers;
	public void Act (){
		if (PlayerPrefs.GetInt ("ZastavkaEnd") == 1) {
			Instantiate(PrefabPers, new Vector3 (0, 0.9f, 0), Quaternion.identity);
			Application.LoadLevel (3);
						}
		else if (PlayerPrefs.GetInt ("ZastavkaEnd") != 1) {
			Application.LoadLevel (12);
						}
		}
}
