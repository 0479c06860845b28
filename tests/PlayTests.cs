/*
 * Exercises the joystick walk and swipe look, the inventory toggle, and the lightning, candle,
 * flame and ghost effects. At builds pointer events that go straight to the joystick and
 * touch-zone handlers, and frames come from EngineHost.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

// Walking and looking, the inventory menu and the atmosphere.
public class PlayTests : Scena {
	static PointerEventData At (float x, float y) => new PointerEventData { position = new Vector2 (x, y) };

	[Fact]
	public void JoystickWalksSwipeTurnsAndPitchStopsAt80Degrees () {
		Igrok ();
		var source = Add<AudioSource> (Player);
		var cam = Add<Camera> (Obj ("Camera", parent: Player));
		var pc = Add<PlayerController> (Player);
		pc._joystick = Add<Joystick> ();
		(pc._joystick._joy, pc._joystick._joyBacking) = (Add<Image> (), Add<Image> ());
		(pc._touchZone, pc.slider) = (Add<TouchZone> (), Add<Slider> ());
		pc.slider.value = 100;
		(pc.speed, pc.gravity, pc.SpeedR, pc.SpeedRask, pc.SpeedShaga, pc._clip) = (2, 10, 5, 0.3f, 0.5f, new AudioClip ());
		Frame ();

		// A drag from (100,100) to (100,300) must give direction (0,1) and put the knob at y 150.
		pc._joystick.OnPointerDown (At (100, 100));
		pc._joystick.OnDrag (At (100, 300));
		Assert.True (pc._joystick._joy.enabled);
		Assert.Equal ((0f, 1f), (pc._joystick.mX, pc._joystick.mY));
		Assert.Equal (150, pc._joystick._joy.rectTransform.position.y);
		// The step sound first plays between 0.4 and 0.6 s. By 0.6 s the player is near z 1.2,
		// which is speed 2 for 0.6 s, and the camera's right axis is no longer level.
		EngineHost.Run (0.4f);
		Assert.False (source.isPlaying);
		EngineHost.Run (0.2f);
		Assert.True (source.isPlaying);
		Assert.Equal (1.2f, Player.transform.position.z, 2);
		Assert.NotEqual (0, (cam.transform.rotation * new Vector3 (1, 0, 0)).y, 3);

		// After release the knob hides, and 0.5 s later mY is still slightly above 0.
		pc._joystick.OnPointerUp (At (100, 300));
		Assert.False (pc._joystick._joy.enabled);
		EngineHost.Run (0.5f);
		Assert.InRange (pc._joystick.mY, 0.0001f, 0.01f);

		// A 50-unit sideways drag turns the player by 1 degree, so its forward x is sin 1°.
		pc._touchZone.OnPointerDown (At (0, 0));
		pc._touchZone.OnDrag (At (50, 0));
		Frame ();
		Assert.Equal (System.Math.Sin (System.Math.PI / 180), (Player.transform.rotation * new Vector3 (0, 0, 1)).x, 3);
		// A huge upward drag must stop the camera pitch at 80 degrees, and later frames add no
		// further yaw.
		pc._touchZone.OnDrag (At (50, 100000));
		Frame ();
		Assert.Equal (System.Math.Sin (80 * System.Math.PI / 180), (cam.transform.rotation * new Vector3 (0, 0, 1)).y, 3);
		Frame ();
		Assert.Equal (System.Math.Sin (System.Math.PI / 180), (Player.transform.rotation * new Vector3 (0, 0, 1)).x, 3);
	}

	[Fact]
	public void InventoryMenuShowsAndHides () {
		var vyzov = Add<VyzovMenjuUsed> ();
		vyzov.ButtonUsed = Obj (active: false);
		vyzov.Act ();
		Assert.True (vyzov.ButtonUsed.activeSelf);
		vyzov.Act ();
		Assert.False (vyzov.ButtonUsed.activeSelf);
	}

	[Fact]
	public void LightningFlashesTwiceBeforeItsThunderAndCandlesAndTheGhostMove () {
		var svet = Add<Light> ();
		var molnija = Add<Molnija> (svet.gameObject);
		var grom = Add<AudioSource> (svet.gameObject);
		(molnija.Moolnija1, molnija.Moolnija2, molnija.Moolnija3, molnija.Moolnija4) = (new AudioClip (), new AudioClip (), new AudioClip (), new AudioClip ());
		molnija.Prizrak1 = Obj ("Prizrak", false);
		(MorganieSvetaSvechi.time, RandomSmeschenieSvechiOgnja.time) = (0, 0);
		var svecha = Add<MorganieSvetaSvechi> (Add<Light> ().gameObject);
		(svecha.min, svecha.max) = (3, 4);
		var ogon = Add<RandomSmeschenieSvechiOgnja> ();
		(ogon.x, ogon.y, ogon.z, ogon.e, ogon.Ogon2) = (1, 2, 3, 4, Obj ());
		Obj ("MainCamera").tag = "MainCamera";
		GameObject.Find ("MainCamera").transform.position = new Vector3 (0, 0, -5);
		var prizrak = Add<VraschenieLicomKCeliPrizrak> ();

		var flashes = 0;
		var lit = false;
		// Counts how often intensity rises to 2, in 10 ms steps, until the thunder plays or 40 s
		// pass. The thunder must come between 10.3 and 36.5 s, after exactly two flashes, with the
		// light and the ghost off.
		while (!grom.isPlaying && Time.time < 40) {
			EngineHost.Frame (0.01f);
			if (svet.intensity == 2 && !lit)
				flashes++;
			lit = svet.intensity == 2;
		}
		Assert.True (grom.isPlaying);
		Assert.InRange (Time.time, 10.3f, 36.5f);
		Assert.Equal (2, flashes);
		Assert.False (lit || molnija.Prizrak1.activeSelf);

		// The candle stays inside min..max and the flame x inside x..y, with Ogon2 sharing its y.
		// The ghost at the origin faces -z, toward the camera placed at z -5.
		Assert.InRange (svecha.GetComponent<Light> ().intensity, 3, 4);
		Assert.InRange (ogon.transform.localPosition.x, 1, 2);
		Assert.Equal (ogon.transform.localPosition.y, ogon.Ogon2.transform.localPosition.y);
		Assert.Equal (-1, (prizrak.transform.rotation * new Vector3 (0, 0, 1)).z, 3);
	}
}
