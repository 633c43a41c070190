// Stand-in for the Unity engine (Unity 4), not the engine: the components the game's scripts use. There is
// no renderer, no collision detection and no sound device: what a player would see or hear is printed.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum Space { World, Self }

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3(1f, 1f, 1f);
		Vector3 angles;

		// Read back between 0 and 360 degrees, as Unity gives them.
		public Vector3 eulerAngles
		{
			get { return angles; }
			set { angles = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z)); }
		}

		public Vector3 localEulerAngles { get { return eulerAngles; } set { eulerAngles = value; } }

		public Quaternion rotation { get { return new Quaternion { eulerAngles = angles }; } set { eulerAngles = value.eulerAngles; } }

		static float Wrap(float degrees)
		{
			return (degrees % 360f + 360f) % 360f;
		}

		public void Translate(Vector3 translation, Space relativeTo = Space.Self)
		{
			position += relativeTo == Space.Self ? Turned(translation) : translation;
		}

		public void Translate(float x, float y, float z, Space relativeTo = Space.Self)
		{
			Translate(new Vector3(x, y, z), relativeTo);
		}

		public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo = Space.Self)
		{
			eulerAngles = angles + new Vector3(xAngle, yAngle, zAngle);
		}

		// Turns a local direction into the scene's: about z, then x, then y, as Unity's Euler angles.
		Vector3 Turned(Vector3 v)
		{
			double z = angles.z * Math.PI / 180, x = angles.x * Math.PI / 180, y = angles.y * Math.PI / 180;
			Vector3 a = new Vector3((float)(v.x * Math.Cos(z) - v.y * Math.Sin(z)), (float)(v.x * Math.Sin(z) + v.y * Math.Cos(z)), v.z);
			Vector3 b = new Vector3(a.x, (float)(a.y * Math.Cos(x) - a.z * Math.Sin(x)), (float)(a.y * Math.Sin(x) + a.z * Math.Cos(x)));
			return new Vector3((float)(b.x * Math.Cos(y) + b.z * Math.Sin(y)), b.y, (float)(b.z * Math.Cos(y) - b.x * Math.Sin(y)));
		}
	}

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	// Taps reach an object's behaviours only while it has an enabled collider.
	public class Collider : Component
	{
		public bool enabled = true;
	}

	// Moves by its velocity each frame, falling while useGravity is set.
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public bool useGravity = true;
		public float mass = 1f;

		public void AddForce(Vector3 force)
		{
			velocity += force * (Scene.fixedStep / mass);
		}
	}

	// Falls and moves by its velocity each frame unless kinematic.
	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public bool isKinematic;
		public float mass = 1f;

		public void AddForce(Vector2 force)
		{
			velocity = velocity + force * (Scene.fixedStep / mass);
		}
	}

	public class Collision2D
	{
		public GameObject gameObject;

		public Collision2D(GameObject other)
		{
			gameObject = other;
		}
	}

	public class AudioClip : Object
	{
		public float length;
	}

	public class AudioListener : Behaviour
	{
		// Mutes every source while set.
		public static bool pause;
	}

	// Silent while disabled or while AudioListener.pause is set; otherwise prints the sound heard.
	// A played clip counts as playing until its length has passed.
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		float end = -1f;

		public bool isPlaying
		{
			get { return Time.time < end; }
		}

		public void Play()
		{
			if (Heard(clip)) end = Time.time + (clip != null ? clip.length : 0f);
		}

		public void PlayOneShot(AudioClip clip)
		{
			Heard(clip);
		}

		bool Heard(AudioClip sound)
		{
			if (!enabled || AudioListener.pause) return false;
			Scene.Print("sound: " + (sound != null ? sound.name : gameObject.name));
			return true;
		}
	}

	public class Animator : Behaviour
	{
		Dictionary<string, bool> bools = new Dictionary<string, bool>();

		public void SetBool(string name, bool value)
		{
			bools[name] = value;
		}

		public bool GetBool(string name)
		{
			return bools.TryGetValue(name, out bool value) && value;
		}
	}

	// No animation plays here, so there is nothing to stop.
	public class Animation : Behaviour
	{
		public void Stop()
		{
		}
	}

	public class TextMesh : Component
	{
		public string text;
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}
}
