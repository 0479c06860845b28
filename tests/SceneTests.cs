/*
 * Checks that start-up components set the scene from saved PlayerPrefs keys, and that the clock
 * riddle accepts only the answer for the saved language. Keys are saved before the components
 * exist, so the first frame reads them.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The scene set up from the saved keys, and the clock riddle.
public class SceneTests : Scena {
	[Fact]
	public void TheSceneStartsAsSaved () {
		PlayerPrefs.SetInt ("Fonarik", 1);
		PlayerPrefs.SetInt ("ZapiskiSpalnja", 1);
		PlayerPrefs.SetInt ("KljuchOtPodwala", 1);
		PlayerPrefs.SetInt ("Shkaf", 1);
		PlayerPrefs.SetInt ("DverKlass", 1);
		PlayerPrefs.SetInt ("Chasy", 1);
		// ActPodojdite hides its Zapiska when its Name key is saved (Fonarik) and shows it when
		// the key is absent (KlassZapiska).
		var podojdite = Add<ActPodojdite> ();
		(podojdite.Name, podojdite.Zapiska) = ("Fonarik", Obj (active: false));
		var nePodojdite = Add<ActPodojdite> ();
		(nePodojdite.Name, nePodojdite.Zapiska) = ("KlassZapiska", Obj (active: false));
		var zapiska = Add<IschezanieZapiski> ();
		zapiska.Name = "ZapiskiSpalnja";
		var item = Add<VkljuchenieItemsPriStarte> ();
		(item.Name, item.Zapiska) = ("ZapiskiSpalnja", Obj (active: false));
		var kljuch = Add<VkljuchenieItemsKeys> ();
		(kljuch.Name, kljuch.Name2, kljuch.Items) = ("KljuchOtPodwala", "UseKeyPodwal", Obj (active: false));
		var shkaf = Add<SavePolozhenieShkafa> ();
		(shkaf.ShkafDveriOtkr, shkaf.ShkafDveriClosed) = (Obj (active: false), Obj ());
		// With DverKlass saved, the green objects come on and the off objects and the trigger go
		// off.
		var zamok = Add<VklZamkiPriVxodeVLokaciju> ();
		(zamok.NameDveri, zamok.LampockiOtkl, zamok.LampochkiZel, zamok.trigger) = ("DverKlass", Obj (), Obj (active: false), Obj ());
		var chasy = Add<VyklZagadkiChasy> (Obj ("Chasy"));
		Add<VklVVodParoljaHoll> ();
		Frame ();

		Assert.False (podojdite.Zapiska.activeSelf || zapiska.gameObject.activeSelf);
		Assert.True (nePodojdite.Zapiska.activeSelf && item.Zapiska.activeSelf && kljuch.Items.activeSelf);
		Assert.True (shkaf.ShkafDveriOtkr.activeSelf && zamok.LampochkiZel.activeSelf);
		Assert.False (shkaf.ShkafDveriClosed.activeSelf || zamok.LampockiOtkl.activeSelf || zamok.trigger.activeSelf);
		Assert.Null (GameObject.Find ("Chasy"));
		// After the first frame the Chasy object is gone and EnterToPodwal reads 1.
		Assert.Equal (1, PlayerPrefs.GetInt ("EnterToPodwal"));

		// A used key stays out of the inventory.
		PlayerPrefs.SetInt ("UseKeyPodwal", 1);
		// With UseKeyPodwal also set, the key item stays hidden even though KljuchOtPodwala is
		// saved.
		var used = Add<VkljuchenieItemsKeys> ();
		(used.Name, used.Name2, used.Items) = ("KljuchOtPodwala", "UseKeyPodwal", Obj (active: false));
		Frame ();
		Assert.False (used.Items.activeSelf);
	}

	[Fact]
	public void ClockAcceptsTheAnswerOfTheCurrentLanguageOnly () {
		var door = Add<DoorTrigger> ();
		door.gameObject.tag = "TriggerDveriKuxnja";
		var chasy = Add<PodtverzhdenieVvedennogoTeksta> ();
		var sound = Add<AudioSource> (chasy.gameObject);
		(chasy.Razgadka1, chasy.Razgadka2, chasy.OpuskanieGruza) = ("devjat", "nine", new AudioClip ());
		chasy.PoleVVoda = Add<Text> ().gameObject;
		chasy.PoleVVoda.GetComponent<Text> ().text = "nine";
		chasy.ChasyZag = Obj ();
		PlayerPrefs.SetString ("Language", "RUS");
		Frame ();

		// Under RUS the answer nine fails. 9 s later no sound has played, the door is shut and
		// ChasyZag is still shown.
		chasy.StartAct ();
		EngineHost.Run (9);
		Assert.False (sound.isPlaying || door.Open);
		Assert.True (chasy.ChasyZag.activeSelf);

		PlayerPrefs.SetString ("Language", "ENG");
		// Under ENG the same answer passes. The sound starts at once, and the door tagged
		// TriggerDveriKuxnja opens between 7.9 and 8.1 s. By then Chasy is saved and ChasyZag is
		// hidden.
		chasy.StartAct ();
		Assert.True (sound.isPlaying);
		EngineHost.Run (7.9f);
		Assert.False (door.Open);
		EngineHost.Run (0.2f);
		Assert.True (door.Open);
		Assert.Equal (1, PlayerPrefs.GetInt ("Chasy"));
		Assert.False (chasy.ChasyZag.activeSelf);
	}
}
