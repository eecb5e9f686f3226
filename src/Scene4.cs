/*
 * Runs one scripted cooking scene as a chain of tweens and animation callbacks. The chicken slides
 * in and the tap fills the water. The knife then makes three rounds of cuts, pepper and salt coat
 * the pieces, and a plate and a next object are moved in. Each step starts the next through an
 * iTween oncomplete method name or a tk2d AnimationCompleted handler. The chain pauses at each
 * stage that adds a Drag component, and one of the public methods starts the next stretch. Shared
 * flags on GameManager.Instance are reset in Start and raised at those drag stages, and every
 * scene object is looked up by name on each use.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// downArrow is inherited from SceneScript, so its placement behaviour is defined there rather than
/// here.
/// </summary>
public class Scene4 : SceneScript {
	
	public Scene4()
	{
	}
	
	// Use this for initialization
	void Start () {
	
		// Start puts all five shared flags back to false, so none of them carries over from an
		// earlier run of the scene.
		GameManager.Instance.knife1 = false;
		GameManager.Instance.knife2 = false;
		GameManager.Instance.knife3 = false;
		
		// Scaling to zero hides these objects but leaves them active, which keeps later
		// GameObject.Find calls on them working, since Find skips inactive objects.
		GameObject.Find("pchicken").transform.localScale = new Vector2 (0, 0);
		GameObject.Find("schicken").transform.localScale = new Vector2 (0, 0);
		
		GameManager.Instance.chicken1 = false;
		GameManager.Instance.chicken2 = false;
		
		GameObject.Find("water").transform.localScale = new Vector2 (0, 0);
		// The tap stays unusable until the chicken's entry tween finishes and tapB2 re-enables it.
		GameObject.Find("tap").GetComponent<tk2dButton>().enabled = false;
			
		// iTween calls the oncomplete method by name on oncompletetarget, so renaming any private
		// step method here silently breaks the chain without a compile error.
		iTween.MoveTo(GameObject.Find("chicken"), iTween.Hash
			(
		"x", -0.1790718f,
		"y", -2.295378f,
			 "time", 1.0f,
			 "easetype", iTween.EaseType.linear,
			 "oncomplete", "tapB2",
			 "oncompletetarget", gameObject
			)
		);
		
	}
	
	/// <summary>
	/// Runs about one second after Start, when the chicken reaches (-0.179, -2.295).
	/// </summary>
	void tapB2()
	{
		GameObject.Find("tap").GetComponent<tk2dButton>().enabled = true;
		
		downArrow(-3.796503f,-0.6446154f);
	}
	
	/// <summary>
	/// Disables the tap first so a second press cannot restart the animation, then hides the Arrow
	/// by setting its alpha to zero.
	/// </summary>
	void waterFil2()
	{
		GameObject.Find("tap").GetComponent<tk2dButton>().enabled = false;
		
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
		
		GameObject.Find("tap").GetComponent<tk2dSpriteAnimator>().Play();
		// Plain assignment replaces any handler already on this delegate, so only waterP2 runs
		// when the tap clip ends.
		GameObject.Find("tap").GetComponent<tk2dSpriteAnimator>().AnimationCompleted = waterP2;
		
	}
	
	/// <summary>
	/// Starts the water effects and grows the water from zero to full scale. With a 0.5 s delay and
	/// a 4 s tween, chicken() runs about 4.5 s after the tap clip ends.
	/// </summary>
	void waterP2(tk2dSpriteAnimator animator, tk2dSpriteAnimationClip clip)
	{
		GameObject.Find("particlewater").GetComponent<ParticleSystem>().Play();
		GameObject.Find("particlewater").GetComponent<AudioSource>().Play();
		
		iTween.ScaleTo(GameObject.Find("water"), iTween.Hash
			(
				"x", 1f,
				"y", 1f,
				"time", 4f,
				"delay", 0.5f,
				"easetype", iTween.EaseType.linear,
				"oncomplete", "chicken",
				"oncompletetarget", gameObject
			)
		);
	}
	
	/// <summary>
	/// Stops the water particles and sound, then moves the chicken left to (-3.411, -2.370) after a
	/// 0.5 s pause.
	/// </summary>
	void chicken()
	{
		GameObject.Find("particlewater").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlewater").GetComponent<AudioSource>().Stop();
	
		iTween.MoveTo(GameObject.Find("chicken"), iTween.Hash
			(
				"x", -3.411059f,
				"y", -2.369632f,
			 	"delay", 0.5f,
			 	"time", 1.0f,
			 	"easetype", iTween.EaseType.linear,
			 	"oncomplete", "chickenW",
			 	"oncompletetarget", gameObject
			)
		);
	}
	
	/// <summary>
	/// Returns the chicken to the same point Start moved it to, after a 0.9 s pause, and only then
	/// opens the knife step.
	/// </summary>
	void chickenW()
	{
		iTween.MoveTo(GameObject.Find("chicken"), iTween.Hash
			(
				"x", -0.1790718f,
				"y", -2.295378f,
			 	"delay", 0.9f,
			 	"time", 1.0f,
			 	"easetype", iTween.EaseType.linear,
			 	"oncomplete", "knifeD",
			 	"oncompletetarget", gameObject
			)
		);
	}
	
	/// <summary>
	/// Raises knife1 together with adding Drag to the knife, so both show the first cut is
	/// available.
	/// </summary>
	void knifeD()
	{
		downArrow(2.66391f,-1.563885f);
		
		GameManager.Instance.knife1 = true;
		GameObject.Find("knife").AddComponent<Drag>();
	}

	/// <summary>
	/// Hides the Arrow and moves the knife onto the chicken in 0.5 s. This begins a two-stroke
	/// sequence that ends in knifeD2.
	/// </summary>
	public void firstCut()
	{
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			
		iTween.MoveTo(GameObject.Find("knife"), iTween.Hash
			(
				"x", 0.003201962f,
				"y", -1.864698f,
			 	"time", 0.5f,
			 	"easetype", iTween.EaseType.linear,
				"oncomplete", "chickenS",
			 	"oncompletetarget", gameObject
			)
		);
	}
	
	/// <summary>
	/// Each cut stroke follows the same pattern: punch the knife sideways, swap the chicken sprite
	/// to the next frame, play the knife sound, then move the knife to a new point. That move uses
	/// a 0.2 s delay and 0.5 s time before chaining on.
	/// </summary>
	void chickenS()
	{
	iTween.PunchPosition(GameObject.Find("knife"), iTween.Hash("x", 0.5f, "time", 1f));
		
		// GetSpriteIdByName needs these names to match the sprite collection exactly, so they are
		// kept as they stand.
		GameObject.Find("chicken").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("chicken").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chichen-ani1"));
		
		GameObject.Find("knife").GetComponent<AudioSource>().Play();
		
		iTween.MoveTo(GameObject.Find("knife"), iTween.Hash
			(
				"x", 0.3316366f,
				"y", -1.75522f,
			 	"time", 0.5f,
			 	"delay", 0.2f,
			 	"easetype", iTween.EaseType.linear,
				"oncomplete", "chickenS2",
			 	"oncompletetarget", gameObject
			)
		);
	}
	
	/// <summary>
	/// Second and last stroke of the first cut. The knife goes back to (2.680, -2.432) and then
	/// knifeD2 reopens dragging.
	/// </summary>
	void chickenS2()
	{
	iTween.PunchPosition(GameObject.Find("knife"), iTween.Hash("x", 1f, "time", 1f));
		
		GameObject.Find("chicken").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("chicken").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chichen-ani-2"));
		
		GameObject.Find("knife").GetComponent<AudioSource>().Play();
		
		iTween.MoveTo(GameObject.Find("knife"), iTween.Hash
			(
				"x", 2.680443f,
				"y", -2.431994f,
			 	"time", 0.5f,
			 	"delay", 0.2f,
			 	"easetype", iTween.EaseType.linear,
			 	"oncomplete", "knifeD2",
			 	"oncompletetarget", gameObject
			)
		);

	}
	
	/// <summary>
	/// Same arrow position as knifeD, because the knife returns to the same resting point after
	/// every cut but the last.
	/// </summary>
	void knifeD2()
	{
		downArrow(2.66391f,-1.563885f);
		
		GameManager.Instance.knife2 = true;
		GameObject.Find("knife").AddComponent<Drag>();
	}
	
	/// <summary>
	/// Begins the second two-stroke cut, using sprite frames chichen-ani-3 and chichen-ani-4, and
	/// ends in knifeD3.
	/// </summary>
	public void SecondCut()
	{
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			
		iTween.MoveTo(GameObject.Find("knife"), iTween.Hash
			(
				"x", 0.4874971f,
				"y", -2.424611f,
			 	"time", 0.5f,
			 	"easetype", iTween.EaseType.linear,
				"oncomplete", "chickenS21",
			 	"oncompletetarget", gameObject
			)
		);
	}
	
	/// <summary>
	/// The punch amounts alternate between 0.5 and 0.6 across strokes, with 1 on the final stroke
	/// of the first cut.
	/// </summary>
	void chickenS21()
	{
	iTween.PunchPosition(GameObject.Find("knife"), iTween.Hash("x", 0.5f, "time", 1f));
		
		GameObject.Find("chicken").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("chicken").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chichen-ani-3"));
		
		GameObject.Find("knife").GetComponent<AudioSource>().Play();
		
		iTween.MoveTo(GameObject.Find("knife"), iTween.Hash
			(
				"x", -0.01459157f,
				"y", -2.358158f,
			 	"time", 0.5f,
			 	"delay", 0.2f,
			 	"easetype", iTween.EaseType.linear,
				"oncomplete", "chickenS22",
			 	"oncompletetarget", gameObject
			)
		);
	}
	
	void chickenS22()
	{
	iTween.PunchPosition(GameObject.Find("knife"), iTween.Hash("x", 0.6f, "time", 1f));
		
		GameObject.Find("chicken").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("chicken").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chichen-ani-4"));
		
		GameObject.Find("knife").GetComponent<AudioSource>().Play();
		
		iTween.MoveTo(GameObject.Find("knife"), iTween.Hash
			(
				"x", 2.680443f,
				"y", -2.431994f,
			 	"time", 0.5f,
			 	"delay", 0.2f,
			 	"easetype", iTween.EaseType.linear,
			 	"oncomplete", "knifeD3",
			 	"oncompletetarget", gameObject
			)
		);

	}
	
	/// <summary>
	/// knife3 is raised here, so all three knife flags are true from this point on.
	/// </summary>
	void knifeD3()
	{
		downArrow(2.66391f,-1.563885f);
		
		GameManager.Instance.knife3 = true;
		GameObject.Find("knife").AddComponent<Drag>();
	}
	
	/// <summary>
	/// Begins the third cut, which runs seven strokes through sprite frames chichen-ani-5 to
	/// chichen-ani-11 before reaching chickenD.
	/// </summary>
	public void thirdCut()
	{
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			
		iTween.MoveTo(GameObject.Find("knife"), iTween.Hash
			(
				"x", 0.4210439f,
				"y", -2.166183f,
			 	"time", 0.5f,
			 	"easetype", iTween.EaseType.linear,
				"oncomplete", "chickenS31",
			 	"oncompletetarget", gameObject
			)
		);
	}
	
	void chickenS31()
	{
	iTween.PunchPosition(GameObject.Find("knife"), iTween.Hash("x", 0.6f, "time", 1f));
		
		GameObject.Find("chicken").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("chicken").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chichen-ani-5"));
		
		GameObject.Find("knife").GetComponent<AudioSource>().Play();
		
		iTween.MoveTo(GameObject.Find("knife"), iTween.Hash
			(
				"x", -0.1696479f,
				"y", -1.996358f,
			 	"time", 0.5f,
			 	"delay", 0.2f,
			 	"easetype", iTween.EaseType.linear,
				"oncomplete", "chickenS32",
			 	"oncompletetarget", gameObject
			)
		);
	}
	
	void chickenS32()
	{
	iTween.PunchPosition(GameObject.Find("knife"), iTween.Hash("x", 0.5f, "time", 1f));
		
		GameObject.Find("chicken").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("chicken").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chichen-ani-6"));
		
		GameObject.Find("knife").GetComponent<AudioSource>().Play();
		
		iTween.MoveTo(GameObject.Find("knife"), iTween.Hash
			(
				"x", -0.1548803f,
				"y", -2.313855f,
			 	"time", 0.5f,
			 	"delay", 0.2f,
			 	"easetype", iTween.EaseType.linear,
				"oncomplete", "chickenS33",
			 	"oncompletetarget", gameObject
			)
		);
	}
	
	void chickenS33()
	{
	iTween.PunchPosition(GameObject.Find("knife"), iTween.Hash("x", 0.6f, "time", 1f));
		
		GameObject.Find("chicken").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("chicken").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chichen-ani-7"));
		
		GameObject.Find("knife").GetComponent<AudioSource>().Play();
		
		iTween.MoveTo(GameObject.Find("knife"), iTween.Hash
			(
				"x", -0.2804025f,
				"y", -2.513213f,
			 	"time", 0.5f,
			 	"delay", 0.2f,
			 	"easetype", iTween.EaseType.linear,
				"oncomplete", "chickenS34",
			 	"oncompletetarget", gameObject
			)
		);
	}
	
	void chickenS34()
	{
	iTween.PunchPosition(GameObject.Find("knife"), iTween.Hash("x", 0.5f, "time", 1f));
		
		GameObject.Find("chicken").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("chicken").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chichen-ani-8"));
		
		GameObject.Find("knife").GetComponent<AudioSource>().Play();
		
		iTween.MoveTo(GameObject.Find("knife"), iTween.Hash
			(
				"x", 0.4062774f,
				"y", -2.099728f,
			 	"time", 0.5f,
			 	"delay", 0.2f,
			 	"easetype", iTween.EaseType.linear,
				"oncomplete", "chickenS35",
			 	"oncompletetarget", gameObject
			)
		);
	}
	
	void chickenS35()
	{
	iTween.PunchPosition(GameObject.Find("knife"), iTween.Hash("x", 0.6f, "time", 1f));
		
		GameObject.Find("chicken").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("chicken").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chichen-ani-9"));
		
		GameObject.Find("knife").GetComponent<AudioSource>().Play();
		
		iTween.MoveTo(GameObject.Find("knife"), iTween.Hash
			(
			"x", 0.2659879f,
			"y", -2.28432f,
			 "time", 0.5f,
			 "delay", 0.2f,
			 "easetype", iTween.EaseType.linear,
			 "oncomplete", "chickenS36",
			 "oncompletetarget", gameObject
			)
		);
	}
	
	void chickenS36()
	{
	iTween.PunchPosition(GameObject.Find("knife"), iTween.Hash("x", 0.5f, "time", 1f));
		
		GameObject.Find("chicken").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("chicken").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chichen-ani-10"));
		
		GameObject.Find("knife").GetComponent<AudioSource>().Play();
		
		iTween.MoveTo(GameObject.Find("knife"), iTween.Hash
			(
				"x", 0.1995349f,
				"y", -2.505829f,
			 	"time", 0.5f,
			 	"delay", 0.2f,
			 	"easetype", iTween.EaseType.linear,
				"oncomplete", "chickenS37",
			 	"oncompletetarget", gameObject
			)
		);
	}
	
	/// <summary>
	/// The final stroke sends the knife to x 6.886 instead of its resting point, and no Drag is
	/// added to the knife after it.
	/// </summary>
	void chickenS37()
	{
	iTween.PunchPosition(GameObject.Find("knife"), iTween.Hash("x", 0.6f, "time", 1f));
		
		GameObject.Find("chicken").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("chicken").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chichen-ani-11"));
		
		GameObject.Find("knife").GetComponent<AudioSource>().Play();
		
		iTween.MoveTo(GameObject.Find("knife"), iTween.Hash
			(
				"x", 6.886372f,
				"y", -1.610523f,
			 	"time", 0.5f,
			 	"delay", 0.2f,
			 	"easetype", iTween.EaseType.linear,
			 	"oncomplete", "chickenD",
			 	"oncompletetarget", gameObject
			)
		);

	}
	
	/// <summary>
	/// Raises chicken1 together with adding Drag to the chicken, so the chicken itself is now the
	/// object being dragged.
	/// </summary>
	void chickenD()
	{
		downArrow(-0.2611794f, -1.195329f);
		
		GameManager.Instance.chicken1 = true;
		GameObject.Find("chicken").AddComponent<Drag>();
	}
	
	/// <summary>
	/// Plays the chicken sound and star particles, moves on to the pepper stage with a new
	/// downArrow position, and makes "p" draggable.
	/// </summary>
	public void chickenC()
	{
		GameObject.Find("chicken").GetComponent<AudioSource>().Play();
		
		GameObject.Find("star").GetComponent<ParticleSystem>().Play();
	
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color (1, 1, 1, 0);
		
		downArrow(0.08008459f,0.1263284f);
		
		GameObject.Find("p").AddComponent<Drag>();
	}
	
	
	
	/// <summary>
	/// Same handler pattern as the tap: start the pepper clip and sound, and hand completion to
	/// Pchicken.
	/// </summary>
	public void pepperani()
	{
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		
		GameObject.Find("p").GetComponent<tk2dSpriteAnimator>().Play();
		
		GameObject.Find("p").GetComponent<AudioSource>().Play();
		
		GameObject.Find("p").GetComponent<tk2dSpriteAnimator>().AnimationCompleted = Pchicken;
		
	}
	
	/// <summary>
	/// Shows the peppered overlay by scaling pchicken from zero to full size in 0.2 s, then moves
	/// the pepper away.
	/// </summary>
	void Pchicken(tk2dSpriteAnimator animator, tk2dSpriteAnimationClip clip)
	{
		iTween.ScaleTo(GameObject.Find("pchicken"), iTween.Hash
			(
				"x", 1f,
				"y", 1f,
				"time", 0.2f,
				"easetype", iTween.EaseType.linear,
				"oncomplete", "PMove",
				"oncompletetarget", gameObject
			)
		);
	}
	
	/// <summary>
	/// easeOutBack overshoots the target slightly before settling, which is why it is used for
	/// object exits here.
	/// </summary>
	void PMove()
	{		
	iTween.MoveTo(GameObject.Find("p"), iTween.Hash
			(
			"x", 5.868469f,
			"y", -0.6042483f,
			 "time", 0.4f,
			 "easetype", iTween.EaseType.easeOutBack,
			 "oncomplete", "saltD",
			 "oncompletetarget", gameObject
			)
		);
	}
	
	/// <summary>
	/// Points at the salt and makes "s" draggable. This mirrors chickenC, but without the sound and
	/// particles.
	/// </summary>
	void saltD()
	{
		downArrow(0.5751078f,0.1456552f);
		
		GameObject.Find("s").AddComponent<Drag>();
	}


	/// <summary>
	/// Salt counterpart of pepperani, ending in Schicken.
	/// </summary>
	public void saltani()
	{
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		
		GameObject.Find("s").GetComponent<tk2dSpriteAnimator>().Play();
		
		GameObject.Find("s").GetComponent<AudioSource>().Play();
		
		GameObject.Find("s").GetComponent<tk2dSpriteAnimator>().AnimationCompleted = Schicken;
		
	}
	
	/// <summary>
	/// Reveals the salted overlay the same way Pchicken reveals the pepper one.
	/// </summary>
	void Schicken(tk2dSpriteAnimator animator, tk2dSpriteAnimationClip clip)
	{
		iTween.ScaleTo(GameObject.Find("schicken"), iTween.Hash
			(
				"x", 1f,
				"y", 1f,
				"time", 0.2f,
				"easetype", iTween.EaseType.linear,
				"oncomplete", "SMove",
				"oncompletetarget", gameObject
			)
		);
	}
	
	void SMove()
	{
		iTween.MoveTo(GameObject.Find("s"), iTween.Hash
			(
				"x", 6.306985f,
				"y", 0.1509733f,
			 	"time", 0.4f,
			 	"easetype", iTween.EaseType.easeOutBack,
			 	"oncomplete", "CpMove",
			 	"oncompletetarget", gameObject
			)
		);
	}
	
	/// <summary>
	/// The plate tween runs for 0.4 s, but chicken1 is cleared and downArrow is called at once
	/// without waiting. Only the Drag on the chicken waits for cutchickenD.
	/// </summary>
	void CpMove()
	{
		iTween.MoveTo(GameObject.Find("coatedplate"), iTween.Hash
			(
				"x", -0.1071551f,
				"y", -2.276057f,
			 	"time", 0.4f,
			 	"easetype", iTween.EaseType.easeOutBack,
			 	"oncomplete", "cutchickenD",
			 	"oncompletetarget", gameObject
			)
		);
		
		GameManager.Instance.chicken1 = false;
		
		downArrow(3.007793f,-0.3616233f);
	}
	
	/// <summary>
	/// chicken2 marks the stage where the coated chicken can be dragged to the plate.
	/// </summary>
	void cutchickenD()
	{
		GameManager.Instance.chicken2 = true;
		GameObject.Find("chicken").AddComponent<Drag>();
	}
	
	
	
	/// <summary>
	/// Defers the plate step to a coroutine so it can wait before changing anything.
	/// </summary>
	public void cutchickenmove()
	{
		StartCoroutine(del());
		
	}
	
	/// <summary>
	/// After a one-second wait, swaps the chicken to the plated sprite and hides both overlays. It
	/// then moves the chicken to (3.032, -1.422), starting 0.5 s later and taking 0.5 s, and slides
	/// in "next".
	/// </summary>
	IEnumerator del()
	{
	yield return new WaitForSeconds(1f);
		
		GameObject.Find("chicken").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("chicken").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("coated-chicken-pieces-on-plate"));
		
		GameObject.Find("pchicken").transform.localScale = new Vector2 (0, 0);
		GameObject.Find("schicken").transform.localScale = new Vector2 (0, 0);
		
		iTween.MoveTo(GameObject.Find("chicken"), iTween.Hash
			(
				"x", 3.032303f,
				"y", -1.422254f,
			 	"time", 0.5f,
			 	"delay", 0.5f,
			 	"easetype", iTween.EaseType.linear
			)
		);
		
		GameObject.Find("pchicken").GetComponent<AudioSource>().Play();
	
		// Nothing chains off this tween. The scene only changes when next() runs.
		iTween.MoveTo(GameObject.Find("next"), iTween.Hash
			(
				"x", 4.133186f,
				"y", 1.394883f,
			 	"time", 0.7f,
			 	"easetype", iTween.EaseType.easeOutElastic
			)
		);
		
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color (1, 1, 1, 0);
	}
	
	
	/// <summary>
	/// Loads Scene5 by name, so that scene must be in the build settings for the call to succeed.
	/// </summary>
	void next()
	{
		Application.LoadLevel("Scene5");
	}
	
	// Update is called once per frame
	void Update () {
	}
}
