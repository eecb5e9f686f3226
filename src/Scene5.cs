using UnityEngine;

public class Scene5 : SceneScript {

	public void PotatoSlice2D()
	{
	}

	public void PotatoSlice4D()
	{
	}

	public void PotatoSlice6D()
	{
	}

	public void PotatoSlice8D()
	{
	}

	public void changepotato1()
	{
	}

	public void changepotato2()
	{
	}

	public void changepotato3()
	{
	}

	public void changepotato4()
	{
	}

	public void cutfirstpotato()
	{
	}

	public void cutfourthpotato()
	{
	}

	public void cutmashroom1()
	{
	}

	public void cutmashroom2()
	{
	}

	public void cutmashroom3()
	{
	}

	public void cutonion()
	{
	}

	public void cutsecondpotato()
	{
	}

	public void cutthirdpotato()
	{
	}

	public void cuttomato1()
	{
	}

	public void cuttomato2()
	{
	}

	public void cuttomato3()
	{
	}

	public void grainderempty()
	{
	}

	public void knifeDrag1()
	{
	}

	public void knifeDrag2()
	{
	}

	public void knifeDrag3()
	{
	}

	public void knifeDrag4()
	{
	}

	public void knifeTD1()
	{
	}

	public void knifeTD2()
	{
	}

	public void knifeTD3()
	{
	}

	public void knifeTM1()
	{
	}

	public void knifeTM2()
	{
	}

	public void knifeTM3()
	{
	}

	public void knifeTO()
	{
	}

	public void mashroom1D()
	{
	}

	public void mashroom2D()
	{
	}

	public void mashroom3D()
	{
	}

	public void mix()
	{
	}

	public void moveobj()
	{
	}

	public void movnext()
	{
	}

	public void movplate2()
	{
	}

	public void obj3mov()
	{
	}

	public void onionD()
	{
	}

	public void tomoto2D()
	{
	}

	public void tomoto3D()
	{
	}
}
