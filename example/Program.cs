using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Plays the Unity engine's part for the game's main path: it makes the objects the scenes would
/// hold, runs frames through the stand-in and makes the presses and zone entries of a player.
/// </summary>
class Program {
	static GameObject Obj (string name, bool active = true, GameObject parent = null) {
		var o = new GameObject (name);
		o.SetActive (active);
		o.transform.parent = parent?.transform;
		return o;
	}

	static void Say (string text) {
		System.Console.WriteLine (text);
	}

	static string At (Transform t) {
		return "(" + t.position.x.ToString ("0.##") + ", " + t.position.y.ToString ("0.##") + ", " + t.position.z.ToString ("0.##") + ")";
	}

	// The player prefab, an asset that no level load removes: the player, its camera and flashlights, and
	// its interface with the joystick, the swipe zone, the sensitivity slider and the action button.
	static GameObject PrefabPers () {
		var assets = Obj ("Assets", false);
		Object.DontDestroyOnLoad (assets);
		var pers = Obj ("Pers", true, assets);
		pers.tag = "Player";
		pers.AddComponent<DontDestroy> ();
		pers.AddComponent<CharacterController> ();
		pers.AddComponent<AudioSource> ();
		pers.AddComponent<ActivZamka> ();
		var camera = Obj ("Camera", true, pers);
		camera.AddComponent<Camera> ();
		var controller = Obj ("GameController", true, pers);
		controller.tag = "GameController";
		var joystick = Obj ("Joystick", true, controller).AddComponent<Joystick> ();
		joystick._joy = Obj ("Joy", true, controller).AddComponent<Image> ();
		joystick._joyBacking = Obj ("JoyBacking", true, controller).AddComponent<Image> ();
		var player = pers.AddComponent<PlayerController> ();
		player._joystick = joystick;
		player._touchZone = Obj ("TouchZone", true, controller).AddComponent<TouchZone> ();
		player.slider = Obj ("Slider", true, controller).AddComponent<Slider> ();
		player.slider.value = 1000;
		player.speed = 2;
		player.gravity = 10;
		player.SpeedRask = 0.3f;
		player.SpeedShaga = 0.5f;
		player._clip = new AudioClip ();
		var action = Obj ("ActionButton", true, controller);
		action.tag = "ActionButton";
		var buttonAction = action.AddComponent<ButtonAction> ();
		var fonarik = Obj ("ButtonFonarik", false, controller).AddComponent<VklVyklFonarik> ();
		fonarik.FonLow = Obj ("FonLow", false, camera);
		fonarik.FonMedium = Obj ("FonMedium", false, camera);
		fonarik.FonHigh = Obj ("FonHigh", false, camera);
		fonarik.Low = true;
		buttonAction.ButtonFonarik = fonarik.gameObject;
		return pers;
	}

	static void Main () {
		Say ("1. The start menu");
		Screen.currentResolution = new Resolution { width = 1920, height = 1080 };
		var menu = Obj ("Menu");
		menu.AddComponent<StartLanguage> ();
		menu.AddComponent<PriPervomStarteShadowsRavno1> ();
		var standart = menu.AddComponent<SaveStandartResolution> ();
		var start = menu.AddComponent<StartButton> ();
		start.PrefabPers = PrefabPers ();
		EngineHost.Frame (0.02f);
		Say ("   Language " + PlayerPrefs.GetString ("Language") + ", Shadows " + PlayerPrefs.GetInt ("Shadows") + ", monitor " + standart.StandartGameResolutionW + "*" + standart.StandartGameResolutionH);
		start.Act ();
		Say ("   StartButton pressed on a first run: level " + Application.loadedLevel);

		Say ("2. The intro");
		var sjuzhet = Obj ("Sjuzhet").AddComponent<Sjuzhet> ();
		var texts = new GameObject[5];
		for (var i = 0; i < 5; i++)
			texts[i] = Obj ("Text" + (i + 1), false);
		sjuzhet.Text1 = texts[0];
		sjuzhet.Text2 = texts[1];
		sjuzhet.Text3 = texts[2];
		sjuzhet.Text4 = texts[3];
		sjuzhet.Text5 = texts[4];
		sjuzhet.StrangeHouse = Obj ("StrangeHouse", false);
		sjuzhet.StrangeHouse.AddComponent<Image> ();
		var house = sjuzhet.StrangeHouse.AddComponent<PojavlenieStrangeHouse> ();
		house.speed = 0.02f;
		house.player = start.PrefabPers;
		house.Zatemnenie = Obj ("Zatemnenie", false);
		house.Zatemnenie.AddComponent<Image> ();
		house.Zatemnenie.AddComponent<Zatemnenie> ().speed = 0.02f;
		var shown = new bool[6];
		while (Application.loadedLevel != 3) {
			EngineHost.Frame (0.02f);
			for (var i = 0; i < 5; i++)
				if (texts[i].activeSelf && !shown[i]) {
					shown[i] = true;
					Say ("   " + Time.time.ToString ("0.0") + " s: " + texts[i].name + " shown");
				}
			if (sjuzhet.StrangeHouse.activeSelf && !shown[5]) {
				shown[5] = true;
				Say ("   " + Time.time.ToString ("0.0") + " s: StrangeHouse shown");
			}
		}
		var pers = GameObject.FindGameObjectWithTag ("Player");
		Say ("   " + Time.time.ToString ("0.0") + " s: level 3 loaded, ZastavkaEnd " + PlayerPrefs.GetInt ("ZastavkaEnd") + ", player at " + At (pers.transform));

		Say ("3. The house");
		var collider = pers.GetComponent<Collider> ();
		var triggerFonarik = Obj ("TriggerFonarik").AddComponent<TriggerFonarik> ();
		triggerFonarik.Podojdite = Obj ("Podojdite");
		triggerFonarik.Zhmite = Obj ("Zhmite", false);
		EngineHost.Frame (0.02f);
		var joystick = pers.GetComponent<PlayerController> ()._joystick;
		joystick.OnPointerDown (new PointerEventData { position = new Vector2 (100, 100) });
		joystick.OnDrag (new PointerEventData { position = new Vector2 (100, 200) });
		EngineHost.Run (1);
		joystick.OnPointerUp (new PointerEventData { position = new Vector2 (100, 200) });
		Say ("   joystick dragged forward for 1 s: player at " + At (pers.transform) + ", footstep " + pers.GetComponent<AudioSource> ().isPlaying);
		triggerFonarik.gameObject.SendMessage ("OnTriggerEnter", collider);
		Say ("   TriggerFonarik entered: Zhmite shown " + triggerFonarik.Zhmite.activeSelf);
		var action = GameObject.FindGameObjectWithTag ("ActionButton").GetComponent<ButtonAction> ();
		action.Act ();
		triggerFonarik.gameObject.SendMessage ("OnTriggerExit", collider);
		var fonarik = action.ButtonFonarik.GetComponent<VklVyklFonarik> ();
		Say ("   action pressed: Fonarik " + PlayerPrefs.GetInt ("Fonarik") + ", flashlight button shown " + fonarik.gameObject.activeSelf);
		fonarik.Act ();
		Say ("   flashlight button pressed: low light on " + fonarik.FonLow.activeInHierarchy);

		Say ("4. A keypad door");
		var zamok = Obj ("Zamok", false);
		var exit = Obj ("ButtonExit", true, zamok).AddComponent<ExitIzZamka> ();
		exit.CameraStena = zamok;
		var lockZone = Obj ("TriggerZamok").AddComponent<OtpravlenieDannyxOZamke> ();
		lockZone.Zamok = zamok;
		lockZone.ButtonExit = exit.gameObject;
		var door = Obj ("TriggerDveri").AddComponent<DoorTrigger> ();
		door.NameDveri = "DverKlass";
		door.level = 7;
		door.z = 4;
		door.y = 0.9f;
		var knopka = Obj ("Knopka", true, zamok).AddComponent<NazhatieKnopok> ();
		foreach (var field in typeof (NazhatieKnopok).GetFields ())
			if (field.FieldType == typeof (GameObject))
				field.SetValue (knopka, Obj (field.Name, !field.Name.StartsWith ("LK") && !field.Name.StartsWith ("LZ") && field.Name != "LampochkiZel", zamok));
		knopka.Parol.AddComponent<Parol> ();
		knopka.DoorTrigger = door.gameObject;
		knopka.SoundOpen = knopka.gameObject.AddComponent<AudioSource> ();
		knopka.SoundOpen.clip = new AudioClip ();
		knopka.NameDveri = "DverKlass";
		knopka.P1 = 3;
		knopka.P2 = 1;
		knopka.P3 = 4;
		knopka.P4 = 1;
		knopka.P5 = 5;
		EngineHost.Frame (0.02f);
		var controller = GameObject.FindGameObjectWithTag ("GameController");
		lockZone.gameObject.SendMessage ("OnTriggerEnter", collider);
		action.Act ();
		Say ("   lock zone entered, action pressed: close-up shown " + zamok.activeSelf + ", controls shown " + controller.activeSelf);
		foreach (var digit in new[] { 3, 1, 4, 1, 5 }) {
			knopka.x = digit;
			knopka.act ();
		}
		Say ("   3 1 4 1 5 typed: door open " + door.Open + ", DverKlass " + PlayerPrefs.GetInt ("DverKlass") + ", green lamps " + knopka.LampochkiZel.activeSelf + ", sound " + knopka.SoundOpen.isPlaying);
		exit.Act ();
		Say ("   exit pressed: close-up shown " + zamok.activeSelf + ", controls shown " + controller.activeSelf);
		door.gameObject.SendMessage ("OnTriggerEnter", collider);
		action.Act ();
		Say ("   door zone entered, action pressed: level " + Application.loadedLevel + ", player at " + At (pers.transform));
	}
}
