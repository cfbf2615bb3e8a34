// Plain stand-in for the RevMob SDK, an ad service that isn't rebuilt here: see AdNetwork.
public class RevMob : AdNetwork
{
    public const string RewardedVideo = "rewarded video";
    public const string Fullscreen = "fullscreen interstitial";
    public const string Video = "video";
    public const string Link = "link";

    public RevMob() : base(RewardedVideo, Fullscreen, Video, Link)
    {
    }
}
