/*
 * xUnit creates a new instance for each test, so the constructor's Clear runs before every test.
 * Parallel runs are turned off because every test shares one EngineHost scene and PlayerPrefs.
 */
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Each test starts on an empty scene; these make the objects a scene would hold.
public abstract class Scena {
	protected GameObject Player, GameController;
	protected ButtonAction BA;

	protected Scena () {
		EngineHost.Clear ();
	}

	protected static GameObject Obj (string name = "", bool active = true, GameObject parent = null) {
		var o = new GameObject (name);
		o.SetActive (active);
		o.transform.parent = parent?.transform;
		return o;
	}

	/// <summary>
	/// Without an object, a new active, unnamed one is made to hold the component.
	/// </summary>
	protected static T Add<T> (GameObject o = null) where T : Component, new() {
		return (o ?? Obj ()).AddComponent<T> ();
	}

	// The player, its controls (GameController) and the action button.
	protected void Igrok () {
		Player = Obj ("Player");
		Player.tag = "Player";
		Player.AddComponent<CharacterController> ();
		Player.AddComponent<ActivZamka> ();
		GameController = Obj ("GameController");
		GameController.tag = "GameController";
		BA = Add<ButtonAction> ();
		BA.gameObject.tag = "ActionButton";
	}

	/// <summary>
	/// Enter and Exit need Igrok to have run first, because they pass Player's Collider, which is
	/// the CharacterController added there.
	/// </summary>
	protected void Enter (Component zone) {
		zone.gameObject.SendMessage ("OnTriggerEnter", Player.GetComponent<Collider> ());
	}

	protected void Exit (Component zone) {
		zone.gameObject.SendMessage ("OnTriggerExit", Player.GetComponent<Collider> ());
	}

	/// <summary>
	/// Each Frame is one 0.02 s step, so 50 of them make a second.
	/// </summary>
	protected static void Frame () {
		EngineHost.Frame (0.02f);
	}
}
