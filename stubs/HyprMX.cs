// Plain stand-in for the HyprMX SDK, an ad service that isn't rebuilt here: see AdNetwork.
public class HyprMX : AdNetwork
{
    public const string Rewarded = "rewarded";

    public HyprMX() : base(Rewarded)
    {
    }
}
