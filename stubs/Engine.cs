// Stand-in for the Unity engine's running (part of the UnityEngine stand-in): the frames that Unity
// runs, which the player drives. Each frame: Start once for new scripts, the mouse messages, Update,
// the coroutines; then what was destroyed goes, and a level asked for is loaded.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float frameTime = 1f / 60;

		public static readonly List<GameObject> objects = new List<GameObject>();

		// What the frames did that a player hears or sees besides the objects: sounds, particles, errors.
		public static readonly List<string> log = new List<string>();

		// The host's part: the level names by build index, and what puts a level's objects in place.
		public static string[] buildOrder;
		public static Action<string> buildLevel;

		internal static readonly List<Object> toDestroy = new List<Object>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static string levelToLoad;

		enum Mouse { None, Down, Held, Up }
		static Mouse mouse;
		static GameObject pressed;
		internal static int frame;

		public static void Load(string name)
		{
			int index = Array.IndexOf(buildOrder, name);
			if (index < 1)
			{
				log.Add("error: level " + name + " is not in the build");
				return;
			}
			objects.Clear();
			coroutines.Clear();
			toDestroy.Clear();
			pressed = null;
			mouse = Mouse.None;
			Application.loadedLevel = index;
			buildLevel(name);
		}

		// The mouse button goes down on the object at the next frame (Input.mousePosition is the host's).
		public static void Press(GameObject target)
		{
			pressed = target;
			mouse = Mouse.Down;
		}

		public static void Release()
		{
			mouse = Mouse.Up;
		}

		public static void Frame()
		{
			frame++;
			Time.deltaTime = frameTime;
			Time.time += frameTime;
			var scripts = objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
			foreach (var script in scripts.Where(s => !s.started && s.enabled && !s.destroyed))
			{
				script.started = true;
				Call(script, "Start");
			}
			if (pressed != null && pressed.components.Any(c => c is BoxCollider && !c.destroyed))
			{
				string message = mouse == Mouse.Down ? "OnMouseDown" : mouse == Mouse.Up ? "OnMouseUp" : "OnMouseDrag";
				foreach (var script in pressed.components.OfType<MonoBehaviour>().ToList())
				{
					Call(script, message);
				}
			}
			if (mouse == Mouse.Down) mouse = Mouse.Held;
			if (mouse == Mouse.Up) { mouse = Mouse.None; pressed = null; }
			foreach (var script in scripts.Where(s => s.started && s.enabled && !s.destroyed))
			{
				Call(script, "Update");
			}
			foreach (var coroutine in coroutines.ToList())
			{
				if (coroutines.Contains(coroutine) && coroutine.resumeAt <= Time.time && coroutine.frame != frame)
				{
					coroutine.frame = frame;
					coroutine.Step();
				}
			}
			foreach (var gone in toDestroy)
			{
				if (gone is Component component) component.gameObject.components.Remove(component);
				if (gone is GameObject gameObject) objects.Remove(gameObject);
			}
			toDestroy.Clear();
			if (levelToLoad != null)
			{
				string name = levelToLoad;
				levelToLoad = null;
				Load(name);
			}
		}

		// Calls a script's method by name, as Unity calls its messages; false where it has none.
		internal static bool Call(Component script, string methodName)
		{
			for (var type = script.GetType(); type != null; type = type.BaseType)
			{
				var method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (method != null)
				{
					Run(script, () => method.Invoke(script, null));
					return true;
				}
			}
			return false;
		}

		// As in Unity, a script's exception is logged and the frame goes on.
		internal static void Run(Component script, Action action)
		{
			try
			{
				action();
			}
			catch (Exception e)
			{
				if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
				log.Add("error: " + e.GetType().Name + " in " + script.GetType().Name + " on " + script.name + ": " + e.Message);
			}
		}
	}
}
