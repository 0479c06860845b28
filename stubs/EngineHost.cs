// A stand-in for the Unity engine, which cannot be had here: the host's own driver (not Unity's),
// which the example and the tests call to run frames and to clear everything between tests.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public static class EngineHost {
		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour> ();
		static readonly List<Routine> routines = new List<Routine> ();
		static double clock;
		static int frame;

		class Routine {
			public MonoBehaviour owner;
			public IEnumerator body;
			public int frame;
			public double due;
		}

		// One frame: the clock moves on, what is new and active wakes and starts, then Update,
		// the coroutines that are due, and LateUpdate.
		public static void Frame (float deltaTime) {
			frame++;
			clock += deltaTime;
			Time.time = (float)clock;
			Time.deltaTime = deltaTime;
			foreach (var b in behaviours.ToList ())
				if (!b.awoken && b.gameObject.activeInHierarchy)
					b.Wake ();
			foreach (var b in Live ())
				if (!b.started) {
					b.started = true;
					if (b.Call ("Start", null) is IEnumerator body)
						StartCoroutine (b, body);
				}
			foreach (var b in Live ())
				if (b.started)
					b.Call ("Update", null);
			foreach (var r in routines.ToList ()) {
				if (!behaviours.Contains (r.owner) || !r.owner.gameObject.activeInHierarchy)
					routines.Remove (r);
				else if (r.frame < frame && clock >= r.due - 1e-5)
					Step (r);
			}
			foreach (var b in Live ())
				if (b.started)
					b.Call ("LateUpdate", null);
		}

		// Frames of the given length until the clock has moved on by the given seconds.
		public static void Run (float seconds, float deltaTime = 0.02f) {
			for (var end = clock + seconds - 1e-5; clock < end; )
				Frame (deltaTime);
		}

		public static void Clear () {
			objects.Clear ();
			behaviours.Clear ();
			routines.Clear ();
			PlayerPrefs.DeleteAll ();
			clock = 0;
			frame = 0;
			Time.time = Time.deltaTime = 0;
			Application.loadedLevel = 0;
			Screen.SetResolution (0, 0, true);
		}

		internal static void StartCoroutine (MonoBehaviour owner, IEnumerator body) {
			var routine = new Routine { owner = owner, body = body };
			routines.Add (routine);
			Step (routine);
		}

		static IEnumerable<MonoBehaviour> Live () {
			foreach (var b in behaviours.ToList ())
				if (b.enabled && b.gameObject.activeInHierarchy)
					yield return b;
		}

		static void Step (Routine routine) {
			if (!routine.body.MoveNext ()) {
				routines.Remove (routine);
				return;
			}
			routine.frame = frame;
			routine.due = clock + (routine.body.Current is WaitForSeconds wait ? wait.seconds : 0);
		}
	}
}
