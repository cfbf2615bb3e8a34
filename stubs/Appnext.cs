// Plain stand-in for the appnext SDK, an ad service that isn't rebuilt here: only the members that
// AppNextController calls. An ad loads where its placement id isn't empty, and showing it prints
// a line and uses it up until it is loaded again.
using System;

namespace appnext
{
    public abstract class Ad
    {
        private readonly string placementId;
        private bool loaded;

        protected Ad(string placementId)
        {
            this.placementId = placementId;
        }

        public void loadAd()
        {
            loaded = !string.IsNullOrEmpty(placementId);
        }

        public bool isAdLoaded()
        {
            return loaded;
        }

        public void showAd()
        {
            if (loaded)
            {
                Console.WriteLine("appnext shows " + GetType().Name + " " + placementId);
                loaded = false;
            }
        }
    }

    public class Interstitial : Ad
    {
        public Interstitial(string placementId) : base(placementId)
        {
        }
    }

    public class FullscreenVideo : Ad
    {
        public FullscreenVideo(string placementId) : base(placementId)
        {
        }
    }

    public class RewardedVideo : Ad
    {
        public RewardedVideo(string placementId) : base(placementId)
        {
        }
    }
}
