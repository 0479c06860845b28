/*
 * Covers the keypad lock, the hall lock, doors reached with the action button, key and goblet use,
 * and the flashlight with its battery. Igrok supplies the player, GameController and the action
 * button. A zone is entered by sending OnTriggerEnter to its object, and then BA.Act or a
 * component's own method is called directly, so no physics runs.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The battery, keypad locks, doors, keys and the goblet.
public class LockTests : Scena {
	/// <summary>
	/// Fills every public GameObject field of NazhatieKnopok by reflection, each with a new object
	/// named after the field. Fields starting with LZ or LK start inactive and the rest start
	/// active. Afterwards it sets the door, an open sound with a clip, the digits 3,1,4,1,5 that
	/// later open the door, and the DverKlass key name.
	/// </summary>
	NazhatieKnopok Knopka (GameObject door) {
		var k = Add<NazhatieKnopok> ();
		foreach (var field in typeof (NazhatieKnopok).GetFields ())
			if (field.FieldType == typeof (GameObject))
				field.SetValue (k, Obj (field.Name, !field.Name.StartsWith ("LZ") && !field.Name.StartsWith ("LK")));
		// Parol is one of the fields the loop above fills, so this line has to follow the loop.
		k.Parol.AddComponent<Parol> ();
		k.DoorTrigger = door;
		k.SoundOpen = Add<AudioSource> ();
		k.SoundOpen.clip = new AudioClip ();
		(k.P1, k.P2, k.P3, k.P4, k.P5, k.NameDveri) = (3, 1, 4, 1, 5, "DverKlass");
		return k;
	}

	/// <summary>
	/// Sets x and calls act once for each digit, in the given order.
	/// </summary>
	static void Nabrat (NazhatieKnopok k, params int[] code) {
		foreach (var digit in code) {
			k.x = digit;
			k.act ();
		}
	}

	[Fact]
	public void KeypadLockOpensItsDoorOnTheRightCodeOnly () {
		Igrok ();
		var zamok = Obj ("Zamok", false);
		var exit = Add<ExitIzZamka> ();
		exit.CameraStena = zamok;
		var zone = Add<OtpravlenieDannyxOZamke> ();
		zone.Zamok = zamok;
		zone.ButtonExit = exit.gameObject;
		var door = Add<DoorTrigger> ();
		var k = Knopka (door.gameObject);
		var parol = k.Parol.GetComponent<Parol> ();
		// One frame lets the new components run once before any zone is entered.
		Frame ();

		Enter (zone);
		// Pressing the action button inside the zone shows the lock and hides GameController.
		BA.Act ();
		Assert.True (zamok.activeSelf);
		Assert.False (GameController.activeSelf);

		Nabrat (k, 3, 1, 4);
		Assert.True (k.LK3.activeSelf);
		Assert.False (k.L3.activeSelf);
		// Entering 1 and then 6 makes the fifth digit wrong. Every Parol value from L1 to L5 reads
		// 0 again, the LK objects are off, the L objects are on, and the door stays shut.
		Nabrat (k, 1, 6);
		Assert.Equal (new[] { 0, 0, 0, 0, 0 }, new[] { parol.L1, parol.L2, parol.L3, parol.L4, parol.L5 });
		Assert.True (k.L1.activeSelf && k.L5.activeSelf);
		Assert.False (k.LK1.activeSelf || k.LK5.activeSelf || door.Open);

		// The full sequence opens the door and saves DverKlass as 1. It also switches on the LZ
		// and green objects, switches off the LK and off objects, and plays the open sound.
		Nabrat (k, 3, 1, 4, 1, 5);
		Assert.True (door.Open);
		Assert.Equal (1, PlayerPrefs.GetInt ("DverKlass"));
		Assert.True (k.LZ1.activeSelf && k.LZ5.activeSelf && k.LampochkiZel.activeSelf && k.SoundOpen.isPlaying);
		Assert.False (k.LK5.activeSelf || k.LampockiOtkl.activeSelf);

		// Leaving the lock brings GameController back, and leaving the zone clears the player's
		// ActivZamka.Zamok.
		exit.Act ();
		Assert.True (GameController.activeSelf);
		Assert.False (zamok.activeSelf);
		Exit (zone);
		Assert.Null (Player.GetComponent<ActivZamka> ().Zamok);
	}

	[Fact]
	public void HallLockWaitsForTheCellar () {
		Igrok ();
		var hall = Add<OtprDannyxVZamokHoll> ();
		hall.Zamok = Obj ();
		hall.JaNeZnaju = Obj (active: false);
		hall.ButtonExit = Add<ExitIzZamka> ().gameObject;
		Frame ();

		// While no VklVVodParoljaHoll exists, entering hands no lock to the player. JaNeZnaju is
		// on at 2.9 s and off again by 3.1 s.
		Enter (hall);
		Assert.Null (Player.GetComponent<ActivZamka> ().Zamok);
		EngineHost.Run (2.9f);
		Assert.True (hall.JaNeZnaju.activeSelf);
		EngineHost.Run (0.2f);
		Assert.False (hall.JaNeZnaju.activeSelf);

		// Once VklVVodParoljaHoll is present, a second entry hands the hall lock to the player and
		// passes GameController to the exit button.
		Add<VklVVodParoljaHoll> ();
		Frame ();
		Enter (hall);
		Assert.Same (hall.Zamok, Player.GetComponent<ActivZamka> ().Zamok);
		Assert.Same (GameController, hall.ButtonExit.GetComponent<ExitIzZamka> ().GameController);
	}

	[Fact]
	public void ActionAtAnOpenDoorTakesThePlayerToItsLevel () {
		Igrok ();
		// These three get DontDestroy so they survive the load to level 6 and can still be checked
		// afterwards.
		foreach (var kept in new[] { Player, GameController, BA.gameObject })
			Add<DontDestroy> (kept);
		var zone = Add<OtpravlenieDannyxOZamke> ();
		(zone.Zamok, zone.ButtonExit) = (Obj (active: false), Add<ExitIzZamka> ().gameObject);
		var closed = Add<DoorTrigger> ();
		closed.level = 5;
		var door = Add<TriggerInstrumenty> ();
		(door.NameDveri, door.x, door.y, door.z, door.yy, door.level) = ("Instrumenty", 4, 0.9f, -2, 90, 6);
		PlayerPrefs.SetInt ("Instrumenty", 1);
		Frame ();

		// A press at this DoorTrigger loads nothing, even though its level is set to 5.
		Enter (closed);
		BA.Act ();
		Exit (closed);
		Assert.Equal (0, Application.loadedLevel);

		// With Instrumenty saved as 1, the press at TriggerInstrumenty loads its level 6 and
		// places the player at (4, 0.9, -2). Yaw yy 90 turns the player's forward vector to +x.
		Enter (zone);
		Enter (door);
		BA.Act ();
		Assert.Equal (6, Application.loadedLevel);
		var p = Player.transform.position;
		Assert.Equal ((4f, 0.9f, -2f), (p.x, p.y, p.z));
		Assert.Equal (1, (Player.transform.rotation * new Vector3 (0, 0, 1)).x, 3);

		// In the new level: a press away from any zone, then at a locked door, does nothing.
		var locked = Add<DoorTrigger> ();
		Frame ();
		// Moving the player to the origin first means any position change from either press would
		// show up in the x check.
		Player.transform.position = new Vector3 ();
		BA.Act ();
		Enter (locked);
		BA.Act ();
		Assert.True (locked.gameObject.activeInHierarchy && GameController.activeSelf);
		Assert.Equal (0, Player.transform.position.x);
	}

	[Fact]
	public void KeysAndTheGobletActOnlyInsideTheirZones () {
		Igrok ();
		// The key and goblet components share one object tagged BoolForZagadki, and each key item
		// is pointed at that object.
		var bools = Obj ("BoolForZagadki");
		bools.tag = "BoolForZagadki";
		Add<UseKeyBoolZagadki> (bools).Player = Player;
		Add<UseKey2etko1BoolFor> (bools).Player = Player;
		var bokal = Add<UsedBokala> (bools);
		bokal.MessegeOVzjatiiBokal = Obj (active: false);
		var padlock = Obj ("Zamok");
		var podwal = Add<TriggerKljuchInstrUse> ();
		podwal.TriggerDveri = Add<DoorTrigger> ().gameObject;
		var kljuch = Add<UseKeyInstrumenty> ();
		(kljuch.BoolForZagadki, kljuch.KljuchItems) = (bools, Obj ());
		var komnata = Add<TriggerUsedKey2etKomn1> ();
		Add<DoorTrigger> (komnata.gameObject);
		var kljuch2 = Add<UseKeyNa2EtKomn1> ();
		(kljuch2.BoolForZagadki, kljuch2.Kluch2etKo1Items) = (bools, Obj ());
		var umyvalka = Add<TriggerUmyvalkaZagadka> ();
		Frame ();

		// Used outside any zone, both keys and the goblet change nothing, and all three saved keys
		// still read 0.
		kljuch.Act ();
		kljuch2.Act ();
		bokal.UseBokal ();
		Assert.True (kljuch.KljuchItems.activeSelf && kljuch2.Kluch2etKo1Items.activeSelf && padlock.activeSelf);
		Assert.False (bokal.MessegeOVzjatiiBokal.activeSelf || Player.GetComponent<ActivZamka> ().open);
		Assert.Equal (0, PlayerPrefs.GetInt ("UseKeyPodwal") + PlayerPrefs.GetInt ("Instrumenty") + PlayerPrefs.GetInt ("KuxnjaKljuchVzjat"));

		// Inside TriggerKljuchInstrUse the first key opens the linked door and sets
		// ActivZamka.open. It also hides the key item and the Zamok object and saves UseKeyPodwal
		// as 1.
		Enter (podwal);
		kljuch.Act ();
		Assert.True (podwal.TriggerDveri.GetComponent<DoorTrigger> ().Open && Player.GetComponent<ActivZamka> ().open);
		Assert.False (kljuch.KljuchItems.activeSelf || padlock.activeSelf);
		Assert.Equal (1, PlayerPrefs.GetInt ("UseKeyPodwal"));

		// The second key opens the DoorTrigger on the room's own object and saves Instrumenty, the
		// key the door test sets so that TriggerInstrumenty loads its level.
		Enter (komnata);
		kljuch2.Act ();
		Assert.True (komnata.GetComponent<DoorTrigger> ().Open);
		Assert.False (kljuch2.Kluch2etKo1Items.activeSelf);
		Assert.Equal (1, PlayerPrefs.GetInt ("Instrumenty"));

		// Only inside TriggerUmyvalkaZagadka does the goblet show its message and save
		// KuxnjaKljuchVzjat.
		Enter (umyvalka);
		bokal.UseBokal ();
		Assert.True (bokal.MessegeOVzjatiiBokal.activeSelf);
		Assert.Equal (1, PlayerPrefs.GetInt ("KuxnjaKljuchVzjat"));
	}

	[Fact]
	public void ChargingFillsTheBatteryUpTo2Point5AndShowsIt () {
		var bat = Add<Batarejki> ();
		bat.Energy = 2.4f;
		var zarjadka = Add<ZarjadkaFonarika> ();
		(zarjadka.Batarejki, zarjadka.Timer, zarjadka.BateryZarazhena) = (bat.gameObject, Add<Text> ().gameObject, Obj (active: false));
		var fonarik = Add<VklVyklFonarik> ();
		(fonarik.FonLow, fonarik.FonMedium, fonarik.FonHigh, fonarik.Medium) = (Obj (active: false), Obj (active: false), Obj (active: false), true);
		var svet = Add<Light> ();
		var marganie = Add<MarganieFonarika> (svet.gameObject);
		(marganie.Ia, marganie.Ix, marganie.Ra, marganie.Rx) = (0.5f, 1.5f, 20, 30);
		Frame ();

		// The first Act switches on the Medium object that matches the Medium flag, and the second
		// Act switches it off again.
		fonarik.Act ();
		Assert.True (fonarik.FonMedium.activeSelf);
		Assert.False (fonarik.FonLow.activeSelf || fonarik.FonHigh.activeSelf);
		fonarik.Act ();
		Assert.False (fonarik.FonMedium.activeSelf);

		var before = svet.intensity;
		// One frame moves intensity inside Ia..Ix and range inside Ra..Rx, and the intensity must
		// differ from its previous value.
		Frame ();
		Assert.InRange (svet.intensity, 0.5f, 1.5f);
		Assert.InRange (svet.range, 20, 30);
		Assert.NotEqual (before, svet.intensity);

		// One charge step from 2.4 adds between 0.002 and 0.026.
		zarjadka.Zarjad ();
		Assert.InRange (bat.Energy, 2.402f, 2.426f);
		// Charging repeats while Energy is at most 2.5, so full is the first value above 2.5. A
		// further call leaves it unchanged, shows the charged object, and writes full.ToString()
		// to the timer text.
		while (bat.Energy <= 2.5f)
			zarjadka.Zarjad ();
		var full = bat.Energy;
		zarjadka.Zarjad ();
		Frame ();
		Assert.Equal (full, bat.Energy);
		Assert.True (zarjadka.BateryZarazhena.activeSelf);
		Assert.Equal (full.ToString (), zarjadka.Timer.GetComponent<Text> ().text);
	}
}
