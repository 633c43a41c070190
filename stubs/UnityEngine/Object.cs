// Stand-in for the Unity engine (Unity 4), not the engine: objects, components and behaviours with the
// members the game's scripts call. A destroyed object compares equal to null, as in Unity.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		[NonSerialized] internal bool destroyed;

		// Leaves the scene at the end of the frame; null does nothing.
		public static void Destroy(Object obj)
		{
			if (obj != null) Scene.destroying.Add(obj);
		}

		public static Object Instantiate(Object original)
		{
			return Scene.Copy((GameObject)original);
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = Scene.Copy((GameObject)original);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}

		static bool IsNull(Object o)
		{
			return ReferenceEquals(o, null) || o.destroyed;
		}

		public static bool operator ==(Object a, Object b)
		{
			return IsNull(a) ? IsNull(b) : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return other is Object o ? this == o : other == null && destroyed;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		public Transform transform;
		internal bool active = true;
		internal bool inScene;
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Scene.objects.Add(this);
			inScene = true;
		}

		public bool activeSelf { get { return active; } }

		public void SetActive(bool value)
		{
			active = value;
		}

		// Awake runs at once for an object in the scene; a prefab's behaviours wake in their copies.
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			if (inScene && component is MonoBehaviour behaviour) Scene.Call(behaviour, "Awake");
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component c in components)
				if (c is T found) return found;
			return null;
		}

		public Component GetComponent(string type)
		{
			return components.Find(c => c.GetType().Name == type);
		}

		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Rigidbody2D rigidbody2D { get { return GetComponent<Rigidbody2D>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }

		public static GameObject Find(string name)
		{
			return Scene.objects.Find(o => o.active && o.name == name);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return Scene.objects.Find(o => o.active && o.tag == tag);
		}

		// Calls the method, private or not, on each behaviour of this object.
		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour behaviour) Scene.Call(behaviour, methodName, value);
		}
	}

	public class Component : Object
	{
		[NonSerialized] public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Collider collider { get { return gameObject.collider; } }
		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
		public Rigidbody2D rigidbody2D { get { return gameObject.rigidbody2D; } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		// The first call comes after time seconds of scene time, then one every repeatRate seconds.
		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			Scene.invokes.Add(new Scene.Invocation { owner = this, method = methodName, due = Time.time + time, rate = repeatRate });
		}

		// Runs to its first yield now; the rest comes due in later frames.
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine coroutine = new Coroutine { owner = this, routine = routine };
			Scene.coroutines.Add(coroutine);
			coroutine.Step();
			return coroutine;
		}

		public Coroutine StartCoroutine(string methodName)
		{
			return StartCoroutine((IEnumerator)Scene.Call(this, methodName));
		}
	}

	public class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal float due;
		internal int frame;

		internal void Step()
		{
			frame = Scene.frame;
			if (!routine.MoveNext()) { Scene.coroutines.Remove(this); return; }
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			due = Time.time + (wait == null ? 0 : wait.seconds);
		}
	}

	public class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}
