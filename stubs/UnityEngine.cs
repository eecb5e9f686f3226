// Stand-in for the Unity engine (UnityEngine), which no package registry serves: not Unity, only the
// members this game's scripts call, with Unity's behaviour kept where the scripts rely on it.
// The frame loop that Unity runs is in Engine.cs; the player drives it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		internal bool destroyed;

		// As in Unity, the object goes at the end of the frame.
		public static void Destroy(Object obj)
		{
			if (obj != null && !obj.destroyed)
			{
				obj.destroyed = true;
				Engine.toDestroy.Add(obj);
			}
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public readonly Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public static GameObject Find(string name)
		{
			return Engine.objects.Find(o => o.name == name);
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
			{
				if (!components.Any(c => required.requiredComponent.IsInstanceOfType(c)))
				{
					AddComponent(required.requiredComponent);
				}
			}
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		// Calls the method of that name on every script of the object, as Unity's SendMessage does.
		public void SendMessage(string methodName)
		{
			bool received = false;
			foreach (var script in components.OfType<MonoBehaviour>().ToList())
			{
				received |= Engine.Call(script, methodName);
			}
			if (!received)
			{
				Engine.log.Add("error: SendMessage " + methodName + " has no receiver on " + name);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	// No parents here, so local is world.
	public class Transform : Component
	{
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Quaternion localRotation;

		public Vector3 position { get { return localPosition; } set { localPosition = value; } }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		// As in Unity, the routine runs at once up to its first yield.
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			var coroutine = new Coroutine { owner = this, routine = routine, frame = Engine.frame };
			Engine.coroutines.Add(coroutine);
			coroutine.Step();
			return coroutine;
		}
	}

	public class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal float resumeAt;
		internal int frame;

		internal void Step()
		{
			bool more = false;
			Engine.Run(owner, () => more = routine.MoveNext());
			var wait = more ? routine.Current as WaitForSeconds : null;
			resumeAt = wait == null ? Time.time : Time.time + wait.seconds;
			if (!more)
			{
				Engine.coroutines.Remove(this);
			}
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public Type requiredComponent;

		public RequireComponent(Type requiredComponent)
		{
			this.requiredComponent = requiredComponent;
		}
	}

	public class BoxCollider : Component
	{
	}

	public class AudioSource : Behaviour
	{
		public void Play() { Engine.log.Add("sound " + name); }
		/// <summary>
		/// Stop does nothing in this stub, unlike Unity, which stops the playing clip.
		/// </summary>
		public void Stop() { }
	}

	public class ParticleSystem : Component
	{
		/// <summary>
		/// A settable field in this stub, unlike Unity, where isPlaying is read-only and follows
		/// the system's own playback.
		/// </summary>
		public bool isPlaying;

		public void Play() { isPlaying = true; Engine.log.Add("particles " + name); }
		public void Stop() { isPlaying = false; }
	}

	// An orthographic camera at the origin showing 16:9, 1138 x 640 pixels, 100 to a world unit:
	// x from -5.69 to 5.69, y from -3.2 to 3.2.
	public class Camera : Behaviour
	{
		public static readonly Camera main = new Camera();

		public int pixelWidth { get { return 1138; } }
		public int pixelHeight { get { return 640; } }

		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			return new Vector3((p.x - pixelWidth / 2) / 100f, (p.y - pixelHeight / 2) / 100f, p.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			return new Vector3(p.x * 100f + pixelWidth / 2, p.y * 100f + pixelHeight / 2, p.z);
		}
	}

	public static class Input
	{
		public static Vector3 mousePosition;
	}

	public static class Time
	{
		public static float time;
		public static float deltaTime;
	}

	public static class Cursor
	{
		public static bool visible = true;
	}

	public static class Application
	{
		public static int loadedLevel;

		// As in Unity, the level changes at the end of the frame.
		public static void LoadLevel(string name)
		{
			Engine.levelToLoad = name;
		}
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y) { this.x = x; this.y = y; }

		public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y); }
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y) : this(x, y, 0) { }
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public struct Quaternion
	{
		public Vector3 eulerAngles;

		public static Quaternion Euler(float x, float y, float z)
		{
			return new Quaternion { eulerAngles = new Vector3(x, y, z) };
		}
	}
}
