/*
 * Serializable level kinds numbered 1 to 5, so no member has the value 0.
 */
using System;

namespace ChartboostSDK
{
	[Serializable]
	public enum CBLevelType
	{
		HIGHEST_LEVEL_REACHED = 1,
		CURRENT_AREA,
		CHARACTER_LEVEL,
		OTHER_SEQUENTIAL,
		OTHER_NONSEQUENTIAL
	}
}
