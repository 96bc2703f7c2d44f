/*
 * Serializable choices: DisableAfterReverse is -1, DoNotDisable 0, DisableAfterForward 1.
 */
using System;

namespace AnimationOrTween
{
	[Serializable]
	public enum DisableCondition
	{
		DisableAfterReverse = -1,
		DoNotDisable,
		DisableAfterForward
	}
}
