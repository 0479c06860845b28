/*
 * Checks the start menu: the start and exit buttons, saved options, the language choice, the
 * shadow list and the back button, the reset, and the menu camera jitter. PlayerPrefs carry state
 * between these components. Most tests set keys, build the components, run one frame for their
 * start-up, and then read keys or objects back.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The start menu and its settings.
public class MenuTests : Scena {
	/// <summary>
	/// Builds SaveOptions with a slider, a toggle, a battery and a flashlight. The three quality
	/// objects start active, so the tests can see which ones it switches off.
	/// </summary>
	static SaveOptions Optsii () {
		var o = Add<SaveOptions> ();
		(o.Senset, o.ButtonPomexi, o.Batarejka) = (Add<Slider> ().gameObject, Add<Toggle> ().gameObject, Add<Batarejki> ().gameObject);
		(o.Buttonlow, o.ButtonMedium, o.ButtonHigh, o.Fonarik) = (Obj (), Obj (), Obj (), Add<VklVyklFonarik> ().gameObject);
		return o;
	}

	[Fact]
	public void StartGoesToTheIntroOnceThenToTheHouseWithThePlayer () {
		var prefab = Obj ("Pers", parent: Obj (active: false));
		prefab.AddComponent<DontDestroy> ();
		var start = Add<StartButton> ();
		start.PrefabPers = prefab;
		// The prefab hangs under an inactive parent. The first press loads level 12 and leaves
		// Pers unfound. Once ZastavkaEnd is 1, the press loads level 3 with Pers at (0, 0.9, 0).
		start.Act ();
		Assert.Equal (12, Application.loadedLevel);
		Assert.Null (GameObject.Find ("Pers"));

		PlayerPrefs.SetInt ("ZastavkaEnd", 1);
		start.Act ();
		Assert.Equal (3, Application.loadedLevel);
		var p = GameObject.Find ("Pers").transform.position;
		Assert.Equal ((0f, 0.9f, 0f), (p.x, p.y, p.z));
	}

	[Fact]
	public void QuitSavesTheOptions () {
		var o = Optsii ();
		Frame ();
		// Exit stores slider 500, toggle off and energy 1.5 as Sense 500, Pomexi 1 and Batarejka
		// 1.5, so an unticked toggle is stored as 1.
		o.Senset.GetComponent<Slider> ().value = 500;
		o.ButtonPomexi.GetComponent<Toggle> ().isOn = false;
		o.Batarejka.GetComponent<Batarejki> ().Energy = 1.5f;
		Add<ExitButton> ().Exit ();
		Assert.Equal ((500f, 1, 1.5f), (PlayerPrefs.GetFloat ("Sense"), PlayerPrefs.GetInt ("Pomexi"), PlayerPrefs.GetFloat ("Batarejka")));
	}

	[Fact]
	public void SavedOptionsAreShownAtStartAndDefaultsWhenNothingIsSaved () {
		// Shadows 2 selects the medium object and Medium on the flashlight. Pomexi 1 leaves the
		// toggle off, and Sense and Batarejka go straight to the slider and the battery.
		PlayerPrefs.SetFloat ("Sense", 300);
		PlayerPrefs.SetInt ("Shadows", 2);
		PlayerPrefs.SetInt ("Pomexi", 1);
		PlayerPrefs.SetFloat ("Batarejka", 2);
		var o = Optsii ();
		Frame ();
		var fonarik = o.Fonarik.GetComponent<VklVyklFonarik> ();
		Assert.Equal (300, o.Senset.GetComponent<Slider> ().value);
		Assert.True (o.ButtonMedium.activeSelf && fonarik.Medium);
		Assert.False (o.Buttonlow.activeSelf || o.ButtonHigh.activeSelf || fonarik.Low || fonarik.High);
		Assert.False (o.ButtonPomexi.GetComponent<Toggle> ().isOn);
		Assert.Equal (2, o.Batarejka.GetComponent<Batarejki> ().Energy);

		// With no keys saved, the slider defaults to 1000 and the toggle to on.
		PlayerPrefs.DeleteAll ();
		o = Optsii ();
		Frame ();
		Assert.Equal (1000, o.Senset.GetComponent<Slider> ().value);
		Assert.True (o.ButtonPomexi.GetComponent<Toggle> ().isOn);
	}

	static VklKnopokMenju Knopki () {
		var k = Add<VklKnopokMenju> ();
		(k.RUS, k.ENG, k.GER, k.FRA, k.ITA) = (Obj (active: false), Obj (active: false), Obj (active: false), Obj (active: false), Obj (active: false));
		return k;
	}

	[Fact]
	public void LanguageFallsBackToRussianAndAChosenOneAppliesAfterQuit () {
		// At start-up an unknown value XX is replaced by RUS, and the RUS button is shown.
		PlayerPrefs.SetString ("Language", "XX");
		Add<StartLanguage> ();
		var knopki = Knopki ();
		var smena = Add<SmenaZjzyka> ();
		(smena.Language, smena.DljaPrimen) = ("GER", Obj (active: false));
		Optsii ();
		Frame ();
		Assert.Equal ("RUS", PlayerPrefs.GetString ("Language"));
		Assert.True (knopki.RUS.activeSelf);

		// GER is saved at once. DljaPrimen is on at 2.9 s and off by 3.1 s. Sense reads 0 until
		// then and 1000, the slider default, afterwards.
		smena.Act ();
		Assert.Equal ("GER", PlayerPrefs.GetString ("Language"));
		EngineHost.Run (2.9f);
		Assert.True (smena.DljaPrimen.activeSelf);
		Assert.Equal (0, PlayerPrefs.GetFloat ("Sense"));
		EngineHost.Run (0.2f);
		Assert.False (smena.DljaPrimen.activeSelf);
		Assert.Equal (1000, PlayerPrefs.GetFloat ("Sense"));

		// A fresh scene with GER saved shows the GER button instead of RUS and German label texts.
		EngineHost.Clear ();
		PlayerPrefs.SetString ("Language", "GER");
		Add<StartLanguage> ();
		knopki = Knopki ();
		var nadpisi = Add<IzmenenieNadpisej> ();
		(nadpisi.Shadows, nadpisi.Pomexi, nadpisi.Resolutions) = (Add<Text> ().gameObject, Add<Text> ().gameObject, Add<Text> ().gameObject);
		Frame ();
		Assert.True (knopki.GER.activeSelf);
		Assert.False (knopki.RUS.activeSelf);
		Assert.Equal ("Schatten", nadpisi.Shadows.GetComponent<Text> ().text);
		Assert.Equal ("Bildschirm", nadpisi.Resolutions.GetComponent<Text> ().text);
	}

	[Fact]
	public void ShadowListOpensOnTheFirstPressAndPicksOnTheSecond () {
		// Shadows must already read 1 after the first frame.
		Add<PriPervomStarteShadowsRavno1> ();
		var t = Add<IzmenenieKachestvaTenej> ();
		var anim = t.gameObject.AddComponent<Animator> ();
		(t.FonLow, t.FonMedium, t.FonHigh) = (Obj (), Obj (), Obj (active: false));
		(t.ButtonLow, t.ButtonMedium, t.ButtonHigh) = (Obj (), Obj (active: false), Obj (active: false));
		t.ButtonFonarik = Add<VklVyklFonarik> ().gameObject;
		var res = Add<Animator> ();
		t.Resolution = res.gameObject;
		res.SetBool ("AnimAct", true);
		Frame ();
		Assert.Equal (1, PlayerPrefs.GetInt ("Shadows"));

		// The first press only opens the list. Its animator flag goes on, the resolution list
		// closes, the hidden buttons appear and Shadows stays 1.
		t.ActButtonsHigh ();
		Assert.True (anim.GetBool ("AnimAct") && t.ButtonMedium.activeSelf && t.ButtonHigh.activeSelf);
		Assert.False (res.GetBool ("AnimAct") || t.FonHigh.activeSelf);
		Assert.Equal (1, PlayerPrefs.GetInt ("Shadows"));

		// The second press picks high. Shadows becomes 3, only FonHigh stays active and the
		// flashlight gets High. The list closes, leaving just ButtonHigh shown.
		t.ActButtonsHigh ();
		var fonarik = t.ButtonFonarik.GetComponent<VklVyklFonarik> ();
		Assert.Equal (3, PlayerPrefs.GetInt ("Shadows"));
		Assert.True (t.FonHigh.activeSelf && fonarik.High && t.ButtonHigh.activeSelf);
		Assert.False (t.FonLow.activeSelf || t.FonMedium.activeSelf || fonarik.Low || fonarik.Medium);
		Assert.False (anim.GetBool ("AnimAct") || t.ButtonLow.activeSelf || t.ButtonMedium.activeSelf);
	}

	[Fact]
	public void BackClosesTheOpenListsBeforeLeavingAndTheBackgroundClosesThem () {
		var nazad = Add<VyklAnimResShadNazad> ();
		var fon = Add<VyklAllAnimVMenjuPoFonu> ();
		var (res, shad) = (Add<Animator> (), Add<Animator> ());
		(nazad.AnimRes, nazad.AnimShad, fon.AnimRes, fon.AnimShad) = (res.gameObject, shad.gameObject, res.gameObject, shad.gameObject);
		(nazad.Options, nazad.Menu) = (Obj (), Obj (active: false));
		Frame ();

		shad.SetBool ("AnimAct", true);
		fon.Act ();
		Assert.False (shad.GetBool ("AnimAct"));

		res.SetBool ("AnimAct", true);
		// Back closes the resolution list at once, then swaps Options for Menu somewhere between
		// 1.3 and 1.5 s.
		nazad.StartAct ();
		Assert.False (res.GetBool ("AnimAct"));
		EngineHost.Run (1.3f);
		Assert.True (nazad.Options.activeSelf);
		EngineHost.Run (0.2f);
		Assert.False (nazad.Options.activeSelf);
		Assert.True (nazad.Menu.activeSelf);
	}

	[Fact]
	public void ResetDeletesEverySavedKey () {
		PlayerPrefs.SetInt ("Chasy", 1);
		PlayerPrefs.SetString ("Language", "ENG");
		Add<DestroyAllPlayerPrefs> ().Act ();
		Assert.Equal ((0, ""), (PlayerPrefs.GetInt ("Chasy"), PlayerPrefs.GetString ("Language")));
	}

	[Fact]
	public void MenuCameraJumpsWithinItsBoundsEverySpeedHundredthsOfASecond () {
		// time is a static field, so it survives from earlier tests and is zeroed here to keep the
		// timing predictable.
		ShumCameryStartMenu.time = 0;
		var shum = Add<ShumCameryStartMenu> ();
		(shum.speed, shum.minX, shum.maxX, shum.minY, shum.maxY, shum.z) = (50, 1, 2, 3, 4, 5);
		EngineHost.Run (0.48f);
		Assert.Equal (0, shum.transform.localPosition.z);
		EngineHost.Run (0.04f);
		var p = shum.transform.localPosition;
		Assert.InRange (p.x, 1, 2);
		Assert.InRange (p.y, 3, 4);
		Assert.Equal (5, p.z);
		EngineHost.Run (0.4f);
		Assert.Equal (p.x, shum.transform.localPosition.x);
		EngineHost.Run (0.2f);
		Assert.NotEqual (p.x, shum.transform.localPosition.x);
	}
}
