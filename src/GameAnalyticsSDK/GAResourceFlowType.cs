/*
 * Serializable flow directions: Undefined is 0, Source 1, Sink 2.
 */
using System;

namespace GameAnalyticsSDK
{
    [Serializable]
    public enum GAResourceFlowType
    {
        Undefined,
        Source,
        Sink
    }
}
