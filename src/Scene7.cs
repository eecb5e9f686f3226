using UnityEngine;

public class Scene7 : SceneScript {
	
	// Use this for initialization
	void Start () {
		handOn("grilledchicken", 3.522168f, -1.46749f);
	}
	
	public void chickenS()
	{
		handOn("Gpotato1", 3.386422f, -0.04507152f);
	}
	
	public void PotatoS()
	{
		iTween.MoveTo(GameObject.Find("next"), iTween.Hash
			(
				"x", 4.133186f,
				"y", 1.394883f,
			 	"time", 0.7f,
			 	"easetype", iTween.EaseType.easeOutElastic
			)
		);
	}
	
	void next()
	{
		Application.LoadLevel("Scene8");
	}
}
