// Plain stand-in for the LeadBolt SDK, an ad service that isn't rebuilt here: see AdNetwork.
public class LeadBolt : AdNetwork
{
    public const string Rewarded = "rewarded";
    public const string Interstitial = "interstitial";

    public LeadBolt() : base(Rewarded, Interstitial)
    {
    }
}
