/*
 * Explicit values run from High at 2 down to Low at 0, so Low is the default.
 */
namespace UnityStandardAssets.Water
{
	public enum WaterQuality
	{
		High = 2,
		Medium = 1,
		Low = 0
	}
}
