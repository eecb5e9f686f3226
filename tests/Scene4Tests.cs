/*
 * Plays level 4: the chicken is washed under the tap, cut three times with the knife, coated with
 * p and s, and plated. The tests then check the final sprite and that next loads the following
 * level. Two more tests cover an early tap click, which does nothing, and a knife dropped outside
 * its zone, which goes back while the arrow points at it.
 */
using UnityEngine;
using Xunit;

public class Scene4Tests
{
	/// <summary>
	/// Waits 1.2 seconds, clicks the tap, then waits 9 seconds.
	/// </summary>
	static readonly string[] wash = { "wait 1.2", "click tap", "wait 9" };

	[Fact]
	public void TheChickenIsWashedCutCoatedAndTheNextButtonLoadsLevel4()
	{
		var player = new Player("Scene4");
		string output = player.Commands(wash);
		output += player.Commands("drag knife 0 -2.3", "wait 3", "drag knife 0 -2.3", "wait 3", "drag knife 0 -2.3", "wait 6");
		output += player.Commands("drag chicken 3 -1.5", "drag p 3 -1", "wait 2", "drag s 3 -1", "wait 2", "drag chicken 0 -2.3", "wait 2");

		Assert.Equal("coated-chicken-pieces-on-plate", Sprite("chicken"));
		output += player.Commands("click next", "wait 0.1");

		Assert.DoesNotContain("error", output);
		Assert.Equal(4, Application.loadedLevel);
		Assert.NotNull(GameObject.Find("Scene5"));
	}

	[Fact]
	public void TheTapDoesNothingBeforeTheChickenIsInPlace()
	{
		var player = new Player("Scene4");
		// The tap is clicked before the chicken has arrived, so no water particles and no water
		// scale may appear.
		string early = player.Commands("click tap", "wait 6");

		Assert.DoesNotContain("particlewater", early);
		Assert.Equal(0, GameObject.Find("water").transform.localScale.x);
		Assert.Contains("particles particlewater", player.Commands("click tap", "wait 2"));
	}

	[Fact]
	public void AToolDroppedOutsideItsZoneGoesBackWithTheArrowAndRaisesTheDragEvents()
	{
		var player = new Player("Scene4");
		player.Commands(wash);
		var knife = GameObject.Find("knife");
		// A drag with no hold time comes to one down, ten moves (one per step) and one up.
		int down = 0, move = 0, up = 0;
		knife.GetComponent<Drag>().ActionDownEvent += () => down++;
		knife.GetComponent<Drag>().ActionMoveEvent += () => move++;
		knife.GetComponent<Drag>().ActionUpEvent += () => up++;

		string output = player.Commands("drag knife 1 1");

		Assert.Contains("while you held knife, the arrow pointed at (-0.15, -1.05)", output);
		// The knife does not stay where it was dropped.
		Assert.Equal(new Vector3(2.680443f, -2.431994f), knife.transform.localPosition);
		Assert.Equal(2.66391f, GameObject.Find("Arrow").transform.localPosition.x);
		Assert.NotNull(knife.GetComponent<Drag>());
		Assert.Equal((1, 10, 1), (down, move, up));
	}

	/// <summary>
	/// Returns the name of the sprite the object currently shows.
	/// </summary>
	static string Sprite(string name)
	{
		var sprite = GameObject.Find(name).GetComponent<tk2dSprite>();
		return sprite.Collection.spriteNames[sprite.spriteId];
	}
}
