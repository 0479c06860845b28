/*
 * Records the monitor's current resolution at Start, then applies a saved resolution in
 * full-screen if one exists.
 */
using UnityEngine;

public class SaveStandartResolution : MonoBehaviour {
	public int StandartGameResolutionW;
	public int StandartGameResolutionH;
	void Start () {
		StandartGameResolutionW = Screen.currentResolution.width;
		StandartGameResolutionH = Screen.currentResolution.height;
		Prim ();
	}
	public void Prim(){
		// A saved width of 0, as with an unset key, means no saved choice, so the current mode is
		// kept. The height is used without its own check.
		if (PlayerPrefs.GetInt ("ResolutionGameW") != 0) {
			Screen.SetResolution (PlayerPrefs.GetInt ("ResolutionGameW"), PlayerPrefs.GetInt ("ResolutionGameH"),true);
		}
	}
}
