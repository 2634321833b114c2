// The start: a short console player that does the engine's part for the scripts in src/, and no
// more. It builds each scene from its table, calls the scripts' Start, Update and OnGUI by name as
// Unity does, runs frames with the input of one command each and prints what the screen shows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using UnityEngine;

namespace ScenePlayer
{
	public sealed class Player
	{
		// Each scene is one object, "Main Camera", with these components in this order.
		public static readonly Dictionary<string, Type[]> Scenes = new Dictionary<string, Type[]>
		{
			{ "Menu", new[] { typeof(Menu) } },
			{ "General", new[] { typeof(General), typeof(Stats), typeof(Commands), typeof(Matches), typeof(dbcard2), typeof(other), typeof(SaveData), typeof(AudioSource) } },
			{ "Career", new[] { typeof(Career), typeof(stats3), typeof(commands1), typeof(savedatac), typeof(AudioSource) } },
			{ "test", new[] { typeof(test) } },
			{ "Profile", new[] { typeof(Profile) } },
		};

		readonly TextWriter output;
		List<Component> components = new List<Component>();
		List<Control> shown = new List<Control>();

		public string Scene { get; private set; }
		public bool Ended { get; private set; }

		// The controls of the frame printed last, as printed: kind, rect and text or <picture>.
		public List<string> Screen { get; } = new List<string>();

		public Player(string prefsFile, TextWriter output)
		{
			this.output = output;
			Debug.output = output;
			PlayerPrefs.Open(prefsFile);
			Application.levelToLoad = null;
			Application.quitting = false;
		}

		// Loads the first scene and prints its first frame.
		public void Start(string scene)
		{
			Load(scene);
			Show();
		}

		// One command: a frame that carries its input, then a frame without input, which is printed.
		public void Run(string line)
		{
			output.WriteLine("> " + line);
			var words = line.Trim().Split(' ', 2);
			var argument = words.Length > 1 ? words[1].Trim() : "";
			switch (words[0])
			{
				case "click":
					float x, y;
					if (!Point(argument, out x, out y) && !Button(argument, out x, out y))
					{
						output.WriteLine("no button \"" + argument + "\" on the screen");
						return;
					}
					Frame(true, x, y, null);
					break;
				case "type":
					Frame(false, 0, 0, argument);
					break;
				case "wait":
					double seconds;
					if (!double.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
					{
						output.WriteLine("wait takes a number of seconds");
						return;
					}
					for (var frames = (int)Math.Round(seconds / Time.step); frames > 0 && !Ended; frames--)
						Frame(false, 0, 0, null);
					break;
				case "quit":
					Ended = true;
					return;
				default:
					output.WriteLine("unknown command: " + line);
					return;
			}
			if (!Ended)
				Show();
		}

		static bool Point(string argument, out float x, out float y)
		{
			var numbers = argument.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			x = y = 0;
			return numbers.Length == 2
				&& float.TryParse(numbers[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
				&& float.TryParse(numbers[1], NumberStyles.Float, CultureInfo.InvariantCulture, out y);
		}

		// The middle of the first button captioned exactly so on the screen shown last.
		bool Button(string caption, out float x, out float y)
		{
			var button = shown.Find(c => c.kind == "Button" && c.text == caption);
			x = button == null ? 0 : button.screenRect.x + button.screenRect.width / 2;
			y = button == null ? 0 : button.screenRect.y + button.screenRect.height / 2;
			return button != null;
		}

		void Load(string scene)
		{
			if (!Scenes.ContainsKey(scene))
			{
				output.WriteLine("no scene named " + scene);
				return;
			}
			GameObject.scene.Clear();
			Coroutine.running.Clear();
			GUI.focus = null;
			Scene = scene;
			var camera = new GameObject("Main Camera");
			components = new List<Component>();
			foreach (var type in Scenes[scene])
				components.Add(camera.AddComponent(type));
			foreach (var component in components)
				Placeholders(component);
			foreach (var component in components)
				Call(component, "Start");
		}

		// What a scene file would have held: a blank, named picture or clip for each empty field,
		// and a style for each style field.
		static void Placeholders(Component component)
		{
			foreach (var field in component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (field.GetValue(component) != null)
					continue;
				if (field.FieldType == typeof(Texture2D) || field.FieldType == typeof(AudioClip))
				{
					var placeholder = (UnityEngine.Object)Activator.CreateInstance(field.FieldType);
					placeholder.name = field.Name;
					field.SetValue(component, placeholder);
				}
				else if (field.FieldType == typeof(GUIStyle))
					field.SetValue(component, new GUIStyle());
			}
		}

		static void Call(Component component, string method)
		{
			var found = component.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
			if (found != null)
				found.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
		}

		// Update of each component, the coroutines that are due, then OnGUI of each component.
		void Frame(bool click, float x, float y, string typed)
		{
			Time.frames++;
			GUI.BeginFrame(click, x, y, typed);
			foreach (var component in components)
				Call(component, "Update");
			Coroutine.RunDue();
			foreach (var component in components)
				Call(component, "OnGUI");
			PlayerPrefs.Save();
			if (Application.quitting)
				Ended = true;
			else if (Application.levelToLoad != null)
			{
				var level = Application.levelToLoad;
				Application.levelToLoad = null;
				Load(level);
			}
		}

		void Show()
		{
			Frame(false, 0, 0, null);
			shown = new List<Control>(GUI.drawn);
			Screen.Clear();
			foreach (var control in shown)
			{
				var text = control.image != null ? "<" + control.image.name + ">" : control.text;
				if (control.kind == "Button" || control.kind == "TextField" || !string.IsNullOrEmpty(text))
					Screen.Add(string.Format(CultureInfo.InvariantCulture, "{0} ({1}, {2}, {3}, {4}) {5}", control.kind, control.rect.x, control.rect.y, control.rect.width, control.rect.height, text));
			}
			output.WriteLine(string.Format(CultureInfo.InvariantCulture, "== {0}, {1:0.0} s ==", Scene, Time.time));
			foreach (var line in Screen)
				output.WriteLine(line);
		}
	}
}
