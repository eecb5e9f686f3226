/*
 * Plays Scene6: eight potato slices and the coated chicken are each dragged to (0.2, -0.8) or (0,
 * -0.8), left there for the waits, then moved to plating spots, after which final positions, the
 * chicken's sprite, error-free output and the level load are checked.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class Scene6Tests
{
	[Fact]
	public void TheSlicesAndTheChickenAreGrilledAndPlatedAndTheNextButtonLoadsLevel6()
	{
		var player = new Player("Scene6");
		var slices = Enumerable.Range(1, 8).Select(k => "potatoslice" + k).ToArray();
		// All slices are placed before a single wait, so they share one 3-second timer.
		string output = player.Commands(slices.Select(s => "drag " + s + " 0.2 -0.8").ToArray());
		output += player.Commands("wait 3");
		output += player.Commands(slices.Select(s => "drag " + s + " 3.5 -1.3").ToArray());
		output += player.Commands("wait 1.2", "drag chickencoated 0 -0.8", "wait 3", "drag chickencoated 3.5 -2.6", "wait 1");

		// Expected positions are fixed recorded values, not the (3.5, -1.3) drag target.
		Assert.Equal(new Vector3(4.273002f, -1.536461f), GameObject.Find("potatoslice8").transform.localPosition);
		Assert.Equal(new Vector3(3.474914f, -2.620827f), GameObject.Find("chickencoated").transform.localPosition);
		Assert.Equal("grilled-chicken", Sprite("chickencoated"));
		output += player.Commands("click next", "wait 0.1");

		Assert.DoesNotContain("error", output);
		Assert.Equal(6, Application.loadedLevel);
		Assert.NotNull(GameObject.Find("Scene7"));
	}

	/// <summary>
	/// Returns the sprite's name by indexing its collection's spriteNames with its spriteId.
	/// </summary>
	static string Sprite(string name)
	{
		var sprite = GameObject.Find(name).GetComponent<tk2dSprite>();
		return sprite.Collection.spriteNames[sprite.spriteId];
	}
}
