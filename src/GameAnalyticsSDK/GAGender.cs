/*
 * Serializable three-value enum: Undefined is 0, followed by male and female.
 */
using System;

namespace GameAnalyticsSDK
{
    [Serializable]
    public enum GAGender
    {
        Undefined,
        male,
        female
    }
}
