// Plain stand-in for the Unity Ads SDK, an ad service that isn't rebuilt here: see AdNetwork.
public class UnityAds : AdNetwork
{
    public const string RewardedVideo = "rewarded video";

    public UnityAds() : base(RewardedVideo)
    {
    }
}
