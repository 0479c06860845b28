/*
 * Drives the intro, the fade components and what survives a level load on the EngineHost clock,
 * then reads object activity, image alpha, PlayerPrefs keys and Application.loadedLevel. The Run
 * calls in a test add up, so each assertion sees the state at the running total of seconds.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The intro, the fades and what goes across a level load.
public class IntroTests : Scena {
	[Fact]
	public void IntroShowsTheCaptionsInTurnThenTheHouseThenSpawnsThePlayerInLevel3 () {
		var sjuzhet = Add<Sjuzhet> ();
		var texts = new GameObject[5];
		for (var i = 0; i < 5; i++)
			texts[i] = Obj ("Text" + (i + 1), false);
		(sjuzhet.Text1, sjuzhet.Text2, sjuzhet.Text3, sjuzhet.Text4, sjuzhet.Text5) = (texts[0], texts[1], texts[2], texts[3], texts[4]);
		sjuzhet.StrangeHouse = Obj ("StrangeHouse", false);
		var image = Add<Image> (sjuzhet.StrangeHouse);
		var house = Add<PojavlenieStrangeHouse> (sjuzhet.StrangeHouse);
		house.speed = 0.02f;
		house.Zatemnenie = Obj ("Zatemnenie", false);
		Add<Image> (house.Zatemnenie);
		Add<Zatemnenie> (house.Zatemnenie).speed = 0.02f;
		house.player = Obj ("Pers", parent: Obj (active: false));
		Add<DontDestroy> (house.player);

		// Each caption is appended the first frame it is seen active, and not again while it is
		// still the last one appended. A Text1 that stays active for 40 frames therefore adds
		// "Text1" only once.
		var shown = "";
		byte brightest = 0;
		// The loop stops when the house's fade object is switched on. The 60 s cap ends a stalled
		// intro so that the assertions fail instead of the loop spinning forever.
		while (!house.Zatemnenie.activeSelf && Time.time < 60) {
			Frame ();
			foreach (var t in texts)
				if (t.activeSelf && !shown.EndsWith (t.name))
					shown += t.name;
			brightest = System.Math.Max (brightest, image.color.a);
		}
		Assert.Equal ("Text1Text2Text3Text4Text5", shown);
		Assert.Equal (250, brightest);
		Assert.Equal (0, image.color.a);
		Assert.Equal (1, PlayerPrefs.GetInt ("ZastavkaEnd"));
		// The load must come between 5.9 and 6.1 s after the fade object turns on.
		EngineHost.Run (5.9f);
		Assert.Equal (0, Application.loadedLevel);
		EngineHost.Run (0.2f);
		Assert.Equal (3, Application.loadedLevel);
		// Pers started under an inactive parent. After the load it must be found at y 0.9, while
		// StrangeHouse, which has no DontDestroy, is gone.
		Assert.Equal (0.9f, GameObject.Find ("Pers").transform.position.y);
		Assert.Null (GameObject.Find ("StrangeHouse"));
	}

	[Fact]
	public void FadesRunTheirCourse () {
		var zatemnenie = Add<Image> ();
		Add<Zatemnenie> (zatemnenie.gameObject).speed = 0.1f;
		var prosvetlenie = Add<Image> ();
		Add<ProsvetlenieKamery> (prosvetlenie.gameObject).speed = 0.1f;
		var toS = Add<Image> ();
		Add<ZatemnenieToS> (toS.gameObject).speed = 0.1f;
		var text = Add<Text> ();
		var canvas = Add<ZatemnenieCanvas> (text.gameObject);
		(canvas.speed, canvas.TimeOzhid, canvas.Level) = (0.1f, 20, 5);

		// The running totals are 0.5, 6, 20, 26 and 28 s. The canvas text holds at 250 through
		// TimeOzhid 20, is down to 0 by 26 s, and Level 5 has loaded by 28 s.
		EngineHost.Run (0.5f);
		Assert.Equal (250, prosvetlenie.color.a);
		EngineHost.Run (5.5f);
		Assert.Equal ((250, 0, 250, 250), (zatemnenie.color.a, prosvetlenie.color.a, toS.color.a, text.color.a));
		EngineHost.Run (14);
		Assert.Equal ((250, 250), (toS.color.a, text.color.a));
		EngineHost.Run (6);
		Assert.Equal ((250, 0, 0), (zatemnenie.color.a, toS.color.a, text.color.a));
		Assert.Equal (0, Application.loadedLevel);
		EngineHost.Run (2);
		Assert.Equal (5, Application.loadedLevel);
	}

	[Fact]
	public void KeptObjectsOutliveALevelLoadUntilTheGameControllerIsDeleted () {
		var controller = Add<DontDestroy> (Obj ("GameController"));
		controller.gameObject.tag = "GameController";
		Obj ("Room");
		// Room has no DontDestroy, so the load drops it while the tagged controller stays.
		Application.LoadLevel (4);
		Assert.Null (GameObject.Find ("Room"));
		Assert.NotNull (GameObject.Find ("GameController"));

		Add<DeleteGGVSceneEnd> ();
		Frame ();
		Assert.Null (GameObject.Find ("GameController"));
	}
}
