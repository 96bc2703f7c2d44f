/*
 * Three choices numbered 0 to 2, with Auto as the default value.
 */
namespace UnityStandardAssets.ImageEffects
{
	public enum HDRBloomMode
	{
		Auto,
		On,
		Off
	}
}
