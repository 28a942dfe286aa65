// Stand-in for the Unity engine: the built-in components and assets that the scripts touch.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>No gravity or collisions: each fixed step moves a body that is not asleep by its velocity.</summary>
	public class Rigidbody : Component
	{
		Vector3 speed;
		internal bool sleeping;

		public Vector3 velocity { get { return speed; } set { speed = value; if (value != Vector3.zero) sleeping = false; } }

		public void AddForce (Vector3 force)
		{
			speed += force * Time.fixedDeltaTime;
			if (force != Vector3.zero) sleeping = false;
		}

		public void Sleep () { sleeping = true; speed = Vector3.zero; }
	}

	public class Collider : Component { public bool enabled = true; }
	public class SphereCollider : Collider { }

	/// <summary>A contact that the host sends with OnCollisionEnter or OnCollisionExit.</summary>
	public class Collision
	{
		public Collision (GameObject other) { gameObject = other; }
		public GameObject gameObject { get; }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material ();
	}

	public class MeshRenderer : Renderer { }

	public class Material : Object
	{
		readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture> ();
		public Texture mainTexture;
		public void SetTexture (string propertyName, Texture texture) { textures[propertyName] = texture; }
	}

	public class Texture : Object { }
	public class Sprite : Object { }
	public class AudioClip : Object { }

	public class AnimationClip : Object
	{
		public float length;
		public bool legacy;
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1f;
		public readonly List<AudioClip> played = new List<AudioClip> ();
		public void PlayOneShot (AudioClip clip) { played.Add (clip); }
	}

	public static class AudioListener { public static float volume = 1f; }

	public class Animator : Behaviour { }

	public class Animation : Behaviour
	{
		public readonly List<string> played = new List<string> ();
		public void Play (string animation) { played.Add (animation); }
	}

	public class Camera : Behaviour
	{
		/// <summary>The camera on the first active object tagged MainCamera.</summary>
		public static Camera main { get { var g = GameObject.FindWithTag ("MainCamera"); return g == null ? null : g.GetComponent<Camera> (); } }
	}
}
