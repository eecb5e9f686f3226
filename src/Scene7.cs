/*
 * Hands on the grilled chicken, then the first grilled potato, then slides the next button in;
 * next loads Scene8.
 */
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
		nextIn(4.133186f, 1.394883f);
	}
	
	void next()
	{
		Application.LoadLevel("Scene8");
	}
}
