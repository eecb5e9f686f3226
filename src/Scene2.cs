using UnityEngine;

public class Scene2 : SceneScript {

	public void firstCut()
	{
	}

	public void potato21cut()
	{
	}

	public void potato31cut()
	{
	}

	public void potato41cut()
	{
	}
}
