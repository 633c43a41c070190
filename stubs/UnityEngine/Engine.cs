// Stand-in for the Unity engine (Unity 4), not the engine: the static services the game's scripts call.
// Levels are not loaded from scenes here: the host builds the next level's objects itself.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "";

		// The scene is emptied and the level named at the end of the frame.
		public static void LoadLevel(string name)
		{
			Scene.Print("load level: " + name);
			Scene.levelToLoad = name;
		}

		public static void Quit()
		{
			Scene.Print("quit");
		}
	}

	// Saved data, held in memory.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key, int defaultValue = 0)
		{
			return ints.TryGetValue(key, out int value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}

		public static bool HasKey(string key)
		{
			return ints.ContainsKey(key);
		}

		public static void DeleteAll()
		{
			ints.Clear();
		}
	}

	public static class Screen
	{
		public static int width = 1024;
		public static int height = 768;
		public static bool fullScreen;

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
			fullScreen = fullscreen;
		}
	}

	public static class Input
	{
		// True in the frame after the host's tap.
		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && Scene.mouseDown;
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
	}

	public static class Random
	{
		static readonly System.Random numbers = new System.Random();

		public static float Range(float min, float max)
		{
			return min + (float)numbers.NextDouble() * (max - min);
		}
	}

	// OnGUI draws anew each frame: a line is printed for what was not on the screen in the last frame.
	public static class GUI
	{
		public static Color color = new Color(1f, 1f, 1f, 1f);
		internal static HashSet<string> shown = new HashSet<string>(), drawing = new HashSet<string>();

		public static void DrawTexture(Rect position, Texture image)
		{
			string line = "draw: " + (image != null ? image.name : "nothing") + " at " + position;
			if (drawing.Add(line) && !shown.Contains(line)) Scene.Print(line);
		}
	}
}
