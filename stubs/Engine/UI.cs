// Stand-in for the Unity engine: the UI components and UnityEvent, which the host invokes as a click would.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.Events
{
	public delegate void UnityAction ();

	public class UnityEvent
	{
		internal List<UnityAction> listeners = new List<UnityAction> ();
		public void AddListener (UnityAction call) { listeners.Add (call); }
		public void Invoke () { foreach (var call in listeners.ToArray ()) call (); }
	}
}

namespace UnityEngine.UI
{
	public class Graphic : Behaviour
	{
		public Color color = Color.white;
		public bool raycastTarget = true;
	}

	public class Text : Graphic { public string text = ""; }
	public class Image : Graphic { public Sprite sprite; }

	public class Button : Behaviour
	{
		public UnityEvent onClick = new UnityEvent ();

		internal override Component Copy ()
		{
			var b = (Button)base.Copy ();
			b.onClick = new UnityEvent { listeners = new List<UnityAction> (onClick.listeners) };
			return b;
		}
	}

	/// <summary>The value stays between minValue and maxValue; onValueChanged is raised when it changes.</summary>
	public class Slider : Behaviour
	{
		float current, max = 1f;
		public float minValue;
		public UnityEvent onValueChanged = new UnityEvent ();
		public float maxValue { get { return max; } set { max = value; this.value = current; } }
		public float value {
			get { return current; }
			set {
				var v = Mathf.Clamp (value, minValue, max);
				if (v == current) return;
				current = v;
				onValueChanged.Invoke ();
			}
		}
	}

	public class Scrollbar : Behaviour { public float value; }
	public class ScrollRect : Behaviour { public float verticalNormalizedPosition; }
}
