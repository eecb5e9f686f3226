using UnityEngine;

public class Scene6 : SceneScript {

	public void chickengrilled()
	{
	}

	public void chickenmove()
	{
	}

	public void grilledPotato1()
	{
	}

	public void grilledPotato2()
	{
	}

	public void grilledPotato3()
	{
	}

	public void grilledPotato4()
	{
	}

	public void grilledPotato5()
	{
	}

	public void grilledPotato6()
	{
	}

	public void grilledPotato7()
	{
	}

	public void grilledPotato8()
	{
	}

	public void potatoslice2D()
	{
	}

	public void potatoslice3D()
	{
	}

	public void potatoslice4D()
	{
	}

	public void potatoslice5D()
	{
	}

	public void potatoslice6D()
	{
	}

	public void potatoslice7D()
	{
	}

	public void potatoslice8D()
	{
	}
}
