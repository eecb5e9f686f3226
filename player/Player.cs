/*
 * Runs the game without a screen, as a text console. Main makes a Player for the level named on
 * the command line (Scene1 by default), prints the command help, and then passes each typed line
 * to Do and prints the text it returns. The constructor points Engine at the build list and at
 * Build, which reads a level's scene resource and creates its objects and components. Each command
 * drives Engine.Frame together with the mouse state. Do then adds a status line and the engine
 * log, so each command yields one string that tests can check.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;

// The host's part, in place of the Unity player: it builds each level's objects from its file in
// scenes/ (in place of the engine's scene files), runs the frames and takes typed commands.
public class Player
{
	// The build order that Drag.cs's level numbers imply; index 0 is named by no code.
	public static readonly string[] build = { null, "Scene1", "Scene2", "Scene4", "Scene5", "Scene6", "Scene7", "Scene8" };

	/// <summary>
	/// Printed at start-up and again for any unknown or malformed command.
	/// </summary>
	const string commands = "commands: drag NAME X Y [SECONDS] | click NAME | wait SECONDS | look";

	public static void Main(string[] args)
	{
		var player = new Player(args.Length > 0 ? args[0] : "Scene1");
		Console.WriteLine(commands);
		// "wait 0" runs no frames, so this prints only the starting status and whatever the first
		// load and frame logged.
		Console.Write(player.Do("wait 0"));
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			Console.Write(player.Do(line));
		}
	}

	public Player(string level)
	{
		// Both must be set before Load, which looks the level's index up in buildOrder and then
		// calls buildLevel.
		Engine.buildOrder = build;
		Engine.buildLevel = Build;
		// The log is static and lives for the whole process, so a new Player clears out whatever
		// an earlier one left behind.
		Engine.log.Clear();
		Engine.Load(level);
		// One frame runs the Start of every new script before the first command arrives.
		Engine.Frame();
	}

	public string Do(string line)
	{
		var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		var output = new StringBuilder();
		if (words.Length == 0 || words[0].StartsWith("#"))
		{
			return "";
		}
		// Engine swaps levels only at the end of a frame, so comparing against this index shows
		// whether the command loaded a new level.
		int level = Application.loadedLevel;
		try
		{
			switch (words[0])
			{
				// Missing words raise IndexOutOfRangeException and bad numbers raise
				// FormatException; both are caught below and answered with the help text. SECONDS
				// defaults to 0.
				case "drag": Drag(words[1], Number(words[2]), Number(words[3]), words.Length > 4 ? Number(words[4]) : 0, output); break;
				case "click": Click(words[1], output); break;
				case "wait": Frames(Number(words[1])); break;
				case "look": Look(output); break;
				default: output.AppendLine(commands); break;
			}
		}
		catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException)
		{
			output.AppendLine(commands);
		}
		if (Application.loadedLevel != level)
		{
			// The extra frame runs the new level's Start methods before its status is printed.
			Engine.Frame();
		}
		Status(output);
		return output.ToString();
	}

	static float Number(string word)
	{
		// Invariant culture makes "-2.9" parse with a dot whatever the machine's locale.
		return float.Parse(word, CultureInfo.InvariantCulture);
	}

	static void Frames(float seconds)
	{
		// Seconds are rounded to whole 60 Hz frames, e.g. 1.5 s gives 90 frames and 0.3 s gives
		// 18.
		for (int i = 0; i < Math.Round(seconds / Engine.frameTime); i++)
		{
			Engine.Frame();
		}
	}

	// Presses on the object, moves it to (x, y) over ten frames, holds it there, and lets go.
	static void Drag(string name, float x, float y, float seconds, StringBuilder output)
	{
		var target = GameObject.Find(name);
		// Only objects that have a BoxCollider are offered for picking up.
		if (target == null || target.GetComponent<BoxCollider>() == null)
		{
			output.AppendLine(name + " can't be picked up now");
			return;
		}
		var from = target.transform.position;
		// The pointer starts over the object, so OnMouseDown sees it in place.
		Input.mousePosition = Camera.main.WorldToScreenPoint(from);
		Engine.Press(target);
		// This frame sends OnMouseDown, and the mouse then counts as held.
		Engine.Frame();
		var arrow = GameObject.Find("Arrow");
		if (arrow != null && arrow.GetComponent<tk2dSprite>().color.a > 0)
		{
			output.AppendLine("while you held " + name + ", the arrow pointed at " + Place(arrow.transform.position));
		}
		for (int i = 1; i <= 10; i++)
		{
			// Ten equal steps, each a frame that sends OnMouseDrag; e.g. from (-3, 0) to (1, 1)
			// the first step lands at (-2.6, 0.1).
			Input.mousePosition = Camera.main.WorldToScreenPoint(new Vector3(from.x + (x - from.x) * i / 10, from.y + (y - from.y) * i / 10));
			Engine.Frame();
		}
		Frames(seconds);
		Engine.Release();
		// This frame sends OnMouseUp and clears the pressed object.
		Engine.Frame();
		// Destroyed objects leave at the end of the frame, so a drop that removed the object
		// prints nothing here.
		if (GameObject.Find(name) == target)
		{
			output.AppendLine("you let go of " + name + " at " + Place(target.transform.position));
		}
	}

	static void Click(string name, StringBuilder output)
	{
		var target = GameObject.Find(name);
		// A disabled button passes this check, but its Click then records nothing.
		if (target == null || target.GetComponent<tk2dButton>() == null || !OnScreen(target))
		{
			output.AppendLine("there is no button " + name + " on the screen");
			return;
		}
		target.GetComponent<tk2dButton>().Click();
		// The button sends its message from its own Update, so a frame has to run.
		Engine.Frame();
	}

	static bool OnScreen(GameObject target)
	{
		var p = Camera.main.WorldToScreenPoint(target.transform.position);
		// Edges are inclusive: world x from -5.69 to 5.69 and y from -3.2 to 3.2.
		return p.x >= 0 && p.y >= 0 && p.x <= Camera.main.pixelWidth && p.y <= Camera.main.pixelHeight;
	}

	static void Look(StringBuilder output)
	{
		foreach (var o in Engine.objects)
		{
			var t = o.transform;
			var sprite = o.GetComponent<tk2dSprite>();
			output.Append("  " + o.name + " at " + Place(t.position) + ", scale " + Place(t.localScale));
			if (sprite != null)
			{
				output.Append(", alpha " + Math.Round(sprite.color.a, 2) + ", sprite " + sprite.Collection.spriteNames[sprite.spriteId]);
			}
			output.AppendLine(o.GetComponent<BoxCollider>() != null ? ", can be picked up" : "");
		}
	}

	static void Status(StringBuilder output)
	{
		output.Append("level " + Application.loadedLevel + " " + build[Application.loadedLevel]);
		foreach (var arrow in Engine.objects.Where(o => o.name.StartsWith("Arrow")))
		{
			output.Append(" | " + arrow.name + " at " + Place(arrow.transform.position) + (arrow.GetComponent<tk2dSprite>().color.a > 0 ? " shown" : " hidden"));
		}
		output.Append(" | pick up: " + string.Join(", ", Engine.objects.Where(o => o.GetComponent<BoxCollider>() != null).Select(o => o.name)));
		// Only enabled buttons that are on screen are listed as clickable.
		output.AppendLine(" | click: " + string.Join(", ", Engine.objects.Where(o => o.GetComponent<tk2dButton>() != null && o.GetComponent<tk2dButton>().enabled && OnScreen(o)).Select(o => o.name)));
		foreach (var happened in Engine.log)
		{
			output.AppendLine("  " + happened);
		}
		// Clearing the log means each event is printed exactly once.
		Engine.log.Clear();
	}

	static string Place(Vector3 p)
	{
		// Up to two decimals with trailing zeros dropped, e.g. 2.40 prints as 2.4.
		return string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##})", p.x, p.y);
	}

	// A line of a scene file: NAME X Y, then what the object holds: script (the game's script of its
	// name), sprite[=NAME], alpha=A, scale=S, audio, particles, animator, button=TARGET.MESSAGE.
	static void Build(string level)
	{
		// Buttons are wired only after every line has been read, because a button's target may
		// appear later in the file.
		var buttons = new List<KeyValuePair<tk2dButton, string>>();
		// The embedded resource is named exactly as the level.
		using var file = typeof(Player).Assembly.GetManifestResourceStream(level);
		using var reader = new StreamReader(file);
		foreach (var line in reader.ReadToEnd().Split('\n'))
		{
			var words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0 || words[0].StartsWith("#")) continue;
			var o = new GameObject(words[0]);
			o.transform.localPosition = new Vector3(Number(words[1]), Number(words[2]));
			foreach (var word in words.Skip(3))
			{
				var part = word.Split('=');
				switch (part[0])
				{
					// The script's type is looked up by the object's own name in the assembly that
					// holds SceneScript.
					case "script": o.AddComponent(typeof(SceneScript).Assembly.GetType(o.name)); break;
					case "sprite":
						var sprite = o.AddComponent<tk2dSprite>();
						// An unseen sprite name is added to the shared collection and receives the
						// next id.
						sprite.SetSprite(sprite.Collection.GetSpriteIdByName(part.Length > 1 ? part[1] : o.name));
						break;
					// This sets the colour of the sprite already added, so sprite must come
					// earlier on the same line.
					case "alpha": o.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, Number(part[1])); break;
					case "scale": o.transform.localScale = new Vector3(Number(part[1]), Number(part[1]), 1); break;
					case "audio": o.AddComponent<AudioSource>(); break;
					case "particles": o.AddComponent<ParticleSystem>(); break;
					case "animator": o.AddComponent<tk2dSpriteAnimator>(); break;
					case "button": buttons.Add(new KeyValuePair<tk2dButton, string>(o.AddComponent<tk2dButton>(), part[1])); break;
				}
			}
		}
		foreach (var button in buttons)
		{
			// TARGET.MESSAGE is split at the dot.
			button.Key.targetObject = GameObject.Find(button.Value.Split('.')[0]);
			button.Key.messageName = button.Value.Split('.')[1];
		}
	}
}
