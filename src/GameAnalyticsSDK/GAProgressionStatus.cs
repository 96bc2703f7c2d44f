/*
 * Serializable progression states; UIScript logs Start, Complete and Fail, and Undefined is 0.
 */
using System;

namespace GameAnalyticsSDK
{
    [Serializable]
    public enum GAProgressionStatus
    {
        Undefined,
        Start,
        Complete,
        Fail
    }
}
