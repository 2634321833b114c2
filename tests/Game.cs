using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ScenePlayer;
using Xunit;

// The scripts' statics are shared by every scene and test, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts a scene through the player's scene table, on a PlayerPrefs file of its own, and drives it
// with the player's commands.
public sealed class Game : IDisposable
{
	// The scripts' static fields as the program starts, taken before any test has run.
	static readonly Dictionary<FieldInfo, object> launch = typeof(General).Assembly.GetTypes()
		.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
		.Where(f => !f.IsLiteral && !f.IsInitOnly)
		.ToDictionary(f => f, f => f.GetValue(null));

	readonly string prefs = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".prefs");
	public readonly StringWriter Output = new StringWriter();
	public Player Player { get; private set; }

	public Game(string scene)
	{
		Start(scene);
	}

	// A new start of the program on the same PlayerPrefs file.
	public void Start(string scene)
	{
		foreach (var field in launch)
			field.Key.SetValue(null, field.Value);
		Player = new Player(prefs, Output);
		Player.Start(scene);
	}

	public Game Do(params string[] commands)
	{
		foreach (var command in commands)
			Player.Run(command);
		return this;
	}

	// Whether a control on the screen shows exactly this text or <picture>.
	public bool Shows(string text)
	{
		return Player.Screen.Any(line => line.EndsWith(") " + text));
	}

	// Opens each tab in turn: its view shows and the view open before is gone.
	public void OpenEachTab(string home, params (string tab, string view)[] tabs)
	{
		var before = home;
		foreach (var (tab, view) in tabs)
		{
			Do("click " + tab);
			Assert.True(Shows(view), view);
			Assert.False(Shows(before), before);
			before = view;
		}
	}

	public void Dispose()
	{
		File.Delete(prefs);
	}
}
