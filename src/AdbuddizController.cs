using UnityEngine;
using UnityEngine.UI;



/// <summary>
/// Wraps the AdBuddiz binding for interstitial and rewarded video. The last instance to run Awake
/// becomes Instance.
/// </summary>
public class AdbuddizController : MonoBehaviour {
	public Text _Console;

	private static AdbuddizController _instance;
	public static AdbuddizController Instance
	{
		get { return _instance; }
	}

	public string adBuddizKey = string.Empty;
	public bool adBuddizTestMode = true;

	public void Awake()
	{
		_instance = this;
	}
	void Start () 
	{
		// A failing Init is reported rather than stopping the scene. _Console must be assigned, or
		// the logging in either branch throws.
		try{
			Init ();
			_Console.text += "Adbuddiz init good \n";
		}catch{
			_Console.text += "Adbuddiz init bad  \n";
		}
	}

	void Init () 
	{ 
		// init with your own publisher key 
		AdBuddizBinding.SetAndroidPublisherKey(adBuddizKey); 
		
		// iOs publisher key 
		AdBuddizBinding.SetIOSPublisherKey("TEST_PUBLISHER_KEY_IOS"); 	
		
		// activate test mode if test device 
		if (adBuddizTestMode) 
		{ 
			AdBuddizBinding.SetTestModeActive();
		} 

		// Interstitials are cached here. ShowInterstitial and ReadyI report nothing available
		// until this caching has completed.
		AdBuddizBinding.CacheAds();

		
		// prepare for and cache rewarded ads 
		AdBuddizBinding.RewardedVideo.Fetch();
	} 
	

		
	/// <summary>
	/// Does nothing when no interstitial is cached, so it can be called without checking readiness
	/// first.
	/// </summary>
	public void ShowInterstitial() 
	{ 
		if (AdBuddizBinding.IsReadyToShowAd())
		{ 
			AdBuddizBinding.ShowAd(); 
		} 
	} 
	
	public void ShowRewarded()
	{ 
		// Show a Virtual Reward Video (if rewarded ad is available). 
		if (AdBuddizBinding.RewardedVideo.IsReadyToShow()) 
		{ 
			AdBuddizBinding.RewardedVideo.Show(); 
		} 
	}

	

	public bool ReadyI()
	{
		return AdBuddizBinding.IsReadyToShowAd();
	}
	
	public bool ReadyR()
	{
		return AdBuddizBinding.RewardedVideo.IsReadyToShow();
	}
} 
