using UnityEngine;

public class Scene2 : SceneScript {

	void Start ()
	{
		GameManager.Instance.cutter1st = true;
		GameManager.Instance.cutter2nd = false;
		GameManager.Instance.cutter3rd = false;
		GameManager.Instance.cutter4th = false;

		handOn("cutter", 3f, -1.05f);
	}

	public void firstCut()
	{
		cut("cutterD");
	}

	public void potato21cut()
	{
		cut("cutterD");
	}

	public void potato31cut()
	{
		cut("cutterD");
	}

	public void potato41cut()
	{
		cut("allCut");
	}

	void cut(string then)
	{
		iTween.PunchPosition(GameObject.Find("cutter"), iTween.Hash("x", 0.5f, "time", 1f));

		GameObject.Find("cutter").GetComponent<AudioSource>().Play();

		iTween.MoveTo(GameObject.Find("cutter"), iTween.Hash
			(
				"x", 3f,
				"y", -1.6f,
				"time", 0.5f,
				"delay", 1f,
				"easetype", iTween.EaseType.linear,
				"oncomplete", then,
				"oncompletetarget", gameObject
			)
		);
	}

	// Drag leaves the flag of the cut just made true: it passes to the flag of the next cut.
	// (Set at the drop, the next flag would make Drag call the next cut in the same frame.)
	void cutterD()
	{
		GameManager.Instance.cutter4th = GameManager.Instance.cutter3rd;
		GameManager.Instance.cutter3rd = GameManager.Instance.cutter2nd;
		GameManager.Instance.cutter2nd = GameManager.Instance.cutter1st;
		GameManager.Instance.cutter1st = false;

		handOn("cutter", 3f, -1.05f);
	}

	void allCut()
	{
		nextIn(4.133186f, 1.394883f);
	}

	void next()
	{
		Application.LoadLevel("Scene4");
	}
}
