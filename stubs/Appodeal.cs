// Plain stand-in for the Appodeal SDK, an ad service that isn't rebuilt here: see AdNetwork.
public class Appodeal : AdNetwork
{
    public const string RewardedVideo = "rewarded video";
    public const string Interstitial = "interstitial";

    public Appodeal() : base(RewardedVideo, Interstitial)
    {
    }
}
