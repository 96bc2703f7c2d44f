using GameAnalyticsSDK;

/// <summary>
/// Hands the level progression events to the analytics SDK.
/// </summary>
public class GoogleGameAnalyticsAM
{
    public static void LogProgressionEvent(GAProgressionStatus status, string progression01, string progression02, string progression03)
    {
        GameAnalytics.NewProgressionEvent(status, progression01, progression02, progression03);
    }
}
