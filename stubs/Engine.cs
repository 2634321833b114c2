// A plain stand-in for the Unity engine (UnityEngine.dll), which no package registry here serves.
// It holds only the types and members that the scripts in src/ call, written from how they call
// them, and the internal hooks through which player/ does the engine's part: the loaded scene,
// frames, coroutines, game time, saving and loading levels. Drawing is in GUI.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("player")]

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }
	}

	public class GameObject : Object
	{
		// The objects of the loaded scene, which Find searches.
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
		}

		public static GameObject Find(string name)
		{
			return scene.Find(o => o.name == name);
		}

		public Component GetComponent(Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		internal Component AddComponent(Type type)
		{
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
		public static void print(object message)
		{
			Debug.Log(message);
		}

		// Runs the routine at once up to its first yield; Coroutine.RunDue resumes it later.
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			var coroutine = new Coroutine(routine);
			coroutine.Resume();
			return coroutine;
		}

		public Coroutine StartCoroutine_Auto(IEnumerator routine)
		{
			return StartCoroutine(routine);
		}
	}

	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public sealed class Coroutine : YieldInstruction
	{
		// The coroutines of the loaded scene: loading another scene stops them all.
		internal static readonly List<Coroutine> running = new List<Coroutine>();
		readonly IEnumerator routine;
		float resumeAt;

		internal Coroutine(IEnumerator routine)
		{
			this.routine = routine;
			running.Add(this);
		}

		internal void Resume()
		{
			if (!routine.MoveNext())
			{
				running.Remove(this);
				return;
			}
			var wait = routine.Current as WaitForSeconds;
			resumeAt = Time.time + (wait == null ? 0 : wait.seconds);
		}

		// Resumes each coroutine whose wait has passed in game time.
		internal static void RunDue()
		{
			foreach (var coroutine in running.ToArray())
				if (Time.time >= coroutine.resumeAt)
					coroutine.Resume();
		}
	}

	public static class Time
	{
		// Game time goes on by a fixed step each frame.
		internal const float step = 0.1f;
		internal static int frames;

		public static float time
		{
			get { return frames * step; }
		}
	}

	public static class Random
	{
		static readonly System.Random generator = new System.Random();

		// As in Unity, the maximum is excluded.
		public static int Range(int min, int max)
		{
			return generator.Next(min, max);
		}
	}

	public static class Debug
	{
		// Where logged lines and played sounds are printed.
		internal static TextWriter output = Console.Out;

		public static void Log(object message)
		{
			output.WriteLine("log: " + message);
		}
	}

	public static class Application
	{
		// Read by the player at the end of the frame.
		internal static string levelToLoad;
		internal static bool quitting;

		public static void LoadLevel(string name)
		{
			levelToLoad = name;
		}

		public static void Quit()
		{
			quitting = true;
		}
	}

	public static class Screen
	{
		public static int width
		{
			get { return 1080; }
		}

		public static int height
		{
			get { return 1920; }
		}
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class AudioClip : Object
	{
	}

	// A device: no sound is made, the clip that played is printed.
	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			Debug.output.WriteLine("sound: " + clip.name);
		}
	}

	// Kept in a plain text file, a line a key: its type, the key and the value, split by tabs.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		static string path;
		static bool changed;

		internal static void Open(string file)
		{
			path = file;
			values.Clear();
			changed = false;
			if (!File.Exists(file))
				return;
			foreach (var line in File.ReadAllLines(file))
			{
				var parts = line.Split('\t', 3);
				if (parts.Length == 3)
					values[parts[1]] = parts[0] == "int" ? int.Parse(parts[2], CultureInfo.InvariantCulture) : parts[2];
			}
		}

		// The player saves at the end of each frame in which a value was set.
		internal static void Save()
		{
			if (!changed)
				return;
			var lines = new List<string>();
			foreach (var pair in values)
				lines.Add((pair.Value is int ? "int" : "string") + "\t" + pair.Key + "\t" + Convert.ToString(pair.Value, CultureInfo.InvariantCulture));
			File.WriteAllLines(path, lines);
			changed = false;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
			changed = true;
		}

		public static void SetString(string key, string value)
		{
			values[key] = value;
			changed = true;
		}

		public static int GetInt(string key)
		{
			return GetInt(key, 0);
		}

		public static int GetInt(string key, int defaultValue)
		{
			object value;
			return values.TryGetValue(key, out value) && value is int ? (int)value : defaultValue;
		}

		public static string GetString(string key)
		{
			object value;
			return values.TryGetValue(key, out value) && value is string ? (string)value : "";
		}
	}
}
