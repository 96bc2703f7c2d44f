using UnityEngine.Advertisements;

/// <summary>
/// Shows the video ad that plays when a level is left.
/// </summary>
public class AdManagerNew
{
    public static void VideoAds()
    {
        Advertisement.Show("video");
    }
}
