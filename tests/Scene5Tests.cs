/*
 * Plays Scene5 through scripted drag, wait and click commands, then checks positions, scales,
 * command output and the level that loads. Both tests start a fresh Player on the scene and join
 * the output of every command into one string, so text checks cover the whole run. The potato and
 * vegetable scripts are shared: the first test plays both and then mixes and serves, while the
 * second reuses the potato script between checks that the knife refuses to cut.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class Scene5Tests
{
	/// <summary>
	/// Five commands per potato: place it, drag the knife onto it, wait, then move its two slices
	/// to (1, -1.1); four potatoes yield potatoslice1 to potatoslice8.
	/// </summary>
	static readonly string[] potatoes =
	{
		"drag potato1 -2.2 -1.6", "drag knife -2.2 -2.2", "wait 2", "drag potatoslice1 1 -1.1", "drag potatoslice2 1 -1.1",
		"drag potato2 -2.2 -1.6", "drag knife -2.2 -2.2", "wait 2", "drag potatoslice3 1 -1.1", "drag potatoslice4 1 -1.1",
		"drag potato3 -2.2 -1.6", "drag knife -2.2 -2.2", "wait 2", "drag potatoslice5 1 -1.1", "drag potatoslice6 1 -1.1",
		"drag potato4 -2.2 -1.6", "drag knife -2.2 -2.2", "wait 2", "drag potatoslice7 1 -1.1", "drag potatoslice8 1 -1.1",
	};

	/// <summary>
	/// Four commands per piece for seven pieces: place it, drag the knife onto it, wait, then drag
	/// the same piece to (3.3, -1.6).
	/// </summary>
	static readonly string[] vegetables =
	{
		"drag tomoto1 -2.2 -2.2", "drag knife -2.2 -2.2", "wait 2", "drag tomoto1 3.3 -1.6",
		"drag tomoto -2.2 -2.2", "drag knife -2.2 -2.2", "wait 2", "drag tomoto 3.3 -1.6",
		"drag tomoto2 -2.2 -2.2", "drag knife -2.2 -2.2", "wait 2", "drag tomoto2 3.3 -1.6",
		"drag mashroom1 -2.2 -2.2", "drag knife -2.2 -2.2", "wait 2", "drag mashroom1 3.3 -1.6",
		"drag mashroom2 -2.2 -2.2", "drag knife -2.2 -2.2", "wait 2", "drag mashroom2 3.3 -1.6",
		"drag mashroom3 -2.2 -2.2", "drag knife -2.2 -2.2", "wait 2", "drag mashroom3 3.3 -1.6",
		"drag onion -2.2 -2.2", "drag knife -2.2 -2.2", "wait 2", "drag onion 3.3 -1.6",
	};

	[Fact]
	public void EverythingIsSlicedMixedAndServedAndTheNextButtonLoadsLevel5()
	{
		var player = new Player("Scene5");
		string output = player.Commands(potatoes) + player.Commands(vegetables);
		output += player.Commands("drag tomoto2 -0.9 -1.2", "wait 2", "drag grainder -2.9 -1", "drag plate3 -2.9 -1",
			"drag flask -1.2 -0.2", "drag plate2 3.5 0.2", "wait 1");

		// Every slice was dragged to x = 1, so each must end right of -0.06.
		Assert.All(Enumerable.Range(1, 8), n => Assert.True(GameObject.Find("potatoslice" + n).transform.position.x > -0.06f));
		// Every vegetable piece must end with an x scale of zero after the mixing and serving
		// drags.
		Assert.All(new[] { "tomoto1", "tomoto", "tomoto2", "mashroom1", "mashroom2", "mashroom3", "onion" },
			piece => Assert.Equal(0, GameObject.Find(piece).transform.localScale.x));
		// Checked before "click next" is added, so this star message must come from the serving
		// steps.
		Assert.Contains("particles star3", output);
		output += player.Commands("click next", "wait 0.1");

		Assert.DoesNotContain("error", output);
		// Level index 5 is paired with a Scene6 object, so the index is one less than the scene
		// number.
		Assert.Equal(5, Application.loadedLevel);
		Assert.NotNull(GameObject.Find("Scene6"));
	}

	[Fact]
	public void TheKnifeCutsNothingBeforeThePotatoOrVegetableIsOnTheBoard()
	{
		var player = new Player("Scene5");
		// The knife is dragged once with nothing placed and once with potato1 at (0, -1) instead
		// of the script's (-2.2, -1.6).
		string output = player.Commands("drag knife -2.2 -2.2", "drag potato1 0 -1", "drag knife -2.2 -2.2");

		// potato1 still at full x scale and potatoslice1 still at zero show that no cut happened.
		Assert.Equal(1, GameObject.Find("potato1").transform.localScale.x);
		Assert.Equal(0, GameObject.Find("potatoslice1").transform.localScale.x);

		output += player.Commands(potatoes) + player.Commands("drag tomoto1 0 -2", "drag knife -2.2 -2.2");

		// Splitting on the message and subtracting one counts its occurrences: three messages give
		// four parts, hence 3.
		Assert.Equal(3, output.Split("knife can't be picked up now").Length - 1);
	}
}
