// Stand-in for the Unity Ads video ad service, which is not rebuilt: showing an ad writes one line.
using System;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static void Show(string placementId)
        {
            Console.WriteLine("ad: " + placementId);
        }
    }
}
