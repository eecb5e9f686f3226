using UnityEngine;

// Keeps the arrow bobbing up and down, one iTween after another, until it is removed.
public class DownArrowEffect : MonoBehaviour {

	protected string axis = "y";
	float step = -0.15f;

	void Start () {
		bob();
	}

	void bob()
	{
		step = -step;
		float from = axis == "y" ? transform.localPosition.y : transform.localPosition.x;

		iTween.MoveTo(gameObject, iTween.Hash
			(
				axis, from + step,
				"time", 0.4f,
				"easetype", iTween.EaseType.linear,
				"oncomplete", "bob"
			)
		);
	}
}
