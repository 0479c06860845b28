using UnityEngine;
using UnityEngine.UI;

public class PriPervomStarteShadowsRavno1 : MonoBehaviour {
	/// <summary>
	/// Zero is what PlayerPrefs returns for a missing key, so a first run gets low shadow quality.
	/// </summary>
	void Start () {                                     // При запуске если тени не активны то поставить их на низкое качество
		if (  PlayerPrefs.GetInt("Shadows") == 0){
			PlayerPrefs.SetInt("Shadows", 1);
		}
	
	}
	
}
