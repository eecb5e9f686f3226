/*
 * Plays Scene8 by serving the leg and potatoes and placing both napkins, then checks the output
 * and the objects' final state.
 */
using UnityEngine;
using Xunit;

public class Scene8Tests
{
	[Fact]
	public void TheMealIsServedAndTheStarsPlayOnce()
	{
		var player = new Player("Scene8");
		string output = player.Commands("wait 0.1", "drag Leg -1.9 0", "drag potatos2 2 0.1", "drag napkin -1.9 0.3", "drag napkin2 2 0.3", "wait 1");

		Assert.DoesNotContain("error", output);
		Assert.Equal(new Vector3(2.067f, 0.12f), GameObject.Find("potatos2").transform.localPosition);
		Assert.Null(GameObject.Find("napkin2").GetComponent<BoxCollider>());
		// Two parts after splitting means exactly one star message.
		Assert.Equal(2, output.Split("particles star").Length);
	}
}
