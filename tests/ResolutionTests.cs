/*
 * Checks the resolution list. The header opens and closes it, the monitor width decides which
 * buttons show, and a picked size or the standard option is applied to Screen at once and saved
 * after a delay. Spisok builds the header and nine buttons that all share one label, one list
 * animator and one shadows animator.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The resolution list, its header and the standard option.
public class ResolutionTests : Scena {
	SmenaRazreshenijaIgry header;
	/// <summary>
	/// The nine size buttons, widest first, from 1920 down to 480.
	/// </summary>
	SmenaRazreshenijaIgry[] B;

	void Spisok (int monitorWidth, int monitorHeight) {
		Screen.currentResolution = new Resolution { width = monitorWidth, height = monitorHeight };
		Add<SaveStandartResolution> ().gameObject.tag = "StandartResolution";
		// Width 0 is the header, and only its object starts active. Each height is width*3/4, so
		// 1024 gives 768.
		var widths = new[] { 0, 1920, 1600, 1366, 1280, 1024, 960, 800, 640, 480 };
		var all = widths.Select (w => Add<SmenaRazreshenijaIgry> (Obj (w.ToString (), w == 0))).ToArray ();
		(header, B) = (all[0], all.Skip (1).ToArray ());
		header.Tekuschee = true;
		(header.ButtonR, header.TextResolution, header.Shadows) = (Add<Text> ().gameObject, Add<Animator> ().gameObject, Add<Animator> ().gameObject);
		for (var i = 0; i < all.Length; i++) {
			(all[i].width, all[i].height) = (widths[i], widths[i] * 3 / 4);
			(all[i].ButtonR, all[i].TextResolution, all[i].Shadows) = (header.ButtonR, header.TextResolution, header.Shadows);
			// Every component gets its fields B1..B9 set by reflection to the nine button objects.
			for (var b = 0; b < 9; b++)
				typeof (SmenaRazreshenijaIgry).GetField ("B" + (b + 1)).SetValue (all[i], B[b].gameObject);
		}
		Frame ();
	}

	string Label => header.ButtonR.GetComponent<Text> ().text;
	bool Open => header.TextResolution.GetComponent<Animator> ().GetBool ("AnimAct");

	[Fact]
	public void PickingAResolutionAppliesAndSavesItAndStandardRestoresTheMonitorsOwn () {
		PlayerPrefs.SetInt ("ResolutionGameW", 1280);
		PlayerPrefs.SetInt ("ResolutionGameH", 960);
		Spisok (1366, 768);
		Assert.Equal ((1280, 960), (Screen.width, Screen.height));
		Assert.Equal ("1280*960", Label);

		header.Shadows.GetComponent<Animator> ().SetBool ("AnimAct", true);
		header.StartVklAnim ();
		Frame ();
		Assert.True (Open);
		Assert.False (header.Shadows.GetComponent<Animator> ().GetBool ("AnimAct"));
		// On a 1366-wide monitor the two wider buttons, 1920 and 1600, stay hidden.
		Assert.Equal (new[] { false, false, true, true, true, true, true, true, true }, B.Select (b => b.gameObject.activeSelf));

		// B[4] is 1024. It applies and labels at once and closes the list, but it saves only
		// between 1.1 and 1.3 s later, when the buttons hide.
		B[4].Startact ();
		Assert.Equal ((1024, 768, "1024*768"), (Screen.width, Screen.height, Label));
		Assert.False (Open);
		EngineHost.Run (1.1f);
		Assert.Equal (1280, PlayerPrefs.GetInt ("ResolutionGameW"));
		EngineHost.Run (0.2f);
		Assert.Equal ((1024, 768), (PlayerPrefs.GetInt ("ResolutionGameW"), PlayerPrefs.GetInt ("ResolutionGameH")));
		Assert.DoesNotContain (B, b => b.gameObject.activeSelf);

		header.StartStandart ();
		Assert.Equal ((1366, 768, "1366*768"), (Screen.width, Screen.height, Label));
		EngineHost.Run (1.1f);
		Assert.Equal ((1366, 768), (PlayerPrefs.GetInt ("ResolutionGameW"), PlayerPrefs.GetInt ("ResolutionGameH")));
	}

	[Fact]
	public void ANarrowMonitorOpensFewerButtonsAndASecondPressClosesTheList () {
		// With nothing saved, the label shows the monitor's 800*600 while Screen.width stays 0.
		Spisok (800, 600);
		Assert.Equal ("800*600", Label);
		Assert.Equal (0, Screen.width);

		header.StartVklAnim ();
		Assert.Equal (new[] { false, false, false, false, false, true, true, true, true }, B.Select (b => b.gameObject.activeSelf));
		// A second press closes the list, and the buttons stay shown until somewhere between 1.1
		// and 1.3 s.
		header.StartVklAnim ();
		Assert.False (Open);
		EngineHost.Run (1.1f);
		Assert.True (B[8].gameObject.activeSelf);
		EngineHost.Run (0.2f);
		Assert.DoesNotContain (B, b => b.gameObject.activeSelf);
	}
}
