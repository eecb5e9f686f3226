using System.Linq;
using Xunit;

// The engine is one for the whole process, as Unity's is: the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Play
{
	// Types the commands into the player, and returns what it printed.
	public static string Commands(this Player player, params string[] commands)
	{
		// Outputs are joined in command order, each ending with its status.
		return string.Concat(commands.Select(player.Do));
	}
}
