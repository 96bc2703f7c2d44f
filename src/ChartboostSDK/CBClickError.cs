/*
 * Serializable click error kinds numbered 0 to 3, with UriInvalid as 0.
 */
using System;

namespace ChartboostSDK
{
	[Serializable]
	public enum CBClickError
	{
		UriInvalid,
		UriUnrecognized,
		AgeGateFailure,
		Internal
	}
}
