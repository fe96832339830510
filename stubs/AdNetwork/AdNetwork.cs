// Stand-in for the ad network's SDK, which cannot be had here: it shows no ad, has no app id and
// makes no network call. It counts what is asked for and calls a rewarded video's callback back
// at once. Built into the game's scripts assembly, as the SDK's plug-in would be.
public static class AdNetwork
{
    public static int Interstitials, RewardedVideos;

    // A setting, off by default: there is no rewarded video to give, so each one fails.
    public static bool NoVideo;

    public static void ShowInterstitial()
    {
        Interstitials++;
    }

    public static void ShowRewardedVideo(int id, ADCallback callback)
    {
        RewardedVideos++;
        if (NoVideo)
        {
            callback.onVideoFailed(id);
            return;
        }
        callback.onVideoShow(id);
        callback.onVideoComplete(id);
        callback.onVideoClose(id);
    }
}
