using UnityEngine;
using Xunit;

// The zones set the action button's flags, and its press acts on them.
public class ActionTests : Scena {
	[Fact]
	public void TakingThingsSavesThemAndShowsTheirItems () {
		Igrok ();
		var fonarik = Add<TriggerFonarik> ();
		fonarik.Podojdite = Obj ();
		fonarik.Zhmite = Obj (active: false);
		BA.ButtonFonarik = Obj (active: false);
		var zones = new (MonoBehaviour, string, GameObject)[] {
			(Add<TriggerZapiski> (), "ZapiskiSpalnja", BA.ZapiskiSpalnjaItems = Obj (active: false)),
			(Add<TriggerZapiskaVera> (), "ZapiskaHollVera", BA.ZapiskaHollVeraItems = Obj (active: false)),
			(Add<TriggerZapiskaUchStol> (), "KlassZapiska", BA.KlassZapiskaItems = Obj (active: false)),
			(Add<TriggerPodskazka> (), "KlassPodskazka", BA.KlassPodskazkaItems = Obj (active: false)),
			(Add<TriggerkljuchOtPodwala> (), "KljuchOtPodwala", BA.KljuchItems = Obj (active: false)),
			(Add<TriggerBokal> (), "BokalVzjat", BA.BokalItems = Obj (active: false)),
		};
		Frame ();

		Enter (fonarik);
		Assert.False (fonarik.Podojdite.activeSelf);
		Assert.True (fonarik.Zhmite.activeSelf);
		BA.Act ();
		Assert.Equal (1, PlayerPrefs.GetInt ("Fonarik"));
		Assert.True (BA.ButtonFonarik.activeSelf);
		Exit (fonarik);
		Assert.False (fonarik.Zhmite.activeSelf);
		// Once taken, the zone no longer offers the flashlight.
		Enter (fonarik);
		Assert.False (fonarik.Zhmite.activeSelf || BA.Fonarik);

		foreach (var (zone, key, item) in zones) {
			Enter (zone);
			BA.Act ();
			Exit (zone);
			Assert.Equal (1, PlayerPrefs.GetInt (key));
			Assert.True (item.activeSelf, key);
		}
	}

	[Fact]
	public void LookingOpensTheSheetTheWashbasinMessageAndTheClockRiddle () {
		Igrok ();
		Add<UsedBokala> ().gameObject.tag = "BoolForZagadki";
		var podwal = Add<TriggerPodskazkaPodwal> ();
		podwal.ListikBumagii = Obj (active: false);
		BA.MessegeUmyvalka = Obj (active: false);
		BA.ChasyZag = Obj (active: false);
		var zones = new (MonoBehaviour, GameObject)[] {
			(podwal, podwal.ListikBumagii),
			(Add<TriggerUmyvalkaZagadka> (), BA.MessegeUmyvalka),
			(Add<TriggerChasy> (), BA.ChasyZag),
		};
		Frame ();

		foreach (var (zone, shown) in zones) {
			Enter (zone);
			BA.Act ();
			Exit (zone);
			Assert.True (shown.activeSelf, zone.GetType ().Name);
		}
	}

	// The wall zone behind the cupboard comes on while the cupboard's flags are still set; the
	// press must open the wall, not move the cupboard again.
	[Fact]
	public void CupboardMovesThenTheWallBehindItOpensFirst () {
		Igrok ();
		var shkaf = Add<OtodviganieShkafa> ();
		shkaf.ShkafOtkr = Obj (active: false);
		shkaf.ShkafZakr = Obj ();
		shkaf.TriggerZagadga = Obj (active: false);
		var stena = Add<OkoloSteny> (shkaf.TriggerZagadga);
		stena.CameraStena = Obj (active: false);
		var nazad = Add<ExitIzStenaZagadka> ();
		nazad.CameraStena = stena.CameraStena;
		stena.ButtonNazad = nazad.gameObject;
		var uDveri = Add<TriggerOkoloDveriVyklOtodvShkaf> ();
		Frame ();

		Enter (shkaf);
		BA.Act ();
		Assert.Equal (1, PlayerPrefs.GetInt ("Shkaf"));
		Assert.True (shkaf.ShkafOtkr.activeSelf && stena.gameObject.activeSelf);
		Assert.False (shkaf.ShkafZakr.activeSelf || shkaf.gameObject.activeSelf);

		Frame ();
		Enter (stena);
		BA.Act ();
		Assert.True (stena.CameraStena.activeSelf);
		Assert.False (GameController.activeSelf);
		Assert.True (shkaf.ShkafOtkr.activeSelf);
		nazad.Act ();
		Assert.True (GameController.activeSelf);
		Assert.False (stena.CameraStena.activeSelf);

		Exit (stena);
		Enter (uDveri);
		Assert.False (BA.OtodvShkaf || BA.Zagadka);
		Assert.Null (BA.ShkafOtkr);
	}
}
