// A stand-in for the Unity engine, which cannot be had here: saved values, the application, the
// screen, and the light, sound, animation and physics components the scripts use.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	// Values are kept in memory for the life of the process; a missing key reads as 0, 0 or "", and
	// a null key is the empty one, as an unset string field in a Unity scene is "".
	public static class PlayerPrefs {
		internal static readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public static int GetInt (string key) => values.TryGetValue (key ?? "", out var v) && v is int i ? i : 0;
		public static float GetFloat (string key) => values.TryGetValue (key ?? "", out var v) && v is float f ? f : 0;
		public static string GetString (string key) => values.TryGetValue (key ?? "", out var v) && v is string s ? s : "";
		public static void SetInt (string key, int value) => values[key] = value;
		public static void SetFloat (string key, float value) => values[key] = value;
		public static void SetString (string key, string value) => values[key] = value;
		public static void DeleteAll () => values.Clear ();
	}

	public static class Application {
		public static int loadedLevel { get; internal set; }

		public static void Quit () {
			foreach (var behaviour in EngineHost.behaviours.ToList ())
				behaviour.Call ("OnApplicationQuit", null);
		}

		// As a scene change does: every object not kept by DontDestroyOnLoad goes.
		public static void LoadLevel (int index) {
			loadedLevel = index;
			foreach (var obj in EngineHost.objects.Where (o => o.transform.parent == null && !o.kept).ToList ())
				Object.Destroy (obj);
		}
	}

	public struct Resolution {
		public int width;
		public int height;
	}

	public static class Screen {
		public static int width { get; internal set; }
		public static int height { get; internal set; }
		// The monitor's size, which the host sets.
		public static Resolution currentResolution { get; set; }

		public static void SetResolution (int width, int height, bool fullscreen) {
			Screen.width = width;
			Screen.height = height;
		}
	}

	public sealed class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	public class Light : Behaviour {
		public float intensity = 1;
		public float range = 10;
	}

	// Sound cannot be played here; a clip has no length, so a source once played stays playing.
	public class AudioClip : Object {
	}

	public class AudioSource : Behaviour {
		public AudioClip clip;
		public float volume = 1;
		public bool isPlaying { get; private set; }

		public void Play () {
			isPlaying = clip != null;
		}

		public void PlayOneShot (AudioClip clip) {
			PlayOneShot (clip, 1);
		}

		public void PlayOneShot (AudioClip clip, float volumeScale) {
			isPlaying |= clip != null;
		}
	}

	public class Animator : Behaviour {
		Dictionary<string, bool> bools = new Dictionary<string, bool> ();

		internal override Component Clone () {
			var copy = (Animator)base.Clone ();
			copy.bools = new Dictionary<string, bool> (bools);
			return copy;
		}

		public bool GetBool (string name) => bools.TryGetValue (name, out var v) && v;
		public void SetBool (string name, bool value) => bools[name] = value;
	}

	public class Camera : Behaviour {
	}

	public class Collider : Component {
	}

	// Moves its transform over a flat floor at the height where it started, so it always stands on
	// the ground.
	public class CharacterController : Collider {
		public bool isGrounded => true;

		public void Move (Vector3 motion) {
			transform.position += new Vector3 (motion.x, 0, motion.z);
		}
	}
}
