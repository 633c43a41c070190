// Stand-in for the Unity engine (Unity 4), not the engine: the live scene and the frame that the host runs.
// The host (the example, a test) builds the objects a level would hold, then drives frames, taps and
// collisions; a frame at Time.time runs Start, physics, taps, Update, invokes, coroutines and OnGUI, then removes
// destroyed objects and, after Application.LoadLevel, empties the scene; then Time.time moves on by the frame's step.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Scene
	{
		// Every line printed of what a player sees or hears.
		public static readonly List<string> log = new List<string>();

		internal const float fixedStep = 0.02f;
		internal const float gravity = -9.81f;
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> destroying = new List<Object>();
		internal static readonly List<Invocation> invokes = new List<Invocation>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
		internal static string levelToLoad;
		internal static bool mouseDown;
		internal static int frame;
		static bool tapPending;
		static GameObject tapped, released;

		internal class Invocation
		{
			internal MonoBehaviour owner;
			internal string method;
			internal float due, rate;
		}

		// An object that is not in the scene, such as a prefab: only its copies live.
		public static GameObject Prefab(string name)
		{
			GameObject prefab = new GameObject(name);
			objects.Remove(prefab);
			prefab.inScene = false;
			return prefab;
		}

		// A tap on the screen, on target where given: it lands in the next frame.
		public static void Tap(GameObject target = null)
		{
			tapPending = true;
			tapped = target;
		}

		public static void Release(GameObject target)
		{
			released = target;
		}

		public static void Run(float seconds, float deltaTime = 1f / 60f)
		{
			for (float t = 0f; t < seconds; t += deltaTime) Frame(deltaTime);
		}

		public static void Frame(float deltaTime = 1f / 60f)
		{
			frame++;
			Time.deltaTime = deltaTime;
			mouseDown = tapPending;
			tapPending = false;
			foreach (MonoBehaviour b in Live())
				if (started.Add(b)) Call(b, "Start");
			foreach (GameObject o in objects.ToArray())
				if (o.active) Move(o, deltaTime);
			if (mouseDown && tapped != null && tapped.active && tapped.collider != null && tapped.collider.enabled)
				tapped.SendMessage("OnMouseDown");
			if (released != null) released.SendMessage("OnMouseUp");
			tapped = released = null;
			foreach (MonoBehaviour b in Live())
				if (started.Contains(b)) Call(b, "Update");
			foreach (Invocation i in invokes.ToArray())
			{
				if (i.owner.destroyed) invokes.Remove(i);
				else if (i.owner.gameObject.active)
					while (Time.time >= i.due)
					{
						Call(i.owner, i.method);
						i.due += i.rate;
						if (i.rate <= 0f) break;
					}
			}
			foreach (Coroutine c in coroutines.ToArray())
			{
				if (c.owner.destroyed) coroutines.Remove(c);
				else if (c.frame < frame && Time.time >= c.due) c.Step();
			}
			foreach (MonoBehaviour b in Live()) Call(b, "OnGUI");
			(GUI.shown, GUI.drawing) = (GUI.drawing, GUI.shown);
			GUI.drawing.Clear();
			foreach (Object o in destroying.ToArray()) Remove(o);
			destroying.Clear();
			if (levelToLoad != null)
			{
				foreach (GameObject o in objects.ToArray()) Remove(o);
				Application.loadedLevelName = levelToLoad;
				levelToLoad = null;
			}
			mouseDown = false;
			Time.time += deltaTime;
		}

		// A fresh start: no objects, no saved data, time at zero, sound on.
		public static void Reset()
		{
			foreach (GameObject o in objects.ToArray()) Remove(o);
			destroying.Clear();
			invokes.Clear();
			coroutines.Clear();
			started.Clear();
			log.Clear();
			levelToLoad = null;
			tapPending = mouseDown = false;
			tapped = released = null;
			Time.time = Time.deltaTime = 0f;
			Application.loadedLevelName = "";
			PlayerPrefs.DeleteAll();
			AudioListener.pause = false;
			GUI.shown.Clear();
		}

		static List<MonoBehaviour> Live()
		{
			List<MonoBehaviour> live = new List<MonoBehaviour>();
			foreach (GameObject o in objects.ToArray())
				if (o.active)
					foreach (Component c in o.components)
						if (c is MonoBehaviour b && b.enabled) live.Add(b);
			return live;
		}

		static void Move(GameObject o, float dt)
		{
			Rigidbody2D body2D = o.rigidbody2D;
			if (body2D != null && !body2D.isKinematic)
			{
				body2D.velocity.y += gravity * dt;
				o.transform.position += body2D.velocity * dt;
			}
			Rigidbody body = o.rigidbody;
			if (body != null)
			{
				if (body.useGravity) body.velocity.y += gravity * dt;
				o.transform.position += body.velocity * dt;
			}
		}

		static void Remove(Object o)
		{
			o.destroyed = true;
			if (o is Component c) c.gameObject.components.Remove(c);
			if (o is GameObject g)
			{
				objects.Remove(g);
				foreach (Component part in g.components) part.destroyed = true;
			}
		}

		internal static void Print(string line)
		{
			Console.WriteLine(line);
			log.Add(line);
		}

		// Calls a method of the behaviour by name, private or not, passing the value where it takes one.
		internal static object Call(MonoBehaviour behaviour, string name, object value = null)
		{
			for (Type t = behaviour.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
			{
				MethodInfo method = t.GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (method == null) continue;
				object[] args = method.GetParameters().Length == 1 ? new[] { value } : null;
				return method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, args, null);
			}
			return null;
		}

		// Instantiate: a copy in the scene, its components' fields copied, then woken.
		internal static GameObject Copy(GameObject original)
		{
			GameObject copy = new GameObject(original.name + "(Clone)") { tag = original.tag, active = original.active };
			foreach (Component c in original.components)
			{
				Component part = c is Transform ? copy.transform : (Component)Activator.CreateInstance(c.GetType());
				for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
					foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
						f.SetValue(part, f.GetValue(c));
				if (part is Transform) continue;
				part.gameObject = copy;
				copy.components.Add(part);
			}
			foreach (Component part in copy.components.ToArray())
				if (part is MonoBehaviour b) Call(b, "Awake");
			return copy;
		}
	}
}
