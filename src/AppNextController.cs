using UnityEngine;
using appnext;
using UnityEngine.UI;


/// <summary>
/// Holds one Appnext interstitial, one fullscreen video and one rewarded video. Each is loaded in
/// Init and loaded again after each show.
/// </summary>
public class AppNextController : MonoBehaviour {

	private static AppNextController _instance;
	public Text _Console;
	public static AppNextController Instance
	{
		get { return _instance; }
	}
	
	private appnext.Interstitial interst;

	private appnext.FullscreenVideo fullscreenVideo;

	private appnext.RewardedVideo rewardedVideo;
	public string appnextAppId = string.Empty;
	public string appnextPlacementIdI = string.Empty;
	public string appnextPlacementIdR = string.Empty;
	public string appnextPlacementIdV = string.Empty;

	public void Awake()
	{
		_instance = this;
	}

	
	// Use this for initialization
	void Start () {
		// If construction or loading throws, the failure is only logged, and the ad fields may
		// stay null. In that case the Show and Ready methods throw when called.
		try{
			Init ();
			_Console.text += "AppNext init good \n";
		}catch{
			_Console.text += "AppNext init bad \n";
		}
		
	}
	
	/// <summary>
	/// Each placement id selects one ad object. The three objects are independent, so one failed
	/// load does not block the others.
	/// </summary>
	void Init()
	{
		interst = new Interstitial (appnextPlacementIdI);
		interst.loadAd();
		
		fullscreenVideo = new FullscreenVideo (appnextPlacementIdV);
		fullscreenVideo.loadAd();

		rewardedVideo = new RewardedVideo (appnextPlacementIdR);
		rewardedVideo.loadAd();
	}



	/// <summary>
	/// Goes through _instance rather than this, so the call always acts on the instance that most
	/// recently ran Awake.
	/// </summary>
	public void ShowInterstitial()
	{
		if(_instance.interst.isAdLoaded())
		{
			_instance.interst.showAd();
			_instance.interst.loadAd();
		}
	}

	public void ShowRewarded()
	{
		if(_instance.rewardedVideo.isAdLoaded()){
			_instance.rewardedVideo.showAd();
			_instance.rewardedVideo.loadAd();
		}
	}
	public void ShowVideo()
	{
		if (_instance.fullscreenVideo.isAdLoaded()) {
			_instance.fullscreenVideo.showAd();
			_instance.fullscreenVideo.loadAd();
		}
	}






	/// <summary>
	/// Returns false until the interstitial finishes loading.
	/// </summary>
	public bool ReadyI()
	{
		return interst.isAdLoaded();
	}

	public bool ReadyR()
	{
		return rewardedVideo.isAdLoaded();
	}

	public bool ReadyV()
	{
		return fullscreenVideo.isAdLoaded();
	}
	
}
