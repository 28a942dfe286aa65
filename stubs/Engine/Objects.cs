// Stand-in for the Unity engine: objects, components, the transform hierarchy and script lifecycle.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		string objectName;
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public static implicit operator bool (Object o) { return !ReferenceEquals (o, null) && !o.destroyed; }

		public static bool operator == (Object a, Object b)
		{
			bool aNull = !a, bNull = !b;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals (a, b);
		}

		public static bool operator != (Object a, Object b) { return !(a == b); }
		public override bool Equals (object other) { return other is Object o ? this == o : other == null && !this; }
		public override int GetHashCode () { return base.GetHashCode (); }

		/// <summary>Removes the object at the end of the frame.</summary>
		public static void Destroy (Object obj) { Engine.destroyQueue.Add (obj); }

		public static void DontDestroyOnLoad (Object obj)
		{
			// Keeps the root of a child object; Unity keeps only root objects and warns for a
			// child.
			var go = obj as GameObject ?? ((Component)obj).gameObject;
			go.transform.root.gameObject.keep = true;
		}

		public static Object Instantiate (Object original)
		{
			// A component throws InvalidCastException here; Unity clones its object and returns
			// the copied component.
			return Engine.Clone ((GameObject)original);
		}

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			var copy = Engine.Clone ((GameObject)original);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		internal bool active = true, keep, inScene;
		public string tag = "Untagged";

		public GameObject (string name)
		{
			this.name = name;
			var t = new Transform ();
			t.gameObject = this;
			components.Add (t);
			Engine.Register (this);
		}

		public Transform transform { get { return (Transform)components[0]; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		public void SetActive (bool value)
		{
			if (value == active) return;
			active = value;
			Engine.RefreshTree (this);
		}

		public bool CompareTag (string t) { return tag == t; }

		public T GetComponent<T> ()
		{
			foreach (var c in components)
				if (c is T found && !c.destroyed) return found;
			return default (T);
		}

		public T AddComponent<T> () where T : Component, new()
		{
			var c = new T ();
			c.gameObject = this;
			components.Add (c);
			if (c is Behaviour b) Engine.Refresh (b);
			return c;
		}

		/// <summary>Calls the named method on every script of this object, with one argument.</summary>
		public void SendMessage (string methodName, object value)
		{
			// A method that no script has is skipped silently; Unity's default options log an
			// error when nothing receives it.
			if (!activeInHierarchy) return;
			foreach (var c in components.ToArray ())
				if (c is MonoBehaviour m && !m.destroyed) Engine.Call (m, methodName, value);
		}

		/// <summary>
		/// Matches whole names only; Unity also reads slashes as a hierarchy path.
		/// </summary>
		public static GameObject Find (string name) { return Engine.objects.Find (g => g.name == name && g.activeInHierarchy); }
		/// <summary>
		/// An undefined tag gives null here, unlike Unity, which throws.
		/// </summary>
		public static GameObject FindWithTag (string tag) { return Engine.objects.Find (g => g.tag == tag && g.activeInHierarchy); }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public T GetComponent<T> () { return gameObject.GetComponent<T> (); }
		public bool CompareTag (string t) { return gameObject.tag == t; }

		/// <summary>The copy that Instantiate puts on the clone.</summary>
		internal virtual Component Copy () { return (Component)MemberwiseClone (); }
	}

	/// <summary>Position is the parent's position plus the local offset; rotation and scale are the object's own.</summary>
	public class Transform : Component
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform> ();
		public Vector3 localPosition;
		public Vector3 localScale = Vector3.one;
		public Quaternion rotation = Quaternion.identity;

		public Transform parent { get { return parentTransform; } }
		public Transform root { get { return parentTransform == null ? this : parentTransform.root; } }
		public int childCount { get { return children.Count; } }

		public Vector3 position {
			// The parent's rotation and scale are ignored here, unlike Unity, where they turn and
			// stretch the child's offset.
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler (value); } }

		public void SetParent (Transform newParent)
		{
			var world = position;
			if (parentTransform != null) parentTransform.children.Remove (this);
			parentTransform = newParent;
			if (newParent != null) newParent.children.Add (this);
			position = world;
			Engine.RefreshTree (gameObject);
		}

		public Transform GetChild (int index) { return children[index]; }
		public Transform Find (string n) { return children.Find (c => c.name == n); }
		public void Rotate (Vector3 eulers) { rotation = rotation * Quaternion.Euler (eulers); }
		public void LookAt (Transform target) { rotation = Quaternion.LookRotation (target.position - position); }
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;
		internal bool awoken, started, live;

		public bool enabled {
			get { return isEnabled; }
			set { if (value == isEnabled) return; isEnabled = value; Engine.Refresh (this); }
		}

		internal override Component Copy ()
		{
			var b = (Behaviour)base.Copy ();
			b.awoken = b.started = b.live = false;
			return b;
		}
	}

	public class MonoBehaviour : Behaviour
	{
		public static void print (object message) { Debug.Log (message); }

		public Coroutine StartCoroutine (IEnumerator routine)
		{
			// The routine starts even on an inactive object, where Unity logs an error and starts
			// nothing.
			var r = new Engine.Routine { owner = this, it = routine };
			Engine.routines.Add (r);
			Engine.Step (r);
			return new Coroutine ();
		}

		public void InvokeRepeating (string methodName, float time, float repeatRate)
		{
			Engine.invokes.Add (new Engine.Invocation { owner = this, method = methodName, next = Engine.time + time, rate = repeatRate });
		}

		public void CancelInvoke (string methodName) { Engine.invokes.RemoveAll (i => i.owner == this && i.method == methodName); }
		public void CancelInvoke () { Engine.invokes.RemoveAll (i => i.owner == this); }
	}

	public class Coroutine { }
	public class YieldInstruction { }

	public class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}

	[AttributeUsage (AttributeTargets.Field, AllowMultiple = true)]
	public class HeaderAttribute : Attribute { public HeaderAttribute (string header) { } }
	[AttributeUsage (AttributeTargets.Field, AllowMultiple = true)]
	public class SpaceAttribute : Attribute { public SpaceAttribute (float height) { } }
}
