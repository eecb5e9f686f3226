using UnityEngine;

public class Scene8 : MonoBehaviour {

	public void Leg()
	{
	}

	public void clear()
	{
	}

	public void napkin2()
	{
	}

	public void potato()
	{
	}
}
