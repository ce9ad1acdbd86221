// Stand-in for the Unity engine: the built-in components the scripts use. Sound, light and
// rendering only keep their values, a one-shot sound logs its clip and volume; physics
// reports come from the starting program.
using System.Collections.Generic;

namespace UnityEngine
{
	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1, pitch = 1;
		public AudioClip clip;
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
		}

		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			Debug.Log("audio: play " + clip.name + " at " + volumeScale);
		}
	}

	public class Light : Behaviour
	{
		public float intensity = 1;
	}

	public class AnimationState
	{
		internal float startedAt = float.NegativeInfinity;

		public float length = 1, speed = 1;

		/// <summary>True while the clip is playing.</summary>
		public bool enabled { get { return Engine.clock - startedAt < length / speed; } }
	}

	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		public AnimationState this[string name]
		{
			get
			{
				AnimationState state;
				if (!states.TryGetValue(name, out state))
					states[name] = state = new AnimationState();
				return state;
			}
		}

		public void Play(string name)
		{
			foreach (AnimationState state in states.Values)
				state.startedAt = float.NegativeInfinity;
			this[name].startedAt = Engine.clock;
		}
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class BoxCollider : Collider
	{
	}

	public class CharacterController : Collider
	{
	}

	public enum RigidbodyConstraints
	{
		None = 0,
		FreezePositionX = 2,
		FreezePositionY = 4,
		FreezePositionZ = 8,
		FreezeRotationX = 16,
		FreezeRotationY = 32,
		FreezeRotationZ = 64,
		FreezePosition = 14,
		FreezeRotation = 112,
		FreezeAll = 126
	}

	public class Rigidbody : Component
	{
		public RigidbodyConstraints constraints;
		public Vector3 velocity;
	}

	/// <summary>A collision report, made by the starting program for the object that was hit.</summary>
	public class Collision
	{
		public Collision(GameObject other)
		{
			gameObject = other;
		}

		public GameObject gameObject { get; private set; }

		public Transform transform { get { return gameObject.transform; } }
	}

	public class Texture : Object
	{
	}

	public class Material : Object
	{
		public Texture mainTexture;
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}
}
