/*
 * Two blend choices: Screen is 0 and the default, and Add is 1.
 */
namespace UnityStandardAssets.ImageEffects
{
	public enum BloomScreenBlendMode
	{
		Screen,
		Add
	}
}
