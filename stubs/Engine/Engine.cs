// Stand-in for the Unity engine: the frame loop that the host drives, scene loads, coroutines, invokes and messages.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	/// <summary>
	/// What the engine does between the scripts. The host sets sceneBuilder and buildScenes, loads a
	/// scene, and calls Frame or Run; it delivers contacts with GameObject.SendMessage and keys with
	/// PressKey.
	/// </summary>
	public static class Engine
	{
		/// <summary>Builds the named scene's objects; called by every load.</summary>
		public static Action<string> sceneBuilder;
		/// <summary>Scene names in build order, so a load by index finds its name.</summary>
		public static string[] buildScenes = new string[0];

		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<Object> destroyQueue = new List<Object> ();
		internal static readonly List<Routine> routines = new List<Routine> ();
		internal static readonly List<Invocation> invokes = new List<Invocation> ();
		internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode> ();
		internal static readonly List<AsyncOperation> pendingOps = new List<AsyncOperation> ();
		static readonly List<GameObject> pendingWake = new List<GameObject> ();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo> ();
		internal static string pendingLoad, loadedScene = "";
		internal static double time, fixedAccumulator;
		internal static float deltaTime;
		internal static bool inFixed;
		static bool loading;
		internal static int frameCount;

		internal class Routine { public MonoBehaviour owner; public System.Collections.IEnumerator it; public double resumeAt; public int frame; public bool done; }
		internal class Invocation { public MonoBehaviour owner; public string method; public double next; public float rate; }

		/// <summary>Runs one frame of the given length in seconds.</summary>
		public static void Frame (float seconds)
		{
			if (pendingLoad != null) Load ();
			frameCount++;
			deltaTime = seconds * Time.timeScale;
			time += deltaTime;
			foreach (var b in LiveBehaviours ())
				if (b.live && !b.started) { b.started = true; Call (b, "Start"); }
			fixedAccumulator += deltaTime;
			inFixed = true;
			while (fixedAccumulator >= Time.fixedDeltaTime - 1e-6) {
				fixedAccumulator -= Time.fixedDeltaTime;
				Each ("FixedUpdate");
				foreach (var g in objects.ToArray ()) {
					var body = g.GetComponent<Rigidbody> ();
					if (body != null && g.activeInHierarchy && !body.sleeping) g.transform.position += body.velocity * Time.fixedDeltaTime;
				}
			}
			inFixed = false;
			Each ("Update");
			RunInvokes ();
			RunRoutines ();
			Each ("LateUpdate");
			keysDown.Clear ();
			while (destroyQueue.Count > 0) {
				var o = destroyQueue[0];
				destroyQueue.RemoveAt (0);
				if (o is GameObject go) DestroyNow (go);
				else if (o is Component c && !c.destroyed) {
					if (c is Behaviour b && b.live) { b.live = false; Call (b, "OnDisable"); }
					c.destroyed = true;
					c.gameObject.components.Remove (c);
				}
			}
		}

		/// <summary>Runs frames of the given step until the given time has passed.</summary>
		public static void Run (float seconds, float step = 1f / 60f)
		{
			for (int i = (int)Math.Round (seconds / step); i > 0; i--) Frame (step);
		}

		/// <summary>Holds the key down for the next frame.</summary>
		public static void PressKey (KeyCode key) { keysDown.Add (key); }

		/// <summary>Takes the object and its children out of the scene, to be used as a prefab for Instantiate.</summary>
		public static GameObject Prefab (GameObject go)
		{
			objects.Remove (go);
			go.inScene = false;
			foreach (var child in go.transform.children) Prefab (child.gameObject);
			return go;
		}

		/// <summary>Ends every object, kept ones too, and all waits; time starts again at 0 with a time scale of 1.</summary>
		public static void Reset ()
		{
			foreach (var g in objects.ToArray ()) if (g.transform.parent == null) DestroyNow (g);
			routines.Clear ();
			invokes.Clear ();
			destroyQueue.Clear ();
			keysDown.Clear ();
			pendingLoad = null;
			time = fixedAccumulator = 0;
			Time.timeScale = 1f;
		}

		static void Load ()
		{
			var name = pendingLoad;
			pendingLoad = null;
			foreach (var g in objects.ToArray ()) if (g.transform.parent == null && !g.keep) DestroyNow (g);
			loadedScene = name;
			pendingWake.Clear ();
			loading = true;
			try { sceneBuilder (name); } finally { loading = false; }
			foreach (var g in pendingWake.ToArray ()) if (g.inScene) RefreshTree (g, false);
			foreach (var op in pendingOps) op.isDone = true;
			pendingOps.Clear ();
		}

		internal static void Register (GameObject g)
		{
			objects.Add (g);
			g.inScene = true;
			if (loading) pendingWake.Add (g);
		}

		/// <summary>Calls Awake, OnEnable and OnDisable as the object's active state and the component's enabled flag require.</summary>
		internal static void Refresh (Behaviour b)
		{
			if (loading || b.destroyed || !b.gameObject.inScene) return;
			if (b.gameObject.activeInHierarchy && !b.awoken) { b.awoken = true; Call (b, "Awake"); }
			bool on = b.gameObject.activeInHierarchy && b.enabled && b.awoken && !b.destroyed;
			if (on == b.live) return;
			b.live = on;
			Call (b, on ? "OnEnable" : "OnDisable");
			if (!b.gameObject.activeInHierarchy) foreach (var r in routines) if (r.owner == b) r.done = true;
		}

		internal static void RefreshTree (GameObject g, bool children = true)
		{
			foreach (var c in g.components.ToArray ()) if (c is Behaviour b) Refresh (b);
			if (children) foreach (var t in g.transform.children.ToArray ()) RefreshTree (t.gameObject);
		}

		static void DestroyNow (GameObject g)
		{
			foreach (var t in g.transform.children.ToArray ()) DestroyNow (t.gameObject);
			foreach (var c in g.components) {
				if (c is Behaviour b && b.live) { b.live = false; Call (b, "OnDisable"); }
				c.destroyed = true;
			}
			g.destroyed = true;
			objects.Remove (g);
			g.inScene = false;
			routines.RemoveAll (r => r.owner.gameObject == g);
			invokes.RemoveAll (i => i.owner.gameObject == g);
		}

		internal static GameObject Clone (GameObject original)
		{
			var map = new Dictionary<Object, Object> ();
			var copy = CloneTree (original, null, map);
			copy.name = original.name + "(Clone)";
			foreach (var pair in map) {
				if (!(pair.Value is Component c) || c is Transform) continue;
				for (var t = c.GetType (); t != typeof (Component); t = t.BaseType)
					foreach (var f in t.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (f.GetValue (c) is Object v && map.TryGetValue (v, out var mapped) && f.FieldType.IsInstanceOfType (mapped)) f.SetValue (c, mapped);
			}
			RefreshTree (copy);
			return copy;
		}

		static GameObject CloneTree (GameObject original, Transform parent, Dictionary<Object, Object> map)
		{
			var g = new GameObject (original.name) { tag = original.tag, active = original.active };
			map[original] = g;
			map[original.transform] = g.transform;
			if (parent != null) g.transform.SetParent (parent);
			g.transform.localPosition = original.transform.localPosition;
			g.transform.localScale = original.transform.localScale;
			g.transform.rotation = original.transform.rotation;
			foreach (var c in original.components) {
				if (c is Transform) continue;
				var k = c.Copy ();
				k.gameObject = g;
				g.components.Add (k);
				map[c] = k;
			}
			foreach (var child in original.transform.children.ToArray ()) CloneTree (child.gameObject, g.transform, map);
			return g;
		}

		static List<Behaviour> LiveBehaviours ()
		{
			var list = new List<Behaviour> ();
			foreach (var g in objects.ToArray ())
				foreach (var c in g.components)
					if (c is Behaviour b && b.live) list.Add (b);
			return list;
		}

		static void Each (string message)
		{
			foreach (var b in LiveBehaviours ())
				if (b.live && b.started) Call (b, message);
		}

		/// <summary>Calls a script's message method by name, private ones too; the argument is passed when it takes one.</summary>
		internal static void Call (Behaviour b, string name, object arg = null)
		{
			if (!(b is MonoBehaviour)) return;
			var key = (b.GetType (), name);
			if (!methods.TryGetValue (key, out var m)) {
				for (var t = b.GetType (); m == null && t != typeof (MonoBehaviour); t = t.BaseType)
					foreach (var candidate in t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (candidate.Name == name && candidate.GetParameters ().Length <= 1) { m = candidate; break; }
				methods[key] = m;
			}
			if (m == null) return;
			try {
				m.Invoke (b, m.GetParameters ().Length == 0 ? null : new[] { arg });
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
			}
		}

		internal static void Step (Routine r)
		{
			if (!r.it.MoveNext ()) { r.done = true; return; }
			r.frame = frameCount;
			r.resumeAt = r.it.Current is WaitForSeconds w ? time + w.seconds : 0;
		}

		static void RunRoutines ()
		{
			foreach (var r in routines.ToArray ()) {
				if (r.done || !r.owner || !r.owner.gameObject.activeInHierarchy) { r.done = true; continue; }
				if (r.frame < frameCount && time >= r.resumeAt) Step (r);
			}
			routines.RemoveAll (r => r.done);
		}

		static void RunInvokes ()
		{
			foreach (var i in invokes.ToArray ()) {
				if (!invokes.Contains (i) || time < i.next) continue;
				i.next += i.rate;
				Call (i.owner, i.method);
			}
		}
	}

	public static class Time
	{
		public static float timeScale = 1f;
		public static float fixedDeltaTime = 0.02f;
		/// <summary>The frame's scaled length; inside FixedUpdate, the fixed step.</summary>
		public static float deltaTime { get { return Engine.inFixed ? fixedDeltaTime : Engine.deltaTime; } }
		public static float time { get { return (float)Engine.time; } }
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		public static bool GetKeyDown (KeyCode key) { return Engine.keysDown.Contains (key); }
	}

	public static class Debug
	{
		public static void Log (object message) { Console.WriteLine (message); }
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random ();
		/// <summary>The maximum is excluded.</summary>
		public static int Range (int min, int max) { return max <= min ? min : random.Next (min, max); }
	}

	public class AsyncOperation { public bool isDone { get; internal set; } }
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene (string sceneName) { Engine.pendingLoad = sceneName; }
	}
}

// A namespace reaches other assemblies only through a type, so it holds this unused one.
namespace UnityEngine.EventSystems { class Namespace { } }
