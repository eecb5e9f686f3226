// Stand-in for 2D Toolkit (tk2d), which no package registry serves: only the members this game's
// scripts call. The art is blank: every sprite name is a blank frame, and every clip a blank second.
using System;
using System.Collections.Generic;
using UnityEngine;

public class tk2dSpriteCollectionData
{
	public readonly List<string> spriteNames = new List<string>();

	public int GetSpriteIdByName(string name)
	{
		if (!spriteNames.Contains(name))
		{
			spriteNames.Add(name);
		}
		return spriteNames.IndexOf(name);
	}
}

public class tk2dSprite : MonoBehaviour
{
	static readonly tk2dSpriteCollectionData blankArt = new tk2dSpriteCollectionData();

	public Color color = new Color(1, 1, 1, 1);
	public int SortingOrder;
	public int spriteId;

	public tk2dSpriteCollectionData Collection { get { return blankArt; } }

	public void SetSprite(int newSpriteId)
	{
		spriteId = newSpriteId;
	}
}

public class tk2dSpriteAnimationClip
{
	public float duration = 1f;
}

public class tk2dSpriteAnimator : MonoBehaviour
{
	public tk2dSpriteAnimationClip DefaultClip = new tk2dSpriteAnimationClip();
	public Action<tk2dSpriteAnimator, tk2dSpriteAnimationClip> AnimationCompleted;

	float playedFor = -1;

	public void Play()
	{
		playedFor = 0;
	}

	void Update()
	{
		if (playedFor >= 0 && (playedFor += Time.deltaTime) >= DefaultClip.duration)
		{
			playedFor = -1;
			if (AnimationCompleted != null)
			{
				AnimationCompleted(this, DefaultClip);
			}
		}
	}
}

// A click reaches the button through the host; while the button is enabled, its next Update sends
// its message to its target, and a disabled button, like tk2d's, hears no click.
public class tk2dButton : MonoBehaviour
{
	public GameObject targetObject;
	public string messageName;

	bool clicked;

	public void Click()
	{
		clicked = enabled;
	}

	void Update()
	{
		if (clicked)
		{
			clicked = false;
			targetObject.SendMessage(messageName);
		}
	}
}
