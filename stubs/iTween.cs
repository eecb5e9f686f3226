// Stand-in for iTween, which no package registry serves: only the members this game's scripts call,
// tweening for real over the engine's frames. Each tween is a component on the object it moves, and
// at its end sends "oncomplete" to "oncompletetarget" (the tweened object when none is given).
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeOutBack, easeOutElastic }

	string type;
	Hashtable args;
	float elapsed;
	bool begun;
	Vector3 from, to;

	public static Hashtable Hash(params object[] args)
	{
		var hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			hash[args[i]] = args[i + 1];
		}
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args) { Launch(target, "move", args); }
	public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, "scale", args); }
	public static void PunchPosition(GameObject target, Hashtable args) { Launch(target, "punch", args); }

	public static void Stop(GameObject target)
	{
		foreach (var tween in target.components.OfType<iTween>())
		{
			Destroy(tween);
		}
	}

	// A new move or scale replaces the one of its kind still running on the object.
	static void Launch(GameObject target, string type, Hashtable args)
	{
		if (type != "punch")
		{
			End(target, type);
		}
		var tween = target.AddComponent<iTween>();
		tween.type = type;
		tween.args = args;
	}

	// A punch ends where it began; a move that begins takes the place over from a punch still running.
	static void End(GameObject target, string type)
	{
		foreach (var tween in target.components.OfType<iTween>().Where(t => t.type == type && !t.destroyed))
		{
			if (type == "punch" && tween.begun)
			{
				target.transform.localPosition = tween.from;
			}
			Destroy(tween);
		}
	}

	float Number(string key, float otherwise)
	{
		return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : otherwise;
	}

	void Update()
	{
		if (destroyed) return;
		elapsed += Time.deltaTime;
		float delay = Number("delay", 0), time = Number("time", 1);
		if (elapsed < delay) return;
		if (!begun)
		{
			begun = true;
			if (type == "move") End(gameObject, "punch");
			from = type == "scale" ? transform.localScale : transform.localPosition;
			to = type == "punch" ? new Vector3(Number("x", 0), Number("y", 0)) : new Vector3(Number("x", from.x), Number("y", from.y), Number("z", from.z));
		}
		float t = time <= 0 ? 1 : Math.Min(1, (elapsed - delay) / time);
		if (type == "punch")
		{
			float swing = (float)(Math.Sin(t * Math.PI * 4) * (1 - t));
			transform.localPosition = from + new Vector3(to.x * swing, to.y * swing);
		}
		else
		{
			float e = Ease(t);
			var value = from + new Vector3((to.x - from.x) * e, (to.y - from.y) * e, (to.z - from.z) * e);
			if (type == "scale") transform.localScale = value; else transform.localPosition = value;
		}
		if (t >= 1)
		{
			Destroy(this);
			if (args.ContainsKey("oncomplete"))
			{
				var target = args.ContainsKey("oncompletetarget") ? (GameObject)args["oncompletetarget"] : gameObject;
				target.SendMessage((string)args["oncomplete"]);
			}
		}
	}

	float Ease(float t)
	{
		var ease = args.ContainsKey("easetype") ? (EaseType)args["easetype"] : EaseType.linear;
		if (ease == EaseType.easeOutBack)
		{
			float s = 1.70158f, u = t - 1;
			return 1 + (s + 1) * u * u * u + s * u * u;
		}
		if (ease == EaseType.easeOutElastic && t > 0 && t < 1)
		{
			return (float)(Math.Pow(2, -10 * t) * Math.Sin((t * 10 - 0.75) * 2 * Math.PI / 3) + 1);
		}
		return t;
	}
}
