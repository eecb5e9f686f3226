/*
 * Holds the game's step flags as public bools on one shared instance; the level scripts raise and
 * clear them as steps pass, and each level's Start resets the ones it relies on.
 */
using UnityEngine;

// The flags that tell Drag which step an object is dropped for: one instance for the whole game.
public class GameManager
{
	/// <summary>
	/// A static readonly field, so the flags are never rebuilt and outlive every level load.
	/// </summary>
	public static readonly GameManager Instance = new GameManager();

	public bool brush1st, brush2nd, brush3rd, brush4th;
	public bool cutter1st, cutter2nd, cutter3rd, cutter4th;
	public bool knife1, knife2, knife3, chicken1, chicken2;
	public bool knifeP1, knifeP2, knifeP3, knifeP4, knifeP5, knifeP6, knifeP7, knifeP8, knifeP9, knifeP10, knifeP11;
	public bool tomoto1, tomoto2, tomoto3, tomoto1slice, tomoto2slice, tomoto3slice;
	public bool mashroom1, mashroom2, mashroom3, mashroom1slice, mashroom2slice, mashroom3slice;
	public bool onion, onionslice, alltomatoslice;
	public bool potatoslice1, potatoslice2, potatoslice3, potatoslice4, potatoslice5, potatoslice6, potatoslice7, potatoslice8;
	public bool potatoslice9, potatoslice10, potatoslice11, potatoslice12, potatoslice13, potatoslice14, potatoslice15, potatoslice16;
	public bool chickenG1, chickenG2;
}
