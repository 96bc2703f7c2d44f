// Stand-in for the analytics SDK and its server, which can't be had here: each event is written as
// one line on standard output.
using System;

namespace GameAnalyticsSDK
{
    public static class GameAnalytics
    {
        public static void NewProgressionEvent(GAProgressionStatus progressionStatus, string progression01, string progression02, string progression03)
        {
            Console.WriteLine("analytics: " + progressionStatus + " " + progression01 + ":" + progression02 + ":" + progression03);
        }
    }
}
