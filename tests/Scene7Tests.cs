/*
 * Plays Scene7: the grilled chicken and a potato are dragged onto the plate, their settled local
 * positions are compared to recorded values, and then "click next" must load level 7 with Scene8
 * present.
 */
using UnityEngine;
using Xunit;

public class Scene7Tests
{
	[Fact]
	public void TheChickenAndThePotatoesArePlatedAndTheNextButtonLoadsLevel7()
	{
		var player = new Player("Scene7");
		string output = player.Commands("wait 0.1", "drag grilledchicken -0.27 -0.06", "drag Gpotato1 -0.32 -0.8", "wait 1");

		Assert.Equal(new Vector3(-0.1893373f, -0.8455247f, -1.86f), GameObject.Find("grilledchicken").transform.localPosition);
		Assert.Equal(new Vector3(-0.5392079f, -1.256661f, -1f), GameObject.Find("Gpotato1").transform.localPosition);
		output += player.Commands("click next", "wait 0.1");

		Assert.DoesNotContain("error", output);
		Assert.Equal(7, Application.loadedLevel);
		Assert.NotNull(GameObject.Find("Scene8"));
	}
}
