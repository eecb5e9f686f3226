// Keeps the arrow bobbing sideways until it is removed.
public class LeftArrowEffect : DownArrowEffect {

	public LeftArrowEffect()
	{
		axis = "x";
	}
}
