using UnityEngine;

public class Scene7 : SceneScript {

	public void PotatoS()
	{
	}

	public void chickenS()
	{
	}
}
