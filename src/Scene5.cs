/*
 * Runs the cutting level as one chain of steps: four potatoes are each cut into two slices, then
 * three tomatoes, three mushrooms and an onion are each cut and handed on again. Then the pieces
 * shrink away, the grainder is punched, and the last objects are handed on. Each step gives the
 * next object a Drag and moves the arrow over it. From the tomatoes on, each step also clears the
 * GameManager flag of the step just done and raises the flag of the next. The knife steps hand on
 * only after the cut coroutine has brought the knife home.
 */
using UnityEngine;
using System.Collections;

public class Scene5 : SceneScript {
	
	void Start () {
	
		// Chained assignment sets every flag listed to false; the potatoslice flags are left to
		// Scene6, whose Start clears them.
		GameManager.Instance.knifeP1 = GameManager.Instance.knifeP2 = GameManager.Instance.knifeP3 = GameManager.Instance.knifeP4 = false;
		GameManager.Instance.knifeP5 = GameManager.Instance.knifeP6 = GameManager.Instance.knifeP7 = GameManager.Instance.knifeP8 = false;
		GameManager.Instance.knifeP9 = GameManager.Instance.knifeP10 = GameManager.Instance.knifeP11 = false;
		GameManager.Instance.tomoto1 = GameManager.Instance.tomoto2 = GameManager.Instance.tomoto3 = false;
		GameManager.Instance.tomoto1slice = GameManager.Instance.tomoto2slice = GameManager.Instance.tomoto3slice = false;
		GameManager.Instance.mashroom1 = GameManager.Instance.mashroom2 = GameManager.Instance.mashroom3 = false;
		GameManager.Instance.mashroom1slice = GameManager.Instance.mashroom2slice = GameManager.Instance.mashroom3slice = false;
		GameManager.Instance.onion = GameManager.Instance.onionslice = GameManager.Instance.alltomatoslice = false;
		
		// The potatoes carry no flag of their own: up to changepotato4 only the knife steps raise
		// flags, knifeP1 to knifeP4, one per potato.
		handOn("potato1", 2.616377f, -1.020045f);
	}
	
	public void knifeDrag1()
	{
		knifeOn(ref GameManager.Instance.knifeP1);
	}
	
	public void cutfirstpotato()
	{
		// The knife flag is cleared at once, before the 1.5 s cut coroutine starts.
		GameManager.Instance.knifeP1 = false;
		cutPotato(1);
	}
	
	/// <summary>
	/// Slices come in pairs: the cut hands on the odd slice 2n-1, and this step hands on its even
	/// partner 2n.
	/// </summary>
	public void PotatoSlice2D()
	{
		handOn("potatoslice2", -1.903207f, -1.09658f);
	}
	
	public void changepotato1()
	{
		handOn("potato2", 3.041627f, -1.075963f);
	}
	
	public void knifeDrag2()
	{
		knifeOn(ref GameManager.Instance.knifeP2);
	}
	
	public void cutsecondpotato()
	{
		GameManager.Instance.knifeP2 = false;
		cutPotato(2);
	}
	
	public void PotatoSlice4D()
	{
		handOn("potatoslice4", -1.903207f, -1.224501f);
	}
	
	public void changepotato2()
	{
		handOn("potato3", 3.400997f, -1.102336f);
	}
	
	public void knifeDrag3()
	{
		knifeOn(ref GameManager.Instance.knifeP3);
	}
	
	public void cutthirdpotato()
	{
		GameManager.Instance.knifeP3 = false;
		cutPotato(3);
	}
	
	public void PotatoSlice6D()
	{
		handOn("potatoslice6", -1.903207f, -1.224501f);
	}
	
	public void changepotato3()
	{
		handOn("potato4", 3.65358f, -1.130369f);
	}
	
	public void knifeDrag4()
	{
		knifeOn(ref GameManager.Instance.knifeP4);
	}
	
	public void cutfourthpotato()
	{
		GameManager.Instance.knifeP4 = false;
		cutPotato(4);
	}
	
	public void PotatoSlice8D()
	{
		handOn("potatoslice8", -1.903207f, -1.224501f);
	}
	
	public void changepotato4()
	{
		// The tomatoes are the first objects handed on under a flag: the ref overload of handOn
		// sets tomoto1 to true before adding the Drag.
		handOn(ref GameManager.Instance.tomoto1, "tomoto1", 2.326457f, -1.538925f);
	}
	
	public void knifeTD1()
	{
		// Each vegetable follows one pattern: its flag is cleared when the knife comes on,
		// cutVegetable clears the knife flag and raises the slice flag, and the next vegetable's
		// step clears the slice flag. Taken in order, one flag of the chain is true at a time.
		GameManager.Instance.tomoto1 = false;
		knifeOn(ref GameManager.Instance.knifeP5);
	}
	
	public void cuttomato1()
	{
		cutVegetable(ref GameManager.Instance.knifeP5, ref GameManager.Instance.tomoto1slice, "tomoto1");
	}
	
	public void tomoto2D()
	{
		GameManager.Instance.tomoto1slice = false;
		// Object names do not follow the flag numbers: flag tomoto2 goes with the object named
		// tomoto, and flag tomoto3 with the object named tomoto2.
		handOn(ref GameManager.Instance.tomoto2, "tomoto", 2.726701f, -1.691374f);
	}
	
	public void knifeTD2()
	{
		GameManager.Instance.tomoto2 = false;
		knifeOn(ref GameManager.Instance.knifeP6);
	}
	
	public void cuttomato2()
	{
		cutVegetable(ref GameManager.Instance.knifeP6, ref GameManager.Instance.tomoto2slice, "tomoto");
	}
	
	public void tomoto3D()
	{
		GameManager.Instance.tomoto2slice = false;
		handOn(ref GameManager.Instance.tomoto3, "tomoto2", 2.726701f, -1.691374f);
	}
	
	public void knifeTD3()
	{
		GameManager.Instance.tomoto3 = false;
		knifeOn(ref GameManager.Instance.knifeP7);
	}
	
	public void cuttomato3()
	{
		cutVegetable(ref GameManager.Instance.knifeP7, ref GameManager.Instance.tomoto3slice, "tomoto2");
	}
	
	public void mashroom1D()
	{
		GameManager.Instance.tomoto3slice = false;
		handOn(ref GameManager.Instance.mashroom1, "mashroom1", 1.959984f, -1.539618f);
	}
	
	public void knifeTM1()
	{
		GameManager.Instance.mashroom1 = false;
		knifeOn(ref GameManager.Instance.knifeP8);
	}
	
	public void cutmashroom1()
	{
		cutVegetable(ref GameManager.Instance.knifeP8, ref GameManager.Instance.mashroom1slice, "mashroom1");
	}
	
	public void mashroom2D()
	{
		GameManager.Instance.mashroom1slice = false;
		handOn(ref GameManager.Instance.mashroom2, "mashroom2", 1.706335f, -1.528826f);
	}
	
	public void knifeTM2()
	{
		GameManager.Instance.mashroom2 = false;
		knifeOn(ref GameManager.Instance.knifeP9);
	}
	
	public void cutmashroom2()
	{
		cutVegetable(ref GameManager.Instance.knifeP9, ref GameManager.Instance.mashroom2slice, "mashroom2");
	}
	
	public void mashroom3D()
	{
		GameManager.Instance.mashroom2slice = false;
		handOn(ref GameManager.Instance.mashroom3, "mashroom3", 1.559746f, -1.631439f);
	}
	
	public void knifeTM3()
	{
		GameManager.Instance.mashroom3 = false;
		knifeOn(ref GameManager.Instance.knifeP10);
	}
	
	public void cutmashroom3()
	{
		cutVegetable(ref GameManager.Instance.knifeP10, ref GameManager.Instance.mashroom3slice, "mashroom3");
	}
	
	public void onionD()
	{
		GameManager.Instance.mashroom3slice = false;
		handOn(ref GameManager.Instance.onion, "onion", 1.798736f, -1.905686f);
	}
	
	public void knifeTO()
	{
		GameManager.Instance.onion = false;
		knifeOn(ref GameManager.Instance.knifeP11);
	}
	
	public void cutonion()
	{
		cutVegetable(ref GameManager.Instance.knifeP11, ref GameManager.Instance.onionslice, "onion");
	}
	
	public void moveobj()
	{
		GameManager.Instance.onionslice = false;
		// After the onion, the object named tomoto2 gets a further Drag, this time under
		// alltomatoslice.
		handOn(ref GameManager.Instance.alltomatoslice, "tomoto2", 4.219088f, -0.5707829f);
	}
	
	/// <summary>
	/// Every knife step puts the arrow at (-0.064, -0.760), 0.55 above the knife's home at (-0.064,
	/// -1.31) where cut leaves it.
	/// </summary>
	void knifeOn(ref bool knifeFlag)
	{
		handOn(ref knifeFlag, "knife", -0.06424153f, -0.7601067f);
	}
	
	// The vegetable cut on the board is handed on under its slice flag, for the bowl.
	void cutVegetable(ref bool knifeFlag, ref bool sliceFlag, string vegetable)
	{
		// Both flags change before the cut starts, so the slice flag is already true during the
		// 1.5 s the knife takes to punch and return.
		knifeFlag = false;
		sliceFlag = true;
		StartCoroutine(cut(vegetable, -2.163622f, -1.20633f));
	}
	
	// Potato n goes, and its two slices come in its place.
	void cutPotato(int n)
	{
		// Worked for n = 2: potato2 shrinks to scale 0, potatoslice3 and potatoslice4 appear at
		// scale 1, and the cut then hands on potatoslice3; PotatoSlice4D later hands on
		// potatoslice4.
		GameObject.Find("potato" + n).transform.localScale = new Vector2(0, 0);
		GameObject.Find("potatoslice" + (2 * n - 1)).transform.localScale = new Vector2(1, 1);
		GameObject.Find("potatoslice" + 2 * n).transform.localScale = new Vector2(1, 1);
		
		StartCoroutine(cut("potatoslice" + (2 * n - 1), -2.208735f, -1.0837f));
	}
	
	// The knife cuts, then goes home; the level hands on only once it is there, so that the knife is
	// home when a later step gives it its Drag again (Drag.Start records the place a failed drop returns to).
	IEnumerator cut(string next, float pX, float pY)
	{
		// The punch swings the knife 0.5 along x for 1 s and ends where it began; the 1 s wait
		// below lasts just as long.
		iTween.PunchPosition(GameObject.Find("knife"), iTween.Hash("x", 0.5f, "time", 1f));
		
		GameObject.Find("knife").GetComponent<AudioSource>().Play();
		
	yield return new WaitForSeconds(1f);
		
		GameObject.Find("knife").transform.localRotation = Quaternion.Euler(0, 0, 0);
		
		iTween.MoveTo(GameObject.Find("knife"), iTween.Hash
			(
				"x", -0.06424153f,
				"y", -1.31f,
			 	"time", 0.5f,
			 	"easetype", iTween.EaseType.linear
			)
		);
		
	yield return new WaitForSeconds(0.5f);
		
		// In all, the next object is handed on 1.5 s after the cut starts: 1 s of punch, then 0.5
		// s of moving home.
		handOn(next, pX, pY);
	}
	
	public void mix()
	{
		GameManager.Instance.alltomatoslice = false;
		
		// Each of the seven named pieces shrinks to scale 0 over 0.5 s; the grainder's punch below
		// is delayed by that same 0.5 s.
		foreach (string piece in new string[] { "tomoto1", "tomoto", "tomoto2", "mashroom1", "mashroom2", "mashroom3", "onion" })
		{
			iTween.ScaleTo(GameObject.Find(piece), iTween.Hash("x", 0f, "y", 0f, "time", 0.5f, "easetype", iTween.EaseType.linear));
		}
		
		GameObject.Find("grainder").GetComponent<AudioSource>().Play();
		
		// A 0.2 swing along x for 1 s after a 0.5 s delay, so grainderD runs about 1.5 s after
		// mix; oncompletetarget sends it to this level's object rather than to the grainder.
		iTween.PunchPosition(GameObject.Find("grainder"), iTween.Hash
			(
				"x", 0.2f,
				"time", 1f,
				"delay", 0.5f,
				"oncomplete", "grainderD",
				"oncompletetarget", gameObject
			)
		);
	}
	
	void grainderD()
	{
		handOn("grainder", -0.874724f, -0.2078649f);
	}
	
	/// <summary>
	/// These last steps hand on plate3, the flask, plate2 and then the next button, one per call,
	/// with no flags.
	/// </summary>
	public void grainderempty()
	{
		handOn("plate3", 3.588997f, -0.2775129f);
	}
	
	public void obj3mov()
	{
		handOn("flask", -2.873118f, -0.4375654f);
	}
	
	public void movplate2()
	{
		handOn("plate2", 1.008153f, 0.08260453f);
	}
	
	public void movnext()
	{
		nextIn(4.133186f, 1.394883f);
	}
	
	void next()
	{
		Application.LoadLevel("Scene6");
	}
}
