using UnityEngine;

public class Scene8 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		handOn("Leg", "Arrow");
	}
	
	// Each object has its own arrow over it here: Drag hides it when the object is picked up.
	void handOn(string objectName, string arrowName)
	{
		GameObject.Find(arrowName).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
		
		GameObject.Find(objectName).AddComponent<Drag>();
	}
	
	public void Leg()
	{
		handOn("potatos2", "Arrow2");
	}
	
	public void potato()
	{
		handOn("napkin", "Arrow3");
	}
	
	// Drag calls napkin2 and clear every frame while a napkin is held in its place, and keeps its Drag:
	// taking it away here, as Drag does on the other drops, makes each step happen once.
	public void napkin2()
	{
		Destroy(GameObject.Find("napkin").GetComponent<Drag>());
		Destroy(GameObject.Find("napkin").GetComponent<BoxCollider>());
		
		handOn("napkin2", "Arrow4");
	}
	
	public void clear()
	{
		Destroy(GameObject.Find("napkin2").GetComponent<Drag>());
		Destroy(GameObject.Find("napkin2").GetComponent<BoxCollider>());
		
		GameObject.Find("star").GetComponent<ParticleSystem>().Play();
	}
}
