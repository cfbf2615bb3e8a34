// Plain stand-in for the StartApp SDK, an ad service that isn't rebuilt here: see AdNetwork.
public class StartApp : AdNetwork
{
    public const string Rewarded = "rewarded";
    public const string Interstitial = "interstitial";

    public StartApp() : base(Rewarded, Interstitial)
    {
    }
}
