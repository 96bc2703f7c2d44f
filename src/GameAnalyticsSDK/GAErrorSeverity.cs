/*
 * Serializable severities running from Undefined at 0 up to Critical at 5.
 */
using System;

namespace GameAnalyticsSDK
{
    [Serializable]
    public enum GAErrorSeverity
    {
        Undefined,
        Debug,
        Info,
        Warning,
        Error,
        Critical
    }
}
