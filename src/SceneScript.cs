using UnityEngine;

// What every level's script does alike: Drag calls downArrow on each of them.
public class SceneScript : MonoBehaviour {

	public void downArrow(float pX, float pY)
	{
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
		
		iTween.Stop(GameObject.Find("Arrow"));
		
		if(GameObject.Find("Arrow").GetComponent<DownArrowEffect>()!= null)
		{
			Destroy(GameObject.Find("Arrow").GetComponent<DownArrowEffect>());
		}
		
		if(GameObject.Find("Arrow").GetComponent<LeftArrowEffect>()!= null)
		{
			Destroy(GameObject.Find("Arrow").GetComponent<LeftArrowEffect>());
		}
		
		GameObject.Find("Arrow").transform.localPosition = new Vector2(pX, pY);
		
		GameObject.Find("Arrow").AddComponent<DownArrowEffect>();
		
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1 ,1, 1);
	}

	// Hands the level on to the object: the arrow over it, and a Drag to pick it up with.
	protected void handOn(string objectName, float pX, float pY)
	{
		downArrow(pX, pY);

		GameObject.Find(objectName).AddComponent<Drag>();
	}

	// Hands the level on to the object under the flag that Drag tests for it.
	protected void handOn(ref bool flag, string objectName, float pX, float pY)
	{
		flag = true;
		handOn(objectName, pX, pY);
	}

	// A level's last step brings the next button in, as Scene4's del does.
	protected void nextIn(float pX, float pY)
	{
		iTween.MoveTo(GameObject.Find("next"), iTween.Hash
			(
				"x", pX,
				"y", pY,
				"time", 0.7f,
				"easetype", iTween.EaseType.easeOutElastic
			)
		);
	}
}
