/*
 * Moves a sprite under the mouse and reacts to presses, drags and releases according to the loaded
 * scene and the object's name. OnMouseDown records the grab offset, raises the sprite's sorting
 * order and passes a coordinate pair to the scene controller's downArrow. OnMouseDrag follows the
 * cursor and, once the object enters a target box, usually snaps it into place, removes its Drag
 * and BoxCollider and calls the controller's next step. OnMouseUp returns an object that was not
 * dropped to the local position saved in Start. Branches depend on Application.loadedLevel,
 * transform.name and flags on GameManager.Instance, and each handler ends by raising its event.
 */
using System;
using UnityEngine;
 
/// <summary>
/// Unity only sends OnMouseDown, OnMouseDrag and OnMouseUp to objects that have a collider, so the
/// attribute makes sure a BoxCollider exists. Removing that collider later is also how a successful
/// drop stops any further mouse input on the object.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class Drag : MonoBehaviour
{
	/// <summary>
	/// Raised with no arguments at the very end of OnMouseDown, after all scene-specific handling
	/// has run. Subscribers therefore see the sprite's sorting order and the downArrow call already
	/// applied.
	/// </summary>
	public event Action ActionDownEvent;
	/// <summary>
	/// Raised at the end of every OnMouseDrag call, once per frame while the button is held. On the
	/// frame a drop succeeds it still fires, because Destroy on this component is deferred until
	/// the end of the frame.
	/// </summary>
	public event Action ActionMoveEvent;
	/// <summary>
	/// Raised at the end of OnMouseUp, after the object has been moved back to myPos. It is never
	/// raised after a successful drop, because that drop destroys this component first, so its
	/// OnMouseUp no longer runs.
	/// </summary>
	public event Action ActionUpEvent;

    /// <summary>
    /// Only its z component is read, as the depth passed to ScreenToWorldPoint. Nothing in this
    /// class assigns it, so the depth used here is the default 0 of a new Vector3.
    /// </summary>
    Vector3 screenPoint;
    /// <summary>
    /// World-space difference between the object's position and the cursor's world point at the
    /// moment of the press. OnMouseDrag adds it back so the object keeps the same grab point
    /// instead of jumping so that its pivot sits under the cursor.
    /// </summary>
    Vector3 offset;
    /// <summary>
    /// Home position in local space, which OnMouseUp restores after a failed drop. It is public,
    /// but Start overwrites it, so any value set earlier in the Inspector is replaced by the
    /// position the object has when it starts.
    /// </summary>
    public Vector3 myPos;

    /// <summary>
    /// Runs once before the first frame update. It captures the starting local position so that
    /// each failed drag can return to exactly this spot.
    /// </summary>
    void Start()
    {
        // The capture uses localPosition, and OnMouseUp writes localPosition back, so the return
        // is exact even if the object has a parent transform.
        myPos = transform.localPosition;
    }

    /// <summary>
    /// Press handler. It computes the grab offset, then checks the name and flag blocks for the
    /// loaded level in order. A matching block raises the sorting order so the sprite draws above
    /// the rest of the scene, and either passes a coordinate pair to that level's scene controller
    /// or hides a guide arrow. An object whose name matches no block still gets its offset and
    /// still raises ActionDownEvent.
    /// </summary>
    void OnMouseDown()
    {
        // Offset equals the object's position minus the cursor's world point. For example, an
        // object at (1, 2) pressed where the cursor maps to (0.5, 1.5) gives an offset of (0.5,
        // 0.5). If the cursor then moves to (2, 2), OnMouseDrag places the object at (2.5, 2.5).
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));

        // Build index 1 belongs to the scene run by Scene1. There the player drags four dirty
        // potatoes, the brush and four washed potatoes, one round at a time.
        if (Application.loadedLevel == 1)
        {
            // The pair passed here, (-2.85, -1.03), lies inside the dpotato1 drop box that
            // OnMouseDrag tests: x between -3.89 and -1.71, y between -2.84 and -0.95. Sorting
            // order 50 lifts the sprite above the sprites that OnMouseUp or a drop set back to 6.
            if (transform.name == "dpotato1")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene1").GetComponent<Scene1>().downArrow(-2.852584f, -1.030628f);
            }
            // One brush object serves all four rounds. brush1st to brush4th select which round's
            // block matches. All four brush blocks send the same pair, so for the press only
            // whether some flag is set makes a difference. If more than one flag were true, each
            // matching block would run and call downArrow again.
            if (transform.name == "brush" && GameManager.Instance.brush1st == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene1").GetComponent<Scene1>().downArrow(-2.898312f, -1.083568f);
            }
            // Each washed potato sends its own pair. The x values differ (2.37 here, 2.86, 3.34
            // and 3.95 for the next three), while the y values are close together.
            if (transform.name == "WPotota1")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene1").GetComponent<Scene1>().downArrow(2.367212f, -0.8991805f);
            }
            // Every dirty potato press sends the same pair as dpotato1, since all four share one
            // drop box in OnMouseDrag.
            if (transform.name == "dpotato2")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene1").GetComponent<Scene1>().downArrow(-2.852584f, -1.030628f);
            }
            if (transform.name == "brush" && GameManager.Instance.brush2nd == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene1").GetComponent<Scene1>().downArrow(-2.898312f, -1.083568f);
            }
            if (transform.name == "WPotota2")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene1").GetComponent<Scene1>().downArrow(2.855384f, -0.8178186f);
            }
            // dpotato3 and dpotato4 repeat the dpotato1 press values. Only the name check tells
            // the rounds apart.
            if (transform.name == "dpotato3")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene1").GetComponent<Scene1>().downArrow(-2.852584f, -1.030628f);
            }
            if (transform.name == "brush" && GameManager.Instance.brush3rd == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene1").GetComponent<Scene1>().downArrow(-2.898312f, -1.083568f);
            }
            if (transform.name == "WPotota3")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene1").GetComponent<Scene1>().downArrow(3.343556f, -0.8991805f);
            }
            if (transform.name == "dpotato4")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene1").GetComponent<Scene1>().downArrow(-2.852584f, -1.030628f);
            }
            if (transform.name == "brush" && GameManager.Instance.brush4th == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene1").GetComponent<Scene1>().downArrow(-2.898312f, -1.083568f);
            }
            // The last washed potato. Its pair (3.95, -1.09) is the rightmost of the four
            // washed-potato pairs.
            if (transform.name == "WPotota4")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene1").GetComponent<Scene1>().downArrow(3.945634f, -1.094449f);
            }
        }
        // In build index 2 only the cutter responds to a press. Instead of calling a scene
        // controller, it makes the sprite named Arrow transparent by setting its colour alpha to
        // 0.
        if (Application.loadedLevel == 2)
        {
            if (transform.name == "cutter")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
            }
        }
        // Build index 3 is handled by Scene4. The knife blocks for knife1, knife2 and knife3 are
        // identical, so a press sends the same pair in every cutting round as long as one of those
        // flags is set.
        if (Application.loadedLevel == 3)
        {
            if (transform.name == "knife" && GameManager.Instance.knife1 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene4").GetComponent<Scene4>().downArrow(-0.1504292f, -1.053217f);
            }
            if (transform.name == "knife" && GameManager.Instance.knife2 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene4").GetComponent<Scene4>().downArrow(-0.1504292f, -1.053217f);
            }
            if (transform.name == "knife" && GameManager.Instance.knife3 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene4").GetComponent<Scene4>().downArrow(-0.1504292f, -1.053217f);
            }
            // On top of the usual lift, a press on the chicken during its first stage changes the
            // sprite to the frame named "chicken-pieces-on-plate". GameObject.Find finds the
            // object by name, which here is the pressed object itself as long as it is the first
            // object in the scene with that name.
            if (transform.name == "chicken" && GameManager.Instance.chicken1 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene4").GetComponent<Scene4>().downArrow(2.839819f, -0.4370528f);
                GameObject.Find("chicken").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("chicken").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chicken-pieces-on-plate"));
            }
            // The two objects named p and s send the same pair, (3.00, -0.34), and neither depends
            // on a GameManager flag. They react to a press at any stage of the level.
            if (transform.name == "p")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene4").GetComponent<Scene4>().downArrow(2.999125f, -0.3415844f);
            }
            if (transform.name == "s")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene4").GetComponent<Scene4>().downArrow(2.999125f, -0.3415844f);
            }
            // In the chicken's second stage it sends a different pair, (-0.18, -0.84), and no
            // sprite swap happens. If chicken1 and chicken2 were both true, the block above would
            // also run first and swap the sprite.
            if (transform.name == "chicken" && GameManager.Instance.chicken2 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene4").GetComponent<Scene4>().downArrow(-0.1842532f, -0.8445525f);
            }
        }
        // Build index 4 is handled by Scene5. Sorting orders vary here (50 to 70) so that items
        // stacked on the same spot draw in a fixed order while dragged. The knife goes up to 70 in
        // the tomato, mushroom and onion rounds so it draws above every ingredient.
        if (Application.loadedLevel == 4)
        {
            if (transform.name == "potato1")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.208735f, -1.0837f);
            }
            // knifeP1 to knifeP4 mark the four potato-cutting rounds. In each of them the knife
            // draws at 52, above the potatoes and slices at 50.
            if (transform.name == "knife" && GameManager.Instance.knifeP1 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 52;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.208735f, -1.0837f);
            }
            // Every potato slice press sends (1.02, -0.01). This pair is not inside the slice drop
            // box in OnMouseDrag, whose y range ends at -0.64.
            if (transform.name == "potatoslice1")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(1.024933f, -0.01080966f);
            }
            if (transform.name == "potatoslice2")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(1.024933f, -0.01080966f);
            }
            if (transform.name == "potato2")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.208735f, -1.0837f);
            }
            if (transform.name == "knife" && GameManager.Instance.knifeP2 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 52;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.208735f, -1.0837f);
            }
            if (transform.name == "potatoslice3")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(1.024933f, -0.01080966f);
            }
            if (transform.name == "potatoslice4")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(1.024933f, -0.01080966f);
            }
            if (transform.name == "potato3")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.208735f, -1.0837f);
            }
            if (transform.name == "knife" && GameManager.Instance.knifeP3 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 52;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.208735f, -1.0837f);
            }
            if (transform.name == "potato3")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.208735f, -1.0837f);
            }
            if (transform.name == "potatoslice5")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(1.024933f, -0.01080966f);
            }
            if (transform.name == "potatoslice6")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(1.024933f, -0.01080966f);
            }
            if (transform.name == "potato4")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.208735f, -1.0837f);
            }
            if (transform.name == "knife" && GameManager.Instance.knifeP4 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 52;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.208735f, -1.0837f);
            }
            if (transform.name == "potatoslice7")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(1.024933f, -0.01080966f);
            }
            if (transform.name == "potatoslice8")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(1.024933f, -0.01080966f);
            }
            // Ingredients after the potatoes each have their own order: tomoto1 58, tomoto 59,
            // tomoto2 60, mashroom1 to 3 at 57, 56 and 55, onion 54. Objects dragged later in the
            // sequence therefore draw above those still waiting.
            if (transform.name == "tomoto1" && GameManager.Instance.tomoto1 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 58;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.208735f, -1.0837f);
            }
            if (transform.name == "knife" && GameManager.Instance.knifeP5 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 70;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.208735f, -1.0837f);
            }
            // When the flag marks the tomato as already sliced, the same object sends a second
            // pair, (3.52, -0.46), that differs from its whole-tomato press. The mushroom and
            // onion slice stages reuse this pair.
            if (transform.name == "tomoto1" && GameManager.Instance.tomoto1slice == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 58;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(3.516915f, -0.4567012f);
            }
            if (transform.name == "tomoto" && GameManager.Instance.tomoto2 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 59;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.208735f, -1.0837f);
            }
            if (transform.name == "knife" && GameManager.Instance.knifeP6 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 70;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.208735f, -1.0837f);
            }
            if (transform.name == "tomoto" && GameManager.Instance.tomoto2slice == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 59;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(3.516915f, -0.4567012f);
            }
            if (transform.name == "tomoto2" && GameManager.Instance.tomoto3 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 60;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.208735f, -1.0837f);
            }
            if (transform.name == "knife" && GameManager.Instance.knifeP7 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 70;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.208735f, -1.0837f);
            }
            // tomoto2 sliced sends (4.05, -0.75), unlike the other slice stages, which all use
            // (3.52, -0.46).
            if (transform.name == "tomoto2" && GameManager.Instance.tomoto3slice == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 60;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(4.048161f, -0.7481505f);
            }
            if (transform.name == "mashroom1" && GameManager.Instance.mashroom1 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 57;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.208735f, -1.0837f);
            }
            if (transform.name == "knife" && GameManager.Instance.knifeP8 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 70;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.208735f, -1.0837f);
            }
            if (transform.name == "mashroom1" && GameManager.Instance.mashroom1slice == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 57;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(3.516915f, -0.4567012f);
            }
            if (transform.name == "mashroom2" && GameManager.Instance.mashroom2 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 56;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.208735f, -1.0837f);
            }
            if (transform.name == "knife" && GameManager.Instance.knifeP9 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 70;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.208735f, -1.0837f);
            }
            if (transform.name == "mashroom2" && GameManager.Instance.mashroom2slice == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 56;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(3.516915f, -0.4567012f);
            }
            if (transform.name == "mashroom3" && GameManager.Instance.mashroom3 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 55;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.208735f, -1.0837f);
            }
            if (transform.name == "knife" && GameManager.Instance.knifeP10 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 70;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.208735f, -1.0837f);
            }
            if (transform.name == "mashroom3" && GameManager.Instance.mashroom3slice == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 55;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(3.516915f, -0.4567012f);
            }
            if (transform.name == "onion" && GameManager.Instance.onion == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 54;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.208735f, -1.0837f);
            }
            if (transform.name == "knife" && GameManager.Instance.knifeP11 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 70;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.208735f, -1.0837f);
            }
            if (transform.name == "onion" && GameManager.Instance.onionslice == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 54;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(3.516915f, -0.4567012f);
            }
            // With alltomatoslice set, tomoto2 is lifted to 61, one above its order in the cutting
            // stage. Its pair (-0.90, 0.14) lies inside the mixing box that OnMouseDrag tests for
            // it: x between -1.71 and -0.09, y between -3.14 and -0.82.
            if (transform.name == "tomoto2" && GameManager.Instance.alltomatoslice == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 61;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-0.9047515f, 0.1390905f);
            }
            // The last four blocks of this level (grainder, plate3, flask, plate2) check no flag.
            // They react every time the object is pressed, with orders of 62, 51, 53 and 50.
            if (transform.name == "grainder")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 62;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.873118f, -0.4375654f);
            }
            if (transform.name == "plate3")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 51;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.873118f, -0.4375654f);
            }
            if (transform.name == "flask")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 53;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-1.232581f, 0.9428861f);
            }
            if (transform.name == "plate2")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(3.488966f, 0.7428201f);
            }
        }
        // Build index 5 is handled by Scene6. The eight slices take orders 50 to 57 in the first
        // pass, so slices placed later draw on top of earlier ones. potatoslice1 to potatoslice8
        // are the flags for that first pass.
        if (Application.loadedLevel == 5)
        {
            if (transform.name == "potatoslice1" && GameManager.Instance.potatoslice1 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(0.1864744f, 0.8999838f);
            }
            if (transform.name == "potatoslice2" && GameManager.Instance.potatoslice2 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 51;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(0.1864744f, 0.8999838f);
            }
            if (transform.name == "potatoslice3" && GameManager.Instance.potatoslice3 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 52;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(0.1864744f, 0.8999838f);
            }
            if (transform.name == "potatoslice4" && GameManager.Instance.potatoslice4 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 53;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(0.1864744f, 0.8999838f);
            }
            if (transform.name == "potatoslice5" && GameManager.Instance.potatoslice5 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 54;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(0.1864744f, 0.8999838f);
            }
            if (transform.name == "potatoslice6" && GameManager.Instance.potatoslice6 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 55;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(0.1864744f, 0.8999838f);
            }
            if (transform.name == "potatoslice7" && GameManager.Instance.potatoslice7 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 56;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(0.1864744f, 0.8999838f);
            }
            if (transform.name == "potatoslice8" && GameManager.Instance.potatoslice8 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 57;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(0.1864744f, 0.8999838f);
            }
            // Flags potatoslice9 to potatoslice16 mark a second pass over the same eight objects,
            // in the same order. Every slice then draws at 57 and sends (3.57, -0.13).
            if (transform.name == "potatoslice1" && GameManager.Instance.potatoslice9 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 57;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(3.567377f, -0.1322166f);
            }
            if (transform.name == "potatoslice2" && GameManager.Instance.potatoslice10 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 57;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(3.567377f, -0.1322166f);
            }
            if (transform.name == "potatoslice3" && GameManager.Instance.potatoslice11 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 57;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(3.567377f, -0.1322166f);
            }
            if (transform.name == "potatoslice4" && GameManager.Instance.potatoslice12 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 57;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(3.567377f, -0.1322166f);
            }
            if (transform.name == "potatoslice5" && GameManager.Instance.potatoslice13 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 57;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(3.567377f, -0.1322166f);
            }
            if (transform.name == "potatoslice6" && GameManager.Instance.potatoslice14 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 57;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(3.567377f, -0.1322166f);
            }
            if (transform.name == "potatoslice7" && GameManager.Instance.potatoslice15 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 57;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(3.567377f, -0.1322166f);
            }
            if (transform.name == "potatoslice8" && GameManager.Instance.potatoslice16 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 57;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(3.567377f, -0.1322166f);
            }
            // The coated chicken has two stages. chickenG1 sends (0.17, 0.44) and chickenG2 sends
            // (3.53, -1.28), matching the two drop boxes OnMouseDrag checks for it.
            if (transform.name == "chickencoated" && GameManager.Instance.chickenG1 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 57;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(0.1738589f, 0.4429601f);
            }
            if (transform.name == "chickencoated" && GameManager.Instance.chickenG2 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 57;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(3.532948f, -1.28482f);
            }
        }
        // Build index 6 is handled by Scene7. The grilled chicken and Gpotato1 get adjacent
        // orders, 50 and 51, so the potato draws above the chicken while both are being moved.
        if (Application.loadedLevel == 6)
        {
            if (transform.name == "grilledchicken")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene7").GetComponent<Scene7>().downArrow(-0.2720158f, 0.4929227f);
            }
            if (transform.name == "Gpotato1")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 51;
				GameObject.Find ("Scene7").GetComponent<Scene7>().downArrow(-0.3184044f, -0.236562f);
            }
        }
        // In build index 7 each draggable object has its own arrow sprite (Arrow, Arrow2, Arrow3,
        // Arrow4). A press makes that arrow transparent directly instead of calling a scene
        // controller.
        if (Application.loadedLevel == 7)
        {
            if (transform.name == "Leg")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
            }
            if (transform.name == "potatos2")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
            }
            if (transform.name == "napkin")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
            }
            if (transform.name == "napkin2")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
            }
        }

        // The null check is needed because an event with no subscribers is null in C#, and
        // invoking it would throw.
        if (ActionDownEvent != null)
        {
            ActionDownEvent();
        }
    }



    /// <summary>
    /// Drag handler, called every frame while the button is held after a press on this collider. It
    /// first moves the object, then tests the new world position against the target box for this
    /// level, name and flag. A successful test snaps the object to a fixed local position, usually
    /// removes this component and the collider so the snap stays, and calls the next step on the
    /// scene controller.
    /// </summary>
    void OnMouseDrag()
    {
        // Cursor world point plus the offset stored at press time. Because the depth comes from
        // screenPoint.z, the same depth is used here as in OnMouseDown, which keeps the offset
        // consistent between the two calls.
        Vector3 newPosition = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z)) + offset;
        // z is forced to 0 so the dragged object stays on the plane of the 2D scene whatever the
        // camera conversion returns for depth.
        gameObject.transform.position = new Vector3(newPosition.x, newPosition.y, 0);

        // Every box test below uses strict inequalities on transform.position, which is world
        // space. A point exactly on an edge does not count as inside. The snap targets, by
        // contrast, are written to localPosition. The two agree only when the parent adds no
        // offset, so changing the hierarchy means updating both sets of numbers.
        if (Application.loadedLevel == 1)
        {
            if (transform.name == "dpotato1")
            {
                // Box x from -3.89 to -1.71, y from -2.84 to -0.95. A drag to (-2.5, -2.0) passes
                // and triggers the drop. A drag to (-1.5, -2.0) fails because x is not below
                // -1.71, and the object keeps following the cursor.
                if (gameObject.transform.position.x > -3.89f && gameObject.transform.position.y > -2.84f && gameObject.transform.position.x < -1.71f && gameObject.transform.position.y < -0.95f)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(100,100,100,100);
                    // Removing Drag and the BoxCollider ends mouse input for this object. Because
                    // Drag is gone by the time the button is released, its OnMouseUp does not run,
                    // so the object is not sent back to myPos. Destroy is deferred to the end of
                    // the frame, so the rest of this call still runs.
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    // Snap target for every dirty potato in this level. All four are placed at the
                    // same local position, (-2.88, -1.96).
                    gameObject.transform.localPosition = new Vector3(-2.881918f, -1.958146f);
                    // Order 6 puts the placed potato back to its resting order, below the sorting
                    // order of 8 that OnMouseUp gives the brush.
                    gameObject.GetComponent<tk2dSprite>().SortingOrder = 6;
                    // Starts the first brushing round in Scene1. The brush block below depends on
                    // brush1st being true, so scrubbing has no effect until that flag is set.
                    GameObject.Find("Scene1").GetComponent<Scene1>().brush1D();
                }
            }
            // The brush is not snapped. While it is inside its box and the round's flag is set,
            // each drag frame takes 0.02 alpha from the dirty potato and adds 0.02 to the washed
            // potato. Holding the brush still over the box still counts, because OnMouseDrag is
            // called every frame while the button is down.
            if (transform.name == "brush")
            {
                if (gameObject.transform.position.x > -3.29f && gameObject.transform.position.y > -2.5f && gameObject.transform.position.x < -2.38f && gameObject.transform.position.y < -1.33f && GameManager.Instance.brush1st == true)
                {
                    // Starting from alpha 1, the dirty potato reaches 0 or less after about 50
                    // drag frames inside the box, depending on float rounding. The frame after
                    // that falls into the else branch and ends the round.
                    if (GameObject.Find("dpotato1").GetComponent<tk2dSprite>().color.a > 0)
                    {
                        // The new Color keeps red, green and blue at 1, so the sprite is shown
                        // with a white tint while only its transparency changes.
                        GameObject.Find("dpotato1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("dpotato1").GetComponent<tk2dSprite>().color.a - 0.02f);
                        GameObject.Find("WPotota1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("WPotota1").GetComponent<tk2dSprite>().color.a + 0.02f);
                    }
                    else
                    {
                        // Once the dirty potato is fully transparent, the round ends: the arrow is
                        // hidden, the flag is cleared, the brush's Drag and collider are removed
                        // and Scene1 is told the brushing is done.
                        GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                        // Clearing brush1st stops this block from running again, and it also stops
                        // the press and release blocks for the first round from matching.
                        GameManager.Instance.brush1st = false;
                        // Find("brush") returns the brush, which is this object in this branch, so
                        // the removal works the same way as in the other blocks. After this the
                        // brush takes no more input until the scene sets it up again.
                        Destroy(GameObject.Find("brush").GetComponent<Drag>());
                        Destroy(GameObject.Find("brush").GetComponent<BoxCollider>());
                        GameObject.Find("Scene1").GetComponent<Scene1>().brush1B();
            	    }
                }
            }
            // Washed potato drop box: x from 1.89 to 4.39, y from -2.7 to -1.06. All four washed
            // potatoes share it and are snapped to slightly different local x values (2.40, 2.88,
            // 3.37, 3.89), so they end up side by side.
            if (transform.name == "WPotota1")
            {
                if (gameObject.transform.position.x > 1.89f && gameObject.transform.position.y > -2.7f && gameObject.transform.position.x < 4.39f && gameObject.transform.position.y < -1.06f)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(2.401953f, -1.759172f);
                    gameObject.GetComponent<tk2dSprite>().SortingOrder = 6;
                    // Passes control to Scene1 for the next dirty potato. The four washed-potato
                    // drops call potato2d, potato3d, potato4d and finally nextlevel.
                    GameObject.Find("Scene1").GetComponent<Scene1>().potato2d();
                }
            }
            // Same box and snap as dpotato1. Only the callback differs, brush2D, which sets up the
            // second brushing round.
            if (transform.name == "dpotato2")
            {
                if (gameObject.transform.position.x > -3.89f && gameObject.transform.position.y > -2.84f && gameObject.transform.position.x < -1.71f && gameObject.transform.position.y < -0.95f)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(100,100,100,100);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-2.881918f, -1.958146f);
                    gameObject.GetComponent<tk2dSprite>().SortingOrder = 6;
                    GameObject.Find("Scene1").GetComponent<Scene1>().brush2D();
                }
            }
            // Second brushing round, gated by brush2nd. It works like the first: fade in steps of
            // 0.02 per frame, then hide the arrow, clear the flag and remove the brush's input.
            if (transform.name == "brush")
            {
                if (gameObject.transform.position.x > -3.29f && gameObject.transform.position.y > -2.5f && gameObject.transform.position.x < -2.38f && gameObject.transform.position.y < -1.33f && GameManager.Instance.brush2nd == true)
                {
                    if (GameObject.Find("dpotato2").GetComponent<tk2dSprite>().color.a > 0)
                    {
                        GameObject.Find("dpotato2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("dpotato2").GetComponent<tk2dSprite>().color.a - 0.02f);
                        GameObject.Find("WPotota2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("WPotota2").GetComponent<tk2dSprite>().color.a + 0.02f);
					}
					else
                    {
						GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
						GameManager.Instance.brush2nd = false;
						Destroy(GameObject.Find("brush").GetComponent<Drag>());
						Destroy(GameObject.Find("brush").GetComponent<BoxCollider>());
						GameObject.Find("Scene1").GetComponent<Scene1>().brush2B();
					}
                }
            }
            if (transform.name == "WPotota2")
            {
                if (gameObject.transform.position.x > 1.89f && gameObject.transform.position.y > -2.7f && gameObject.transform.position.x < 4.39f && gameObject.transform.position.y < -1.06f)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(2.88f, -1.759172f);
                    gameObject.GetComponent<tk2dSprite>().SortingOrder = 6;
                    GameObject.Find("Scene1").GetComponent<Scene1>().potato3d();
                }
            }
            // Third dirty potato. Unlike rounds one and two, it hides the arrow here by setting
            // alpha 0 before calling brush3D.
            if (transform.name == "dpotato3")
            {
                if (gameObject.transform.position.x > -3.89f && gameObject.transform.position.y > -2.84f && gameObject.transform.position.x < -1.71f && gameObject.transform.position.y < -0.95f)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-2.881918f, -1.958146f);
                    gameObject.GetComponent<tk2dSprite>().SortingOrder = 6;
                    GameObject.Find("Scene1").GetComponent<Scene1>().brush3D();
                }
            }
            // Third brushing round. When the fade finishes, this branch clears brush3rd and calls
            // brush3B but leaves the arrow's colour as it is.
            if (transform.name == "brush")
            {
                if (gameObject.transform.position.x > -3.29f && gameObject.transform.position.y > -2.5f && gameObject.transform.position.x < -2.38f && gameObject.transform.position.y < -1.33f && GameManager.Instance.brush3rd == true)
                {
                    if (GameObject.Find("dpotato3").GetComponent<tk2dSprite>().color.a > 0)
                    {
                        GameObject.Find("dpotato3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("dpotato3").GetComponent<tk2dSprite>().color.a - 0.02f);
                        GameObject.Find("WPotota3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("WPotota3").GetComponent<tk2dSprite>().color.a + 0.02f);
                    }
					else
					{
						GameManager.Instance.brush3rd = false;
						Destroy(GameObject.Find("brush").GetComponent<Drag>());
						Destroy(GameObject.Find("brush").GetComponent<BoxCollider>());
						GameObject.Find("Scene1").GetComponent<Scene1>().brush3B();
					}
                }
            }
            // The third washed potato is snapped at x 3.37 and leads to potato4d. This block does
            // not touch the arrow.
            if (transform.name == "WPotota3")
            {
                if (gameObject.transform.position.x > 1.89f && gameObject.transform.position.y > -2.7f && gameObject.transform.position.x < 4.39f && gameObject.transform.position.y < -1.06f)
                {
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(3.367497f, -1.797794f);
                    gameObject.GetComponent<tk2dSprite>().SortingOrder = 6;
                    GameObject.Find("Scene1").GetComponent<Scene1>().potato4d();
                }
            }
            if (transform.name == "dpotato4")
            {
                if (gameObject.transform.position.x > -3.89f && gameObject.transform.position.y > -2.84f && gameObject.transform.position.x < -1.71f && gameObject.transform.position.y < -0.95f)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(100,100,100,100);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-2.881918f, -1.958146f);
                    gameObject.GetComponent<tk2dSprite>().SortingOrder = 6;
                    GameObject.Find("Scene1").GetComponent<Scene1>().brush4D();
                }
            }
            if (transform.name == "brush")
            {
                if (gameObject.transform.position.x > -3.29f && gameObject.transform.position.y > -2.5f && gameObject.transform.position.x < -2.38f && gameObject.transform.position.y < -1.33f && GameManager.Instance.brush4th == true)
                {
                    if (GameObject.Find("dpotato4").GetComponent<tk2dSprite>().color.a > 0)
                    {
                        GameObject.Find("dpotato4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("dpotato4").GetComponent<tk2dSprite>().color.a - 0.02f);
                        GameObject.Find("WPotota4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("WPotota4").GetComponent<tk2dSprite>().color.a + 0.02f);
                    }
					else
					{
						GameManager.Instance.brush4th = false;
						Destroy(GameObject.Find("brush").GetComponent<Drag>());
						Destroy(GameObject.Find("brush").GetComponent<BoxCollider>());
						GameObject.Find("Scene1").GetComponent<Scene1>().brush4B();
					}
                }
            }
            // Last washed potato. After snapping it, the block moves the Arrow object and then
            // calls nextlevel on Scene1.
            if (transform.name == "WPotota4")
            {
                if (gameObject.transform.position.x > 1.89f && gameObject.transform.position.y > -2.7f && gameObject.transform.position.x < 4.39f && gameObject.transform.position.y < -1.06f)
                {
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(3.88889f, -1.875037f);
                    gameObject.GetComponent<tk2dSprite>().SortingOrder = 6;
                    // iTween.MoveTo with a time of 0 places Arrow at (5.58, -1.21) right away
                    // instead of animating it, before nextlevel runs.
                    iTween.MoveTo(GameObject.Find("Arrow"), iTween.Hash("x", 5.577558f, "y", -1.205879f, "time", 0f, "easetype", iTween.EaseType.linear));
                    GameObject.Find("Scene1").GetComponent<Scene1>().nextlevel();
                }
            }
        }

        // Build index 2 is handled by Scene2. The cutter's four blocks share one box and one snap
        // point. The cutter1st to cutter4th flags decide whether firstCut, potato21cut,
        // potato31cut or potato41cut is called.
        if (Application.loadedLevel == 2)
        {
            if (transform.name == "cutter")
            {
                // Box x from -1.38 to 1, y from -2.28 to 1.08. A cutter brought to (0, 0) is
                // inside. Because Drag is removed on success, the scene has to set up input again
                // for the next round.
                if (gameObject.transform.position.x > -1.38f && gameObject.transform.position.y > -2.28f && gameObject.transform.position.x < 1f && gameObject.transform.position.y < 1.08f && GameManager.Instance.cutter1st == true)
                {
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    // All four rounds snap the cutter to the same local point, (-1.08, -0.71), so
                    // each cut animation starts from the same place.
                    gameObject.transform.localPosition = new Vector3(-1.083974f, -0.7088234f);
                    GameObject.Find("Scene2").GetComponent<Scene2>().firstCut();
                }
            }
            if (transform.name == "cutter")
            {
                if (gameObject.transform.position.x > -1.38f && gameObject.transform.position.y > -2.28f && gameObject.transform.position.x < 1f && gameObject.transform.position.y < 1.08f && GameManager.Instance.cutter2nd == true)
                {
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-1.083974f, -0.7088234f);
                    GameObject.Find("Scene2").GetComponent<Scene2>().potato21cut();
                }

            }
            if (transform.name == "cutter")
            {
                if (gameObject.transform.position.x > -1.38f && gameObject.transform.position.y > -2.28f && gameObject.transform.position.x < 1f && gameObject.transform.position.y < 1.08f && GameManager.Instance.cutter3rd == true)
                {
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-1.083974f, -0.7088234f);
                    GameObject.Find("Scene2").GetComponent<Scene2>().potato31cut();
                }

            }
            if (transform.name == "cutter")
            {
                if (gameObject.transform.position.x > -1.38f && gameObject.transform.position.y > -2.28f && gameObject.transform.position.x < 1f && gameObject.transform.position.y < 1.08f && GameManager.Instance.cutter4th == true)
                {
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-1.083974f, -0.7088234f);
                    GameObject.Find("Scene2").GetComponent<Scene2>().potato41cut();
                }

            }
        }
        // Build index 3 is handled by Scene4. Three knife rounds share one box and snap point, and
        // knife1, knife2 and knife3 choose firstCut, SecondCut or thirdCut. The chicken, pepper
        // and salt have their own boxes.
        if (Application.loadedLevel == 3)
        {
            if (transform.name == "knife")
            {
                // Knife box x from -0.86 to 0.533, y from -2.912 to -1.797. A point such as (0,
                // -2.3) is inside, which is close to the snap point (-0.18, -2.30).
                if (gameObject.transform.position.x > -0.86f && gameObject.transform.position.y > -2.912f && gameObject.transform.position.x < 0.533f && gameObject.transform.position.y < -1.797f && GameManager.Instance.knife1 == true)
                {
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-0.1790718f, -2.295378f);
                    GameObject.Find("Scene4").GetComponent<Scene4>().firstCut();
                }
            }
            if (transform.name == "knife")
            {
                if (gameObject.transform.position.x > -0.86f && gameObject.transform.position.y > -2.912f && gameObject.transform.position.x < 0.533f && gameObject.transform.position.y < -1.797f && GameManager.Instance.knife2 == true)
                {
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-0.1790718f, -2.295378f);
                    GameObject.Find("Scene4").GetComponent<Scene4>().SecondCut();
                }

            }
            if (transform.name == "knife")
            {
                if (gameObject.transform.position.x > -0.86f && gameObject.transform.position.y > -2.912f && gameObject.transform.position.x < 0.533f && gameObject.transform.position.y < -1.797f && GameManager.Instance.knife3 == true)
                {
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-0.1790718f, -2.295378f);
                    GameObject.Find("Scene4").GetComponent<Scene4>().thirdCut();
                }

            }
            if (transform.name == "chicken")
            {
                // First chicken stage: box x from 1.85 to 3.92, y from -2.18 to -0.94. On success
                // the chicken is snapped to (3.00, -1.45) and chickenC is called.
                if (gameObject.transform.position.x > 1.85f && gameObject.transform.position.y > -2.18f && gameObject.transform.position.x < 3.92f && gameObject.transform.position.y < -0.94f && GameManager.Instance.chicken1 == true)
                {
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(2.995387f, -1.448856f);
                    GameObject.Find("Scene4").GetComponent<Scene4>().chickenC();
                }

            }
            if (transform.name == "p")
            {
                // Pepper and salt share the same box and snap point, (2.13, -0.63), and start
                // pepperani or saltani. No flag is checked, so either can be dropped at any time
                // while it still has its Drag.
                if (gameObject.transform.position.x > 1.61f && gameObject.transform.position.y > -2.22f && gameObject.transform.position.x < 4.5f && gameObject.transform.position.y < 0.08)
                {
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(2.13f, -0.63f);
                    GameObject.Find("Scene4").GetComponent<Scene4>().pepperani();
                }
            }
            if (transform.name == "s")
            {
                if (gameObject.transform.position.x > 1.61f && gameObject.transform.position.y > -2.22f && gameObject.transform.position.x < 4.5f && gameObject.transform.position.y < 0.08f)
                {
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(2.13f, -0.63f);
                    GameObject.Find("Scene4").GetComponent<Scene4>().saltani();
                }

            }
            if (transform.name == "chicken")
            {
                // Second chicken stage uses a box near the knife area: x from -1.82 to 1.03, y
                // from -3.12 to -1.51. It also hides the arrow before calling cutchickenmove.
                if (gameObject.transform.position.x > -1.82f && gameObject.transform.position.y > -3.12f && gameObject.transform.position.x < 1.03f && gameObject.transform.position.y < -1.51f && GameManager.Instance.chicken2 == true)
                {
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    gameObject.transform.localPosition = new Vector3(-0.1071551f, -2.276057f);
                    GameObject.Find("Scene4").GetComponent<Scene4>().cutchickenmove();
                }

            }
        }
        // Build index 4 is handled by Scene5. It chains potato cutting, slice moving, tomato,
        // mushroom and onion cutting, mixing and serving. Each successful drop calls the Scene5
        // method that prepares the next draggable object.
        if (Application.loadedLevel == 4)
        {
            if (transform.name == "potato1")
            {
                // Whole-potato box x from -4.21 to -0.46, y from -3.09 to -1.55. The potato is
                // then snapped to (-5.33, -0.02), a point outside that box, and knifeDrag1 to
                // knifeDrag4 start the matching knife round.
                if (gameObject.transform.position.x > -4.21f && gameObject.transform.position.y > -3.09f && gameObject.transform.position.x < -0.46f && gameObject.transform.position.y < -1.55f)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-5.327756f, -0.02313256f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().knifeDrag1();
                }
            }
            if (transform.name == "knife")
            {
                // The knife box for the potato rounds is small, 0.77 wide and 0.75 tall (x from
                // -2.61 to -1.84, y from -2.62 to -1.87). The knife has to be placed fairly
                // precisely for the cut to start.
                if (gameObject.transform.position.x > -2.61f && gameObject.transform.position.y > -2.62f && gameObject.transform.position.x < -1.84f && gameObject.transform.position.y < -1.87f && GameManager.Instance.knifeP1 == true)
                {
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    gameObject.transform.localPosition = new Vector3(-2.192286f, -2.468727f);
                    // Besides snapping, the potato rounds rotate the knife to 316.68 degrees about
                    // z. The tomato, mushroom and onion rounds below only move it.
                    gameObject.transform.localRotation = Quaternion.Euler(0, 0, 316.6819f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().cutfirstpotato();
                }
            }

            if (transform.name == "potatoslice1")
            {
                // Slice box x from -0.06 to 2.14, y from -1.62 to -0.64, shared by all eight
                // slices. Each slice has its own snap target, stepping from x 0.40 for slice 1 to
                // 1.28 for slice 8, so the slices line up instead of piling on one spot.
                if (gameObject.transform.position.x > -0.06f && gameObject.transform.position.y > -1.62f && gameObject.transform.position.x < 2.14f && gameObject.transform.position.y < -0.64f)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(0.4034386f, -1.009159f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().PotatoSlice2D();
                }
            }

            if (transform.name == "potatoslice2")
            {
                if (gameObject.transform.position.x > -0.06f && gameObject.transform.position.y > -1.62f && gameObject.transform.position.x < 2.14f && gameObject.transform.position.y < -0.64f)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(0.5274798f, -1.051537f);
                    // Odd-numbered slices call PotatoSlice2D, 4D, 6D and 8D. Even-numbered ones
                    // call changepotato1 to 4, which lead to the next whole potato.
                    GameObject.Find("Scene5").GetComponent<Scene5>().changepotato1();
                }

            }
            if (transform.name == "potato2")
            {
                if (gameObject.transform.position.x > -4.21f && gameObject.transform.position.y > -3.09f && gameObject.transform.position.x < -0.46f && gameObject.transform.position.y < -1.55f)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-5.327756f, -0.02313256f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().knifeDrag2();
                }
            }
            if (transform.name == "knife")
            {
                if (gameObject.transform.position.x > -2.61f && gameObject.transform.position.y > -2.62f && gameObject.transform.position.x < -1.84f && gameObject.transform.position.y < -1.87f && GameManager.Instance.knifeP2 == true)
                {
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    gameObject.transform.localPosition = new Vector3(-2.192286f, -2.468727f);
                    gameObject.transform.localRotation = Quaternion.Euler(0, 0, 316.6819f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().cutsecondpotato();
                }
            }
            if (transform.name == "potatoslice3")
            {
                if (gameObject.transform.position.x > -0.06f && gameObject.transform.position.y > -1.62f && gameObject.transform.position.x < 2.14f && gameObject.transform.position.y < -0.64f)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(0.679078f, -1.105247f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().PotatoSlice4D();
                }

            }
            if (transform.name == "potatoslice4")
            {
                if (gameObject.transform.position.x > -0.06f && gameObject.transform.position.y > -1.62f && gameObject.transform.position.x < 2.14f && gameObject.transform.position.y < -0.64f)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(0.7969367f, -1.131438f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().changepotato2();

                }

            }
            if (transform.name == "potato3")
            {
                if (gameObject.transform.position.x > -4.21f && gameObject.transform.position.y > -3.09f && gameObject.transform.position.x < -0.46f && gameObject.transform.position.y < -1.55f)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-5.327756f, -0.02313256f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().knifeDrag3();
                }
            }
            if (transform.name == "knife")
            {
                if (gameObject.transform.position.x > -2.61f && gameObject.transform.position.y > -2.62f && gameObject.transform.position.x < -1.84f && gameObject.transform.position.y < -1.87f && GameManager.Instance.knifeP3 == true)
                {
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    gameObject.transform.localPosition = new Vector3(-2.192286f, -2.468727f);
                    gameObject.transform.localRotation = Quaternion.Euler(0, 0, 316.6819f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().cutthirdpotato();
                }
            }
            if (transform.name == "potatoslice5")
            {
                if (gameObject.transform.position.x > -0.06f && gameObject.transform.position.y > -1.62f && gameObject.transform.position.x < 2.14f && gameObject.transform.position.y < -0.64f)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(0.9135492f, -1.181415f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().PotatoSlice6D();
                }
            }
            if (transform.name == "potatoslice6")
            {
                if (gameObject.transform.position.x > -0.06f && gameObject.transform.position.y > -1.62f && gameObject.transform.position.x < 2.14f && gameObject.transform.position.y < -0.64f)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(1.019821f, -1.209067f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().changepotato3();

                }
            }
            if (transform.name == "potato4")
            {
                if (gameObject.transform.position.x > -4.21f && gameObject.transform.position.y > -3.09f && gameObject.transform.position.x < -0.46f && gameObject.transform.position.y < -1.55f)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-5.327756f, -0.02313256f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().knifeDrag4();
                }
            }
            if (transform.name == "knife")
            {
                if (gameObject.transform.position.x > -2.61f && gameObject.transform.position.y > -2.62f && gameObject.transform.position.x < -1.84f && gameObject.transform.position.y < -1.87f && GameManager.Instance.knifeP4 == true)
                {
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    gameObject.transform.localPosition = new Vector3(-2.192286f, -2.468727f);
                    gameObject.transform.localRotation = Quaternion.Euler(0, 0, 316.6819f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().cutfourthpotato();
                }
            }
            if (transform.name == "potatoslice7")
            {
                if (gameObject.transform.position.x > -0.06f && gameObject.transform.position.y > -1.62f && gameObject.transform.position.x < 2.14f && gameObject.transform.position.y < -0.64f)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(1.143862f, -1.251445f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().PotatoSlice8D();
                }

            }
            if (transform.name == "potatoslice8")
            {
                if (gameObject.transform.position.x > -0.06f && gameObject.transform.position.y > -1.62f && gameObject.transform.position.x < 2.14f && gameObject.transform.position.y < -0.64f)
                {
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(1.278801f, -1.271837f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().changepotato4();
                }
            }
            if (transform.name == "tomoto1")
            {
                // Whole-ingredient box for the tomatoes and mushrooms: x from -3.34 to -1.27, y
                // from -3.09 replaced by -2.81, up to -1.72. Each whole item is snapped to (-4.11,
                // 0.38) before the knife round begins.
                if (gameObject.transform.position.x > -3.34f && gameObject.transform.position.y > -2.81f && gameObject.transform.position.x < -1.27f && gameObject.transform.position.y < -1.72f && GameManager.Instance.tomoto1 == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-4.111143f, 0.3804479f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().knifeTD1();
                }
            }
            if (transform.name == "knife")
            {
                if (gameObject.transform.position.x > -2.61f && gameObject.transform.position.y > -2.62f && gameObject.transform.position.x < -1.84f && gameObject.transform.position.y < -1.87f && GameManager.Instance.knifeP5 == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    // The knife snap for the tomato, mushroom and onion rounds is (-2.02, -2.33).
                    // The potato rounds use (-2.19, -2.47) with a rotation.
                    gameObject.transform.localPosition = new Vector3(-2.021394f, -2.331706f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().cuttomato1();
                }
            }
            if (transform.name == "tomoto1")
            {
                // Sliced-ingredient box x from 2.212 to 4.432, y from -2.137 to -1.161, shared by
                // every slice stage. The same object name is checked again under its "slice" flag,
                // so one object is dragged twice: once whole, then once sliced.
                if (gameObject.transform.position.x > 2.212f && gameObject.transform.position.y > -2.137f && gameObject.transform.position.x < 4.432f && gameObject.transform.position.y < -1.161f && GameManager.Instance.tomoto1slice == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(0.228348f, -0.1802248f);
                    // Each sliced drop calls the next stage in turn: tomoto2D, tomoto3D,
                    // mashroom1D, mashroom2D, mashroom3D, onionD and then moveobj after the onion.
                    GameObject.Find("Scene5").GetComponent<Scene5>().tomoto2D();
                }
            }
            if (transform.name == "tomoto")
            {
                if (gameObject.transform.position.x > -3.34f && gameObject.transform.position.y > -2.81f && gameObject.transform.position.x < -1.27f && gameObject.transform.position.y < -1.72f && GameManager.Instance.tomoto2 == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-4.111143f, 0.3804479f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().knifeTD2();
                }
            }
            if (transform.name == "knife")
            {
                if (gameObject.transform.position.x > -2.61f && gameObject.transform.position.y > -2.62f && gameObject.transform.position.x < -1.84f && gameObject.transform.position.y < -1.87f && GameManager.Instance.knifeP6 == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-2.021394f, -2.331706f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().cuttomato2();

                }
            }
            if (transform.name == "tomoto")
            {
                if (gameObject.transform.position.x > 2.212f && gameObject.transform.position.y > -2.137f && gameObject.transform.position.x < 4.432f && gameObject.transform.position.y < -1.161f && GameManager.Instance.tomoto2slice == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(0.50109f, -0.04477239f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().tomoto3D();
                }
            }
            if (transform.name == "tomoto2")
            {
                if (gameObject.transform.position.x > -3.34f && gameObject.transform.position.y > -2.81f && gameObject.transform.position.x < -1.27f && gameObject.transform.position.y < -1.72f && GameManager.Instance.tomoto3 == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-4.111143f, 0.3804479f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().knifeTD3();
                }
            }
            if (transform.name == "knife")
            {
                if (gameObject.transform.position.x > -2.61f && gameObject.transform.position.y > -2.62f && gameObject.transform.position.x < -1.84f && gameObject.transform.position.y < -1.87f && GameManager.Instance.knifeP7 == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-2.021394f, -2.331706f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().cuttomato3();
                }
            }
            if (transform.name == "tomoto2")
            {
                if (gameObject.transform.position.x > 2.212f && gameObject.transform.position.y > -2.137f && gameObject.transform.position.x < 4.432f && gameObject.transform.position.y < -1.161f && GameManager.Instance.tomoto3slice == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(0.7372527f, 0.09792376f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().mashroom1D();
                }
            }

            if (transform.name == "mashroom1")
            {
                if (gameObject.transform.position.x > -3.34f && gameObject.transform.position.y > -2.81f && gameObject.transform.position.x < -1.27f && gameObject.transform.position.y < -1.72f && GameManager.Instance.mashroom1 == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-4.111143f, 0.3804479f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().knifeTM1();
                }
            }
            if (transform.name == "knife")
            {
                if (gameObject.transform.position.x > -2.61f && gameObject.transform.position.y > -2.62f && gameObject.transform.position.x < -1.84f && gameObject.transform.position.y < -1.87f && GameManager.Instance.knifeP8 == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-2.021394f, -2.331706f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().cutmashroom1();
                }
            }
            if (transform.name == "mashroom1")
            {
                if (gameObject.transform.position.x > 2.212f && gameObject.transform.position.y > -2.137f && gameObject.transform.position.x < 4.432f && gameObject.transform.position.y < -1.161f && GameManager.Instance.mashroom1slice == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(0.1286862f, 0.1424242f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().mashroom2D();
                }
            }
            if (transform.name == "mashroom2")
            {
                if (gameObject.transform.position.x > -3.34f && gameObject.transform.position.y > -2.81f && gameObject.transform.position.x < -1.27f && gameObject.transform.position.y < -1.72f && GameManager.Instance.mashroom2 == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-4.111143f, 0.3804479f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().knifeTM2();
                }
            }
            if (transform.name == "knife")
            {
                if (gameObject.transform.position.x > -2.61f && gameObject.transform.position.y > -2.62f && gameObject.transform.position.x < -1.84f && gameObject.transform.position.y < -1.87f && GameManager.Instance.knifeP9 == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-2.021394f, -2.331706f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().cutmashroom2();
                }
            }
            if (transform.name == "mashroom2")
            {
                if (gameObject.transform.position.x > 2.212f && gameObject.transform.position.y > -2.137f && gameObject.transform.position.x < 4.432f && gameObject.transform.position.y < -1.161f && GameManager.Instance.mashroom2slice == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-0.1748838f, 0.194935f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().mashroom3D();
                }
            }
            if (transform.name == "mashroom3")
            {
                if (gameObject.transform.position.x > -3.34f && gameObject.transform.position.y > -2.81f && gameObject.transform.position.x < -1.27f && gameObject.transform.position.y < -1.72f && GameManager.Instance.mashroom3 == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);

                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-4.111143f, 0.3804479f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().knifeTM3();
                }
            }
            if (transform.name == "knife")
            {
                if (gameObject.transform.position.x > -2.61f && gameObject.transform.position.y > -2.62f && gameObject.transform.position.x < -1.84f && gameObject.transform.position.y < -1.87f && GameManager.Instance.knifeP10 == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-2.021394f, -2.331706f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().cutmashroom3();
                }
            }
            if (transform.name == "mashroom3")
            {
                if (gameObject.transform.position.x > 2.212f && gameObject.transform.position.y > -2.137f && gameObject.transform.position.x < 4.432f && gameObject.transform.position.y < -1.161f && GameManager.Instance.mashroom3slice == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-0.5181649f, 0.1750798f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().onionD();
                }
            }
            if (transform.name == "onion")
            {
                // The onion's whole-ingredient box differs slightly from the tomato and mushroom
                // box: x from -3.12 to -1.24, y from -2.9 to -1.82.
                if (gameObject.transform.position.x > -3.12f && gameObject.transform.position.y > -2.9f && gameObject.transform.position.x < -1.24f && gameObject.transform.position.y < -1.82f && GameManager.Instance.onion == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-4.111143f, 0.3804479f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().knifeTO();
                }
            }
            if (transform.name == "knife")
            {
                // The knife box for the onion round is wider than the earlier knife boxes: x from
                // -2.97 to -1.27, y from -2.81 to -1.85. The snap point (-1.97, -2.36) lies inside
                // it.
                if (gameObject.transform.position.x > -2.97f && gameObject.transform.position.y > -2.81f && gameObject.transform.position.x < -1.27f && gameObject.transform.position.y < -1.85f && GameManager.Instance.knifeP11 == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-1.97f, -2.36f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().cutonion();
                }
            }
            if (transform.name == "onion")
            {
                if (gameObject.transform.position.x > 2.212f && gameObject.transform.position.y > -2.137f && gameObject.transform.position.x < 4.432f && gameObject.transform.position.y < -1.161f && GameManager.Instance.onionslice == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-0.3651152f, -0.06322598f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().moveobj();
                }
            }
            if (transform.name == "tomoto2")
            {
                // Mixing stage: with alltomatoslice set, tomoto2 has a box of its own. On success
                // it is snapped to (-4.07, 0.10) and rotated 43.43 degrees about z before mix is
                // called.
                if (gameObject.transform.position.x > -1.71f && gameObject.transform.position.y > -3.14f && gameObject.transform.position.x < -0.09f && gameObject.transform.position.y < -0.82f && GameManager.Instance.alltomatoslice == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-4.067847f, 0.09572101f);
                    gameObject.transform.localRotation = Quaternion.Euler(0, 0, 43.43458f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().mix();
                }
            }
            if (transform.name == "grainder")
            {
                // The grinder, plate3, flask and plate2 check no flag. Each can be dropped once,
                // whenever its Drag is still present, and each calls the Scene5 method that starts
                // the next serving step.
                if (gameObject.transform.position.x > -4.31f && gameObject.transform.position.y > -2.59f && gameObject.transform.position.x < -1.36f && gameObject.transform.position.y < -0.17f)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-1.710213f, -0.6530886f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().grainderempty();
                }
            }
            if (transform.name == "plate3")
            {
                if (gameObject.transform.position.x > -4.36f && gameObject.transform.position.y > -2.63f && gameObject.transform.position.x < -0.39f && gameObject.transform.position.y < -0.01f)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-1.607549f, -0.6113213f);
                    gameObject.transform.localRotation = Quaternion.Euler(0, 0, 11.62554f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().obj3mov();
                }
            }
            if (transform.name == "flask")
            {
                if (gameObject.transform.position.x > -2.19f && gameObject.transform.position.y > -0.7f && gameObject.transform.position.x < -0.59f && gameObject.transform.position.y < 0.34f)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-1.317411f, -0.08237371f);
                    // The flask is scaled to 0.4 on drop. The Vector3 constructor with two
                    // arguments sets z scale to 0.
                    gameObject.transform.localScale = new Vector3(0.4f,0.4f);
                    GameObject.Find("Scene5").GetComponent<Scene5>().movplate2();
                }
            }
            if (transform.name == "plate2")
            {
                if (gameObject.transform.position.x > 2.54f && gameObject.transform.position.y > -0.67f && gameObject.transform.position.x < 4.45f && gameObject.transform.position.y < 0.41f)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(3.446555f, -0.1132759f);
                    // plate2 is scaled to 0.5, and as with the flask the two-argument Vector3 sets
                    // z scale to 0. The object's AudioSource and the star3 ParticleSystem are
                    // started before movnext runs.
                    gameObject.transform.localScale = new Vector3(0.5f,0.5f);
                    GameObject.Find("plate2").GetComponent<AudioSource>().Play();
                    GameObject.Find("star3").GetComponent<ParticleSystem>().Play();
                    GameObject.Find("Scene5").GetComponent<Scene5>().movnext();
                }
            }

        }

        // Build index 5 is handled by Scene6. Eight slices are dragged once in a first pass (flags
        // potatoslice1 to 8) and again in a second pass (flags 9 to 16). The coated chicken has
        // two stages.
        if (Application.loadedLevel == 5)
        {
            if (transform.name == "potatoslice1")
            {
                // First-pass box x from -2.03 to 2.27, y from -2.86 to -0.31. Slices 1 to 5 use
                // this box. Each snap target moves right by about 0.3 to 0.4 in x, so the slices
                // lie in a row.
                if (gameObject.transform.position.x > -2.03f && gameObject.transform.position.y > -2.86f && gameObject.transform.position.x < 2.27f && gameObject.transform.position.y < -0.31f && GameManager.Instance.potatoslice1 == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-1.16133f, -0.829809f);
                    GameObject.Find("Scene6").GetComponent<Scene6>().potatoslice2D();
                }
            }
            if (transform.name == "potatoslice2")
            {
                if (gameObject.transform.position.x > -2.03f && gameObject.transform.position.y > -2.86f && gameObject.transform.position.x < 2.27f && gameObject.transform.position.y < -0.31f && GameManager.Instance.potatoslice2 == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-0.8619865f, -0.8401166f);
                    GameObject.Find("Scene6").GetComponent<Scene6>().potatoslice3D();
                }
            }
            if (transform.name == "potatoslice3")
            {
                if (gameObject.transform.position.x > -2.03f && gameObject.transform.position.y > -2.86f && gameObject.transform.position.x < 2.27f && gameObject.transform.position.y < -0.31f && GameManager.Instance.potatoslice3 == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-0.514913f, -0.8385986f);
                    GameObject.Find("Scene6").GetComponent<Scene6>().potatoslice4D();
                }
            }
            if (transform.name == "potatoslice4")
            {
                if (gameObject.transform.position.x > -2.03f && gameObject.transform.position.y > -2.86f && gameObject.transform.position.x < 2.27f && gameObject.transform.position.y < -0.31f && GameManager.Instance.potatoslice4 == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-0.1229023f, -0.8239487f);
                    GameObject.Find("Scene6").GetComponent<Scene6>().potatoslice5D();
                }
            }
            if (transform.name == "potatoslice5")
            {
                if (gameObject.transform.position.x > -2.03f && gameObject.transform.position.y > -2.86f && gameObject.transform.position.x < 2.27f && gameObject.transform.position.y < -0.31f && GameManager.Instance.potatoslice5 == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(0.2207278f, -0.833634f);
                    GameObject.Find("Scene6").GetComponent<Scene6>().potatoslice6D();
                }
            }
            if (transform.name == "potatoslice6")
            {
                // Slices 6 to 8 use a narrower box whose left edge is -1.34, not -2.03. A drop at
                // x -1.5 counts for slice 5 but not for slices 6 to 8.
                if (gameObject.transform.position.x > -1.34f && gameObject.transform.position.y > -2.83f && gameObject.transform.position.x < 2.27f && gameObject.transform.position.y < -0.31f && GameManager.Instance.potatoslice6 == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(0.5754944f, -0.8914092f);
                    GameObject.Find("Scene6").GetComponent<Scene6>().potatoslice7D();
                }
            }
            if (transform.name == "potatoslice7")
            {
                if (gameObject.transform.position.x > -1.34f && gameObject.transform.position.y > -2.83f && gameObject.transform.position.x < 2.27f && gameObject.transform.position.y < -0.31f && GameManager.Instance.potatoslice7 == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(0.9979933f, -0.8596221f);
                    GameObject.Find("Scene6").GetComponent<Scene6>().potatoslice8D();
                }

            }
            if (transform.name == "potatoslice8")
            {
                if (gameObject.transform.position.x > -1.34f && gameObject.transform.position.y > -2.83f && gameObject.transform.position.x < 2.27f && gameObject.transform.position.y < -0.31f && GameManager.Instance.potatoslice8 == true)
                {
                    Destroy(gameObject.GetComponent<Drag>());
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(1.333634f, -0.9056954f);
                    // The last slice of the first pass calls grilledPotato1. The second pass below
                    // then continues with grilledPotato2 to grilledPotato8.
                    GameObject.Find("Scene6").GetComponent<Scene6>().grilledPotato1();
                }
            }
            if (transform.name == "potatoslice1")
            {
                // Second-pass box x from 2.19 to 4.44, y from -2.04 to -0.88. Snap targets step
                // from x 2.88 to 4.27, and the last slice calls chickenmove.
                if (gameObject.transform.position.x > 2.19f && gameObject.transform.position.y > -2.04f && gameObject.transform.position.x < 4.44f && gameObject.transform.position.y < -0.88f && GameManager.Instance.potatoslice9 == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);

                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(2.87557f, -1.296576f);
                    GameObject.Find("Scene6").GetComponent<Scene6>().grilledPotato2();
                }

            }
            if (transform.name == "potatoslice2")
            {
                if (gameObject.transform.position.x > 2.19f && gameObject.transform.position.y > -2.04f && gameObject.transform.position.x < 4.44f && gameObject.transform.position.y < -0.88f && GameManager.Instance.potatoslice10 == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);

                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(3.086606f, -1.357344f);
                    GameObject.Find("Scene6").GetComponent<Scene6>().grilledPotato3();
                }

            }
            if (transform.name == "potatoslice3")
            {
                if (gameObject.transform.position.x > 2.19f && gameObject.transform.position.y > -2.04f && gameObject.transform.position.x < 4.44f && gameObject.transform.position.y < -0.88f && GameManager.Instance.potatoslice11 == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(3.332757f, -1.406288f);
                    GameObject.Find("Scene6").GetComponent<Scene6>().grilledPotato4();
                }
            }
            if (transform.name == "potatoslice4")
            {
                if (gameObject.transform.position.x > 2.19f && gameObject.transform.position.y > -2.04f && gameObject.transform.position.x < 4.44f && gameObject.transform.position.y < -0.88f && GameManager.Instance.potatoslice12 == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);

                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(3.535538f, -1.46733f);
                    GameObject.Find("Scene6").GetComponent<Scene6>().grilledPotato5();
                }
            }
            if (transform.name == "potatoslice5")
            {
                if (gameObject.transform.position.x > 2.19f && gameObject.transform.position.y > -2.04f && gameObject.transform.position.x < 4.44f && gameObject.transform.position.y < -0.88f && GameManager.Instance.potatoslice13 == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);

                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(3.727784f, -1.477015f);
                    GameObject.Find("Scene6").GetComponent<Scene6>().grilledPotato6();
                }
            }
            if (transform.name == "potatoslice6")
            {
                if (gameObject.transform.position.x > 2.19f && gameObject.transform.position.y > -2.04f && gameObject.transform.position.x < 4.44f && gameObject.transform.position.y < -0.88f && GameManager.Instance.potatoslice14 == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(3.918552f, -1.522175f);
                    GameObject.Find("Scene6").GetComponent<Scene6>().grilledPotato7();
                }
            }
            if (transform.name == "potatoslice7")
            {
                if (gameObject.transform.position.x > 2.19f && gameObject.transform.position.y > -2.04f && gameObject.transform.position.x < 4.44f && gameObject.transform.position.y < -0.88f && GameManager.Instance.potatoslice15 == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);

                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(4.076129f, -1.515618f);
                    GameObject.Find("Scene6").GetComponent<Scene6>().grilledPotato8();
                }
            }
            if (transform.name == "potatoslice8")
            {
                if (gameObject.transform.position.x > 2.19f && gameObject.transform.position.y > -2.04f && gameObject.transform.position.x < 4.44f && gameObject.transform.position.y < -0.88f && GameManager.Instance.potatoslice16 == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);

                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(4.273002f, -1.536461f);
                    GameObject.Find("Scene6").GetComponent<Scene6>().chickenmove();
                }
            }

            if (transform.name == "chickencoated")
            {
                if (gameObject.transform.position.x > -2.03f && gameObject.transform.position.y > -2.86f && gameObject.transform.position.x < 2.27f && gameObject.transform.position.y < -0.31f && GameManager.Instance.chickenG1 == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    // When the first stage succeeds, the coated chicken's frame changes to
                    // "chicken-for-grilling" before its input is removed and chickengrilled is
                    // called.
                    GameObject.Find("chickencoated").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("chickencoated").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chicken-for-grilling"));
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-0.05648732f, -0.7664313f);
                    GameObject.Find("Scene6").GetComponent<Scene6>().chickengrilled();
                }

            }
            if (transform.name == "chickencoated")
            {
                // Second chicken stage, box x from 2.14 to 4.79, y from -3.32 to -1.96. This stage
                // calls no Scene6 method. It swaps the frame to "grilled-chicken", plays the
                // chicken's AudioSource, stops the gas particles and moves the next object.
                if (gameObject.transform.position.x > 2.14f && gameObject.transform.position.y > -3.32f && gameObject.transform.position.x < 4.79f && gameObject.transform.position.y < -1.96f && GameManager.Instance.chickenG2 == true)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    GameObject.Find("chickencoated").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("chickencoated").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("grilled-chicken"));
                    GameObject.Find("chickencoated").GetComponent<AudioSource>().Play();
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(3.474914f, -2.620827f);
                    GameObject.Find("gas").GetComponent<ParticleSystem>().Stop();
                    // iTween moves the object named next to (4.07, 1.24) over 0.7 seconds with an
                    // elastic ease-out, so it overshoots and settles.
                    iTween.MoveTo(GameObject.Find("next"), iTween.Hash("x", 4.070586f, "y", 1.2363069f, "time", 0.7f, "easetype", iTween.EaseType.easeOutElastic));

                }
            }
        }

        if (Application.loadedLevel == 6)
        {
            // Build index 6 is handled by Scene7. The grilled chicken and Gpotato1 share one box:
            // x from -1.83 to 1.31, y from -2.28 to -0.24.
            if (transform.name == "grilledchicken")
            {
                if (gameObject.transform.position.x > -1.83f && gameObject.transform.position.y > -2.28f && gameObject.transform.position.x < 1.31f && gameObject.transform.position.y < -0.24f)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    // These snaps also set z (-1.86 for the chicken, -1 for the potato), which
                    // changes depth, unlike the other drops in this file.
                    gameObject.transform.localPosition = new Vector3(-0.1893373f, -0.8455247f, -1.86f);
                    GameObject.Find("Scene7").GetComponent<Scene7>().chickenS();
                }

            }
            if (transform.name == "Gpotato1")
            {
                if (gameObject.transform.position.x > -1.83f && gameObject.transform.position.y > -2.28f && gameObject.transform.position.x < 1.31f && gameObject.transform.position.y < -0.24f)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-0.5392079f, -1.256661f, -1f);
                    GameObject.Find("Scene7").GetComponent<Scene7>().PotatoS();
                }

            }

        }
        // Build index 7 is handled by Scene8. Leg and potatos2 are snapped and lose their input,
        // and Scene8's Leg or potato method is called.
        if (Application.loadedLevel == 7)
        {
            if (transform.name == "Leg")
            {
                if (gameObject.transform.position.x > -2.95f && gameObject.transform.position.y > -1.92f && gameObject.transform.position.x < -1.17f && gameObject.transform.position.y < 0.9f)
                {
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(-1.88f, 0.05f);
                    GameObject.Find("Scene8").GetComponent<Scene8>().Leg();
                }
            }
            if (transform.name == "potatos2")
            {
                if (gameObject.transform.position.x > 1.12f && gameObject.transform.position.y > -1.1f && gameObject.transform.position.x < 2.9f && gameObject.transform.position.y < 1.27f)
                {
                    Destroy(gameObject.GetComponent<Drag>());
                    Destroy(gameObject.GetComponent<BoxCollider>());
                    gameObject.transform.localPosition = new Vector3(2.067f, 0.12f);
                    GameObject.Find("Scene8").GetComponent<Scene8>().potato();
                }
            }
            if (transform.name == "napkin")
            {
                // The napkin blocks neither snap the object nor remove Drag or the collider. Each
                // drag frame inside the box calls napkin2 or clear again, and releasing the button
                // runs OnMouseUp, which returns the napkin to myPos.
                if (gameObject.transform.position.x > -2.4f && gameObject.transform.position.y > -0.5f && gameObject.transform.position.x < -1.27f && gameObject.transform.position.y < 1.04f)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    GameObject.Find("Scene8").GetComponent<Scene8>().napkin2();
                }
            }
            if (transform.name == "napkin2")
            {
                if (gameObject.transform.position.x > 1.34f && gameObject.transform.position.y > -0.51f && gameObject.transform.position.x < 2.73f && gameObject.transform.position.y < 1.29f)
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                    GameObject.Find("Scene8").GetComponent<Scene8>().clear();
                }

            }



        }

        // Raised last, after any drop handling. If this frame triggered a drop, the Destroy calls
        // above have not yet taken effect.
        if (ActionMoveEvent != null)
        {
            ActionMoveEvent();
        }
    }
    /// <summary>
    /// Release handler. It runs only for objects that still have this component, which means
    /// objects released before a drop succeeded. Each matching block restores a resting sorting
    /// order, sends the scene controller a second coordinate pair through downArrow and puts the
    /// object back at myPos.
    /// </summary>
    void OnMouseUp()
    {
    	// The cursor is made visible on every release, before the level checks, so this happens
    	// even for names that match no block.
    	Cursor.visible = true;
        if (Application.loadedLevel == 1)
        {
            if (transform.name == "dpotato1")
            {
				// The resting order 6 matches the order given to dpotato1 on a successful drop.
				// The pair (-0.04, 0.05) differs from the pair sent on press, so the controller
				// gets a separate pair for the released state.
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 6;
				GameObject.Find ("Scene1").GetComponent<Scene1>().downArrow(-0.04218554f, 0.05029467f);
                gameObject.transform.localPosition = myPos;
            }
            // The brush rests at order 8, above the potatoes at 6. Every brush round sends the
            // same pair (0.30, -1.77), and the block only matches while that round's flag is still
            // set.
            if (transform.name == "brush" && GameManager.Instance.brush1st == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 8;
				GameObject.Find ("Scene1").GetComponent<Scene1>().downArrow(0.2973862f,-1.773166f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "WPotota1")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 6;
				GameObject.Find ("Scene1").GetComponent<Scene1>().downArrow(-2.887199f, -1.025449f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "dpotato2")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 6;
				// Each dirty potato sends its own release pair: (0.48, 0.26) for the second,
				// (0.92, 0.22) for the third, (1.36, 0.24) for the fourth. Every washed potato
				// sends (-2.89, -1.03).
				GameObject.Find ("Scene1").GetComponent<Scene1>().downArrow(0.476003f, 0.2619069f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "brush" && GameManager.Instance.brush2nd == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 8;
				GameObject.Find ("Scene1").GetComponent<Scene1>().downArrow(0.2973862f,-1.773166f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "WPotota2")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 6;
				GameObject.Find ("Scene1").GetComponent<Scene1>().downArrow(-2.887199f, -1.025449f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "WPotota1")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 6;
				GameObject.Find ("Scene1").GetComponent<Scene1>().downArrow(-2.887199f, -1.025449f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "dpotato3")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 6;
				GameObject.Find ("Scene1").GetComponent<Scene1>().downArrow(0.9170455f, 0.2183812f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "brush" && GameManager.Instance.brush3rd == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 8;
				GameObject.Find ("Scene1").GetComponent<Scene1>().downArrow(0.2973862f,-1.773166f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "WPotota3")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 6;
				GameObject.Find ("Scene1").GetComponent<Scene1>().downArrow(-2.887199f, -1.025449f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "dpotato4")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 6;
				GameObject.Find ("Scene1").GetComponent<Scene1>().downArrow(1.361195f, 0.2376919f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "brush" && GameManager.Instance.brush4th == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 8;
				GameObject.Find ("Scene1").GetComponent<Scene1>().downArrow(0.2973862f,-1.773166f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "WPotota4")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 6;
				GameObject.Find ("Scene1").GetComponent<Scene1>().downArrow(-2.887199f, -1.025449f);
                gameObject.transform.localPosition = myPos;
            }
        }
        if (Application.loadedLevel == 2)
        {
            // In build index 2 a released cutter returns to myPos at order 6 without any downArrow
            // call. The arrow hidden on press is not shown again here.
            if (transform.name == "cutter")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 6;
                gameObject.transform.localPosition = myPos;
            }
        }
        if (Application.loadedLevel == 3)
        {
            // Knife rounds in build index 3 all send (2.66, -1.56) on release. The chicken's two
            // stages send (-0.26, -1.29) and (3.06, -0.36).
            if (transform.name == "knife" && GameManager.Instance.knife1 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 8;
				GameObject.Find ("Scene4").GetComponent<Scene4>().downArrow(2.66391f,-1.563885f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "knife" && GameManager.Instance.knife2 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 8;
				GameObject.Find ("Scene4").GetComponent<Scene4>().downArrow(2.66391f,-1.563885f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "knife" && GameManager.Instance.knife3 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 8;
				GameObject.Find ("Scene4").GetComponent<Scene4>().downArrow(2.66391f,-1.563885f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "chicken" && GameManager.Instance.chicken1 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 8;
				GameObject.Find ("Scene4").GetComponent<Scene4>().downArrow(-0.2611794f,-1.286136f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "chicken" && GameManager.Instance.chicken2 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 8;
				GameObject.Find ("Scene4").GetComponent<Scene4>().downArrow(3.055914f,-0.3633395f);
                gameObject.transform.localPosition = myPos;
            }
            // Pepper and salt send different release pairs, (0.08, 0.13) and (0.58, 0.15),
            // although on press they send the same pair.
            if (transform.name == "p")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 8;
				GameObject.Find ("Scene4").GetComponent<Scene4>().downArrow(0.08008459f,0.1263284f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "s")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 8;
				GameObject.Find ("Scene4").GetComponent<Scene4>().downArrow(0.5751078f,0.1456552f);
                gameObject.transform.localPosition = myPos;
            }
        }
        if (Application.loadedLevel == 4)
        {
            if (transform.name == "potato1")
            {
				// In build index 4, released whole potatoes rest at order 8. Each sends its own
				// pair, and the x value grows from 2.62 for potato1 to 3.65 for potato4.
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 8;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(2.616377f,-1.020045f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "knife" && GameManager.Instance.knifeP1 == true)
            {
				// The knife keeps order 52 on release in the potato rounds, and 70 in the later
				// rounds, the same values it gets on press, so it stays above the other
				// ingredients.
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 52;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-0.06424153f,-0.7601067f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "potatoslice1")
            {
				// Odd slices send (-2.21, -1.08) on release and even slices send (-1.90, about
				// -1.1 to -1.22), with the exact y depending on the slice.
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 8;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.208735f, -1.0837f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "potatoslice2")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 8;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-1.903207f, -1.09658f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "potato2")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 8;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(3.041627f, -1.075963f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "knife" && GameManager.Instance.knifeP2 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 52;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-0.06424153f,-0.7601067f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "potatoslice3")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 8;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.208735f, -1.0837f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "potatoslice4")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 8;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-1.903207f, -1.224501f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "potato3")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 8;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(3.400997f, -1.102336f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "knife" && GameManager.Instance.knifeP3 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 52;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-0.06424153f,-0.7601067f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "potatoslice5")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 8;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.208735f, -1.0837f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "potatoslice6")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 8;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-1.903207f, -1.224501f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "potato4")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 8;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(3.65358f, -1.130369f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "knife" && GameManager.Instance.knifeP4 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 52;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-0.06424153f,-0.7601067f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "potatoslice7")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 8;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.208735f, -1.0837f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "potatoslice8")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 8;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-1.903207f, -1.224501f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "tomoto1" && GameManager.Instance.tomoto1 == true)
            {
				// Whole tomatoes, mushrooms and the onion keep the order they have while dragged.
				// Each sends its own release pair. After slicing, every stage sends (-2.16,
				// -1.21).
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 58;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(2.326457f, -1.538925f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "knife" && GameManager.Instance.knifeP5 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 70;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-0.06424153f,-0.7601067f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "tomoto1" && GameManager.Instance.tomoto1slice == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 58;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.163622f, -1.20633f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "tomoto" && GameManager.Instance.tomoto2 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 59;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(2.726701f, -1.691374f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "knife" && GameManager.Instance.knifeP6 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 70;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-0.06424153f,-0.7601067f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "tomoto" && GameManager.Instance.tomoto2slice == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 59;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.163622f, -1.20633f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "tomoto2" && GameManager.Instance.tomoto3 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 60;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(2.726701f, -1.691374f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "knife" && GameManager.Instance.knifeP7 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 70;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-0.06424153f,-0.7601067f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "tomoto2" && GameManager.Instance.tomoto3slice == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 60;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.163622f, -1.20633f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "mashroom1" && GameManager.Instance.mashroom1 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 57;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(1.959984f, -1.539618f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "knife" && GameManager.Instance.knifeP8 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 70;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-0.06424153f,-0.7601067f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "mashroom1" && GameManager.Instance.mashroom1slice == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 57;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.163622f, -1.20633f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "mashroom2" && GameManager.Instance.mashroom2 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 57;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(1.706335f, -1.528826f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "knife" && GameManager.Instance.knifeP9 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 70;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-0.06424153f,-0.7601067f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "mashroom2" && GameManager.Instance.mashroom2slice == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 57;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.163622f, -1.20633f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "mashroom3" && GameManager.Instance.mashroom3 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 57;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(1.559746f, -1.631439f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "knife" && GameManager.Instance.knifeP10 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 70;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-0.06424153f,-0.7601067f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "mashroom3" && GameManager.Instance.mashroom3slice == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 57;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.163622f, -1.20633f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "onion" && GameManager.Instance.onion == true)
            {
				// The whole onion is released at order 56, although it is pressed at 54. Once
				// sliced it returns to 54.
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 56;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(1.798736f, -1.905686f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "knife" && GameManager.Instance.knifeP11 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 70;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-0.06424153f,-0.7601067f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "onion" && GameManager.Instance.onionslice == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 54;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.163622f, -1.20633f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "tomoto2" && GameManager.Instance.alltomatoslice == true)
            {
				// The mixing tomato, grinder, plate3 and flask keep their dragged orders (61, 62,
				// 51, 53) on release. plate2 drops from 50 back to 8.
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 61;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(4.219088f, -0.5707829f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "grainder")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 62;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-0.874724f, -0.2078649f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "plate3")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 51;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(3.588997f, -0.2775129f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "flask")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 53;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(-2.873118f, -0.4375654f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "plate2")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 8;
				GameObject.Find ("Scene5").GetComponent<Scene5>().downArrow(1.008153f, 0.08260453f);
                gameObject.transform.localPosition = myPos;
            }

        }
        if (Application.loadedLevel == 5)
        {
            // In build index 5, each slice keeps its dragged order (50 to 57) on release. The
            // release pairs move step by step from (-3.86, 0.20) for slice 1 to (-2.89, -0.36) for
            // slice 8 in the first pass.
            if (transform.name == "potatoslice1" && GameManager.Instance.potatoslice1 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(-3.864605f, 0.2008144f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "potatoslice2" && GameManager.Instance.potatoslice2 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 51;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(-3.73456f, -0.151265f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "potatoslice3" && GameManager.Instance.potatoslice3 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 52;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(-3.570704f, -0.1947833f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "potatoslice4" && GameManager.Instance.potatoslice4 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 53;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(-3.42877f, -0.2923632f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "potatoslice5" && GameManager.Instance.potatoslice5 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 54;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(-3.304577f, -0.2923632f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "potatoslice6" && GameManager.Instance.potatoslice6 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 55;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(-3.198126f, -0.3278468f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "potatoslice7" && GameManager.Instance.potatoslice7 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 56;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(-3.065063f, -0.389943f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "potatoslice8" && GameManager.Instance.potatoslice8 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 57;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(-2.887645f, -0.3633303f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "potatoslice1" && GameManager.Instance.potatoslice9 == true)
            {
				// Second-pass slices send release pairs from (-1.08, 0.29) to (1.50, 0.22). These
				// are different from the single pair (3.57, -0.13) that all of them send on press.
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(-1.075057f, 0.2940881f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "potatoslice2" && GameManager.Instance.potatoslice10 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 51;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(-0.7344435f, 0.0965739f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "potatoslice3" && GameManager.Instance.potatoslice11 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 52;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(-0.3812149f, 0.1091895f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "potatoslice4" && GameManager.Instance.potatoslice12 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 53;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(0.022475f, 0.13442f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "potatoslice5" && GameManager.Instance.potatoslice13 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 54;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(0.3757038f, 0.1974965f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "potatoslice6" && GameManager.Instance.potatoslice14 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 55;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(0.7793938f, 0.2227273f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "potatoslice7" && GameManager.Instance.potatoslice15 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 56;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(1.157853f, 0.2605732f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "potatoslice8" && GameManager.Instance.potatoslice16 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 57;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(1.498466f, 0.2227274f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "chickencoated" && GameManager.Instance.chickenG1 == true)
            {
				// The coated chicken sends (-3.28, -1.20) when released in its first stage. In the
				// second stage it sends (0.17, 0.44), the same pair it sends on press in the first
				// stage.
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 57;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(-3.282738f,-1.200279f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "chickencoated" && GameManager.Instance.chickenG2 == true)
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 57;
				GameObject.Find ("Scene6").GetComponent<Scene6>().downArrow(0.1738589f, 0.4429601f);
                gameObject.transform.localPosition = myPos;
            }

        }
        if (Application.loadedLevel == 6)
        {
            // In build index 6, the grilled chicken and Gpotato1 keep orders 50 and 51 on release.
            // They send (3.52, -1.47) and (3.39, -0.05).
            if (transform.name == "grilledchicken")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
				GameObject.Find ("Scene7").GetComponent<Scene7>().downArrow(3.522168f,-1.46749f);
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "Gpotato1")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 51;
				GameObject.Find ("Scene7").GetComponent<Scene7>().downArrow(3.386422f, -0.04507152f);
                gameObject.transform.localPosition = myPos;
            }
        }

        if (Application.loadedLevel == 7)
        {
            // In build index 7 no controller is called on release. Each object returns to myPos at
            // its own resting order: Leg 9, potatos2 10, both napkins 4. The arrows hidden on
            // press stay hidden.
            if (transform.name == "Leg")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 9;
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "potatos2")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 10;
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "napkin")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 4;
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "napkin2")
            {
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 4;
                gameObject.transform.localPosition = myPos;
            }
        }
        if (Application.loadedLevel == 7)
        {
            if (transform.name == "Leg")
            {
                gameObject.GetComponent<tk2dSprite>().SortingOrder = 9;
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "potatos2")
            {
                gameObject.GetComponent<tk2dSprite>().SortingOrder = 10;
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "napkin")
            {
                gameObject.GetComponent<tk2dSprite>().SortingOrder = 4;
                gameObject.transform.localPosition = myPos;
            }
            if (transform.name == "napkin2")
            {
                gameObject.GetComponent<tk2dSprite>().SortingOrder = 4;
                gameObject.transform.localPosition = myPos;
            }
        }

        // Raised after the object has been returned to myPos. It is never raised for an object
        // whose drop succeeded, because that object's Drag component has already been destroyed.
        if (ActionUpEvent != null)
        {
            ActionUpEvent();
        }
    }

}
