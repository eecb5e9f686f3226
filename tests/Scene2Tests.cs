/*
 * Drags the cutter onto the potato four times, waiting two seconds after each, then checks for
 * four cut sounds, that the cutter's Drag is gone, and that next loads level 3.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class Scene2Tests
{
	[Fact]
	public void FourCutsAndTheNextButtonLoadsLevel3()
	{
		var player = new Player("Scene2");
		string output = player.Commands(Enumerable.Repeat(new[] { "drag cutter 0 -0.7", "wait 2" }, 4).SelectMany(c => c).ToArray());

		// Splitting on the text yields one more piece than it has occurrences.
		Assert.Equal(4, output.Split("sound cutter").Length - 1);
		Assert.Null(GameObject.Find("cutter").GetComponent<Drag>());
		output += player.Commands("click next", "wait 0.1");

		Assert.DoesNotContain("error", output);
		Assert.Equal(3, Application.loadedLevel);
		Assert.NotNull(GameObject.Find("Scene4"));
	}
}
