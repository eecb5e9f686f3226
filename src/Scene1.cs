/*
 * Walks four potatoes through washing, one step per public call: each call gives the next object a
 * Drag and moves the arrow over it, and each brush step also raises that potato's brush flag.
 * Start clears the four brush flags first, because GameManager keeps them across levels. The order
 * runs dpotato, then brush, then the washed potato, four times over. After that, nextlevel slides
 * the next button in and next loads Scene2.
 */
using UnityEngine;
using System.Collections;

public class Scene1 : SceneScript {

	void Start ()
	{
		GameManager.Instance.brush1st = false;
		GameManager.Instance.brush2nd = false;
		GameManager.Instance.brush3rd = false;
		GameManager.Instance.brush4th = false;

		handOn("dpotato1", -0.04218554f, 0.05029467f);
	}

	public void brush1D()
	{
		GameManager.Instance.brush1st = true;
		handOn("brush", 0.2973862f, -1.773166f);
	}

	public void brush1B()
	{
		StartCoroutine(brushHome("WPotota1"));
	}

	public void potato2d()
	{
		handOn("dpotato2", 0.476003f, 0.2619069f);
	}

	public void brush2D()
	{
		GameManager.Instance.brush2nd = true;
		handOn("brush", 0.2973862f, -1.773166f);
	}

	public void brush2B()
	{
		StartCoroutine(brushHome("WPotota2"));
	}

	public void potato3d()
	{
		handOn("dpotato3", 0.9170455f, 0.2183812f);
	}

	public void brush3D()
	{
		GameManager.Instance.brush3rd = true;
		handOn("brush", 0.2973862f, -1.773166f);
	}

	public void brush3B()
	{
		StartCoroutine(brushHome("WPotota3"));
	}

	public void potato4d()
	{
		handOn("dpotato4", 1.361195f, 0.2376919f);
	}

	public void brush4D()
	{
		GameManager.Instance.brush4th = true;
		handOn("brush", 0.2973862f, -1.773166f);
	}

	public void brush4B()
	{
		StartCoroutine(brushHome("WPotota4"));
	}

	// The washed potato is handed on once the brush is home, so that Drag.Start records home
	// when the brush is handed on for the next potato.
	IEnumerator brushHome(string washed)
	{
		// The brush tween and the wait below both last 0.5 s, so the washed potato is handed on
		// only once the brush has reached (0.3, -2.32).
		iTween.MoveTo(GameObject.Find("brush"), iTween.Hash
			(
				"x", 0.3f,
				"y", -2.32f,
				"time", 0.5f,
				"easetype", iTween.EaseType.linear
			)
		);

		yield return new WaitForSeconds(0.5f);

		handOn(washed, -2.887199f, -1.025449f);
	}

	public void nextlevel()
	{
		nextIn(5.577558f, -1.76f);
	}

	void next()
	{
		Application.LoadLevel("Scene2");
	}
}
