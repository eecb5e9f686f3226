/*
 * Plays level 1 through typed commands. Each potato is dragged to the wash spot, scrubbed by
 * holding the brush there, and its washed form is dragged to the tray. The tests check where the
 * last potato rests, that the next button loads level 2, and that a washed potato stays out of
 * reach while scrubbing is unfinished.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class Scene1Tests
{
	static string[] Wash(int potato)
	{
		// The three drags for potato n, which must run in this order.
		return new[] { "drag dpotato" + potato + " -2.9 -1.9", "drag brush -2.9 -1.9 1.5", "drag WPotota" + potato + " 3 -2" };
	}

	[Fact]
	public void FourPotatoesAreWashedAndTrayedAndTheNextButtonLoadsLevel2()
	{
		var player = new Player("Scene1");
		string output = player.Commands(new[] { 1, 2, 3, 4 }.SelectMany(Wash).ToArray());

		Assert.Equal(new Vector3(3.88889f, -1.875037f), GameObject.Find("WPotota4").transform.localPosition);
		Assert.True(GameObject.Find("dpotato4").GetComponent<tk2dSprite>().color.a <= 0);
		output += player.Commands("wait 1", "click next", "wait 0.1");

		Assert.DoesNotContain("error", output);
		Assert.Equal(2, Application.loadedLevel);
		Assert.NotNull(GameObject.Find("Scene2"));
	}

	[Fact]
	public void TheWashedPotatoCannotBePickedUpBeforeTheDirtyOneIsScrubbedClean()
	{
		var player = new Player("Scene1");
		player.Commands("drag dpotato1 -2.9 -1.9");

		// A 0.3-second scrub is too short: the dirty potato stays visible.
		Assert.Contains("WPotota1 can't be picked up now", player.Commands("drag brush -2.9 -1.9 0.3", "drag WPotota1 3 -2"));
		Assert.True(GameObject.Find("dpotato1").GetComponent<tk2dSprite>().color.a > 0);
		// After a 1.5-second scrub the washed potato can be carried; it comes to rest away from
		// the drop point.
		Assert.Contains("you let go of WPotota1 at (2.4, -1.76)", player.Commands("drag brush -2.9 -1.9 1.5", "drag WPotota1 3 -2"));
	}
}
