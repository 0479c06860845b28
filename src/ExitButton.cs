/*
 * Exit quits the running application; Unity ignores the call inside the editor.
 */
using UnityEngine;

public class ExitButton : MonoBehaviour {
	public void Exit () {
		Application.Quit();
	}
}
