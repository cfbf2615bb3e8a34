// Plain stand-in for the AdBuddiz SDK's binding, an ad service that isn't rebuilt here: only the
// members that AdbuddizController calls. Ads are cached once an Android publisher key is set, and
// showing one prints a line, then caches the next.
using System;

public static class AdBuddizBinding
{
    private static string androidPublisherKey;
    private static bool testMode;
    private static bool interstitialCached;

    public static void SetAndroidPublisherKey(string key)
    {
        androidPublisherKey = key;
    }

    public static void SetIOSPublisherKey(string key)
    {
    }

    public static void SetTestModeActive()
    {
        testMode = true;
    }

    public static void CacheAds()
    {
        interstitialCached = !string.IsNullOrEmpty(androidPublisherKey);
    }

    public static bool IsReadyToShowAd()
    {
        return interstitialCached;
    }

    public static void ShowAd()
    {
        if (interstitialCached)
        {
            Print("interstitial");
        }
    }

    private static void Print(string kind)
    {
        Console.WriteLine("AdBuddiz shows " + kind + (testMode ? " in test mode" : ""));
    }

    public static class RewardedVideo
    {
        private static bool cached;

        public static void Fetch()
        {
            cached = !string.IsNullOrEmpty(androidPublisherKey);
        }

        public static bool IsReadyToShow()
        {
            return cached;
        }

        public static void Show()
        {
            if (cached)
            {
                Print("rewarded video");
            }
        }
    }
}
