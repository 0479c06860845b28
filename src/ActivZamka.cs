using UnityEngine;

/// <summary>
/// On the player: the lock and door zones hand it their data, and the action button acts on it.
/// </summary>
public class ActivZamka : MonoBehaviour {
	public GameObject Zamok;
	public float x;
	public float y;
	public float z;
	public float xx;
	public float yy;
	public float zz;
	public int level;
	public bool open;
	public bool OkoloDveri;
	public bool Dveri;
	public bool Lestnica;
	private GameObject GameController;

	void Start () {
		GameController = GameObject.FindGameObjectWithTag ("GameController");
	}

	public void Act () {
		// A closed lock opens its close-up; ExitIzZamka undoes it.
		if (Zamok != null && open == false) {
			Zamok.SetActive (true);
			GameController.SetActive (false);
		} else if (OkoloDveri && open) {
			transform.position = new Vector3 (x, y, z);
			transform.rotation = Quaternion.Euler (new Vector3 (xx, yy, zz));
			// The load removes the zones without their exits, so clear what those would.
			Zamok = null;
			OkoloDveri = false;
			Application.LoadLevel (level);
		}
	}
}
