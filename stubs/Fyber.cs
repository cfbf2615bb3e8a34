// Plain stand-in for the Fyber SDK, an ad service that isn't rebuilt here: see AdNetwork.
public class Fyber : AdNetwork
{
    public const string RewardedVideo = "rewarded video";
    public const string Interstitial = "interstitial";

    public Fyber() : base(RewardedVideo, Interstitial)
    {
    }
}
