using System;

namespace ScenePlayer
{
	public static class Program
	{
		// Starts the scene named first (Menu by default) with PlayerPrefs.txt in the working
		// directory, then runs one command a line from standard input until quit or its end.
		public static int Main(string[] args)
		{
			var scene = args.Length > 0 ? args[0] : "Menu";
			if (!Player.Scenes.ContainsKey(scene))
			{
				Console.Error.WriteLine("no scene named " + scene + "; the scenes: " + string.Join(", ", Player.Scenes.Keys));
				return 1;
			}
			var player = new Player("PlayerPrefs.txt", Console.Out);
			player.Start(scene);
			string line;
			while (!player.Ended && (line = Console.ReadLine()) != null)
				if (line.Trim().Length > 0)
					player.Run(line);
			return 0;
		}
	}
}
