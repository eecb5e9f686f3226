/*
 * Runs the grilling level in two passes over the same eight potato slices. In the first pass, each
 * slice is handed on under potatoslice1 to potatoslice8, clearing the flag of the slice before. In
 * the second pass, after the gas burns, the same slices are handed on again under potatoslice9 to
 * potatoslice16. The coated chicken then slides into place and is grilled under chickenG1 and
 * chickenG2. Start resets these flags because GameManager keeps them between levels, and next
 * loads Scene7.
 */
using UnityEngine;
using System.Collections;

public class Scene6 : SceneScript {
	
	// Use this for initialization
	void Start () {
	
		GameManager.Instance.potatoslice1 = false;
		GameManager.Instance.potatoslice2 = false;
		GameManager.Instance.potatoslice3 = false;
		GameManager.Instance.potatoslice4 = false;
		GameManager.Instance.potatoslice5 = false;
		GameManager.Instance.potatoslice6 = false;
		GameManager.Instance.potatoslice7 = false;
		GameManager.Instance.potatoslice8 = false;
		GameManager.Instance.potatoslice9 = false;
		GameManager.Instance.potatoslice10 = false;
		GameManager.Instance.potatoslice11 = false;
		GameManager.Instance.potatoslice12 = false;
		GameManager.Instance.potatoslice13 = false;
		GameManager.Instance.potatoslice14 = false;
		GameManager.Instance.potatoslice15 = false;
		GameManager.Instance.potatoslice16 = false;
		GameManager.Instance.chickenG1 = false;
		GameManager.Instance.chickenG2 = false;
		
		// The ref overload sets the flag to true before adding the Drag, so slice 1 is flagged
		// from the moment it can be picked up.
		handOn(ref GameManager.Instance.potatoslice1, "potatoslice1", -3.864605f, 0.2008144f);
	}
	
	public void potatoslice2D()
	{
		// Each step clears the flag of the slice just placed and raises the next one's; taken in
		// order, one of potatoslice1 to potatoslice8 is true at a time.
		GameManager.Instance.potatoslice1 = false;
		handOn(ref GameManager.Instance.potatoslice2, "potatoslice2", -3.73456f, -0.151265f);
	}
	
	public void potatoslice3D()
	{
		GameManager.Instance.potatoslice2 = false;
		handOn(ref GameManager.Instance.potatoslice3, "potatoslice3", -3.570704f, -0.1947833f);
	}
	
	public void potatoslice4D()
	{
		GameManager.Instance.potatoslice3 = false;
		handOn(ref GameManager.Instance.potatoslice4, "potatoslice4", -3.42877f, -0.2923632f);
	}
	
	public void potatoslice5D()
	{
		GameManager.Instance.potatoslice4 = false;
		handOn(ref GameManager.Instance.potatoslice5, "potatoslice5", -3.304577f, -0.2923632f);
	}
	
	public void potatoslice6D()
	{
		GameManager.Instance.potatoslice5 = false;
		handOn(ref GameManager.Instance.potatoslice6, "potatoslice6", -3.198126f, -0.3278468f);
	}
	
	public void potatoslice7D()
	{
		GameManager.Instance.potatoslice6 = false;
		handOn(ref GameManager.Instance.potatoslice7, "potatoslice7", -3.065063f, -0.389943f);
	}
	
	public void potatoslice8D()
	{
		GameManager.Instance.potatoslice7 = false;
		handOn(ref GameManager.Instance.potatoslice8, "potatoslice8", -2.887645f, -0.3633303f);
	}
	
	public void grilledPotato1()
	{
		GameManager.Instance.potatoslice8 = false;
		// potatoslice9 is raised here, at once, while potatoslice1 gets its second Drag only when
		// grill ends, because grill sets no flag itself.
		GameManager.Instance.potatoslice9 = true;
		
		StartCoroutine(grill("potatoslice1", -1.075057f, 0.2940881f));
	}
	
	// The gas burns a while under what was put on the grill; then it is handed on.
	IEnumerator grill(string food, float pX, float pY)
	{
		GameObject.Find("gas").GetComponent<ParticleSystem>().Play();
		
	// With this 3 s wait, grilledPotato1 hands on potatoslice1, with the arrow at (-1.075, 0.294),
	// 3 s after it is called.
	yield return new WaitForSeconds(3f);
		
		handOn(food, pX, pY);
	}
	
	public void grilledPotato2()
	{
		// From the second slice on, grilled slices are handed on at once, with no gas and no wait,
		// each under its own flag from potatoslice10 to potatoslice16.
		handOn(ref GameManager.Instance.potatoslice10, "potatoslice2", -0.7344435f, 0.0965739f);
	}
	
	public void grilledPotato3()
	{
		handOn(ref GameManager.Instance.potatoslice11, "potatoslice3", -0.3812149f, 0.1091895f);
	}
	
	public void grilledPotato4()
	{
		handOn(ref GameManager.Instance.potatoslice12, "potatoslice4", 0.022475f, 0.13442f);
	}
	
	public void grilledPotato5()
	{
		handOn(ref GameManager.Instance.potatoslice13, "potatoslice5", 0.3757038f, 0.1974965f);
	}
	
	public void grilledPotato6()
	{
		handOn(ref GameManager.Instance.potatoslice14, "potatoslice6", 0.7793938f, 0.2227273f);
	}
	
	public void grilledPotato7()
	{
		handOn(ref GameManager.Instance.potatoslice15, "potatoslice7", 1.157853f, 0.2605732f);
	}
	
	public void grilledPotato8()
	{
		handOn(ref GameManager.Instance.potatoslice16, "potatoslice8", 1.498466f, 0.2227274f);
	}
	
	public void chickenmove()
	{
		// The chicken slides to (-3.28, -1.75) over 1 s; iTween then sends chickenD to this
		// level's object, because oncompletetarget names gameObject and not the chicken.
		iTween.MoveTo(GameObject.Find("chickencoated"), iTween.Hash
			(
				"x", -3.28f,
				"y", -1.75f,
			 	"time", 1.0f,
			 	"easetype", iTween.EaseType.linear,
			 	"oncomplete", "chickenD",
			 	"oncompletetarget", gameObject
			)
		);
	}
	
	void chickenD()
	{
		// As in every handOn, the coordinates place the arrow over the chicken; the chicken itself
		// stays where the slide left it.
		handOn(ref GameManager.Instance.chickenG1, "chickencoated", -3.282738f, -1.200279f);
	}
	
	public void chickengrilled()
	{
		GameManager.Instance.chickenG1 = false;
		// chickenG2 is raised before the 3 s burn, as potatoslice9 is in grilledPotato1.
		GameManager.Instance.chickenG2 = true;
		
		StartCoroutine(grill("chickencoated", 0.1738589f, 0.4429601f));
	}
	
	void next()
	{
		Application.LoadLevel("Scene7");
	}
}
