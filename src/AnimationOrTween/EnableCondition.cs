/*
 * Serializable enum with three members numbered 0 to 2; DoNothing is 0.
 */
using System;

namespace AnimationOrTween
{
	[Serializable]
	public enum EnableCondition
	{
		DoNothing,
		EnableThenPlay,
		IgnoreDisabledState
	}
}
