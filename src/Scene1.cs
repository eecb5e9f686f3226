using UnityEngine;

public class Scene1 : SceneScript {

	public void brush1B()
	{
	}

	public void brush1D()
	{
	}

	public void brush2B()
	{
	}

	public void brush2D()
	{
	}

	public void brush3B()
	{
	}

	public void brush3D()
	{
	}

	public void brush4B()
	{
	}

	public void brush4D()
	{
	}

	public void nextlevel()
	{
	}

	public void potato2d()
	{
	}

	public void potato3d()
	{
	}

	public void potato4d()
	{
	}
}
