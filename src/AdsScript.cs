/*
 * Starts seven ad networks, each with the key from its inspector field, and keeps itself reachable
 * through a static Instance. Refresh copies each network's per-kind readiness into Sponsors'
 * static flags, asking the AdBuddiz and AppNext controllers for their own. Each Show method passes
 * one kind of ad to one network or controller. Start must run before Refresh, because a network
 * that hasn't been started reports nothing ready.
 */
using UnityEngine;



/// <summary>
/// Behind every ad button and Refresh. AdBuddiz and AppNext go through their controllers; the other
/// seven networks are started here, each with the key from its field, and called directly.
/// </summary>
public class AdsScript : MonoBehaviour {

	/// <summary>
	/// Set in Awake, so Instance returns whichever AdsScript woke last.
	/// </summary>
	private static AdsScript _instance;
	public static AdsScript Instance
	{
		get { return _instance; }
	}

	/// <summary>
	/// Each key is read only once, in Start. Changing a field later doesn't restart its network,
	/// and an empty key leaves that network with no kind of ad ready.
	/// </summary>
	public string appodealKey = string.Empty;
	public string fyberKey = string.Empty;
	public string startAppKey = string.Empty;
	public string revmobKey = string.Empty;
	public string leadBoltKey = string.Empty;
	public string unityAdsKey = string.Empty;
	public string hyprKey = string.Empty;

	/// <summary>
	/// These are created with the component, before Awake, but stay unstarted until Start hands
	/// each one its key.
	/// </summary>
	private Appodeal appodeal = new Appodeal();
	private Fyber fyber = new Fyber();
	private StartApp startApp = new StartApp();
	private RevMob revmob = new RevMob();
	private LeadBolt leadBolt = new LeadBolt();
	private UnityAds unityAds = new UnityAds();
	private HyprMX hypr = new HyprMX();

	public void Awake()
	{
		_instance = this;
	}

	void Start () 
	{
		appodeal.Initialize(appodealKey);
		fyber.Initialize(fyberKey);
		startApp.Initialize(startAppKey);
		revmob.Initialize(revmobKey);
		leadBolt.Initialize(leadBoltKey);
		unityAds.Initialize(unityAdsKey);
		hypr.Initialize(hyprKey);
	}

	/// <summary>
	/// Sets each of Sponsors' flags to whether that network has that kind of ad ready now.
	/// </summary>
	public void Refresh()
	{
		// Nineteen flags are set in all. The AdBuddiz and AppNext lines need those controllers'
		// Instance to be set already, or Refresh throws.
		Sponsors.isAppodealR = appodeal.IsReady(Appodeal.RewardedVideo);
		Sponsors.isAppodealI = appodeal.IsReady(Appodeal.Interstitial);
		Sponsors.isAdbuddizR = AdbuddizController.Instance.ReadyR();
		Sponsors.isAdbuddizI = AdbuddizController.Instance.ReadyI();
		Sponsors.isFyberR = fyber.IsReady(Fyber.RewardedVideo);
		Sponsors.isFyberI = fyber.IsReady(Fyber.Interstitial);
		Sponsors.isAppNextR = AppNextController.Instance.ReadyR();
		Sponsors.isAppNextI = AppNextController.Instance.ReadyI();
		Sponsors.isAppNextV = AppNextController.Instance.ReadyV();
		Sponsors.isStartAppR = startApp.IsReady(StartApp.Rewarded);
		Sponsors.isStartAppI = startApp.IsReady(StartApp.Interstitial);
		Sponsors.isRevMobR = revmob.IsReady(RevMob.RewardedVideo);
		// RevMob's interstitial is its fullscreen kind, and RevmobInterstitial shows that same
		// kind, so the flag and its button stay matched.
		Sponsors.isRevMobI = revmob.IsReady(RevMob.Fullscreen);
		Sponsors.isRevMobV = revmob.IsReady(RevMob.Video);
		Sponsors.isRevMobL = revmob.IsReady(RevMob.Link);
		Sponsors.isLeadBoltR = leadBolt.IsReady(LeadBolt.Rewarded);
		Sponsors.isLeadBoltI = leadBolt.IsReady(LeadBolt.Interstitial);
		Sponsors.isUnityR = unityAds.IsReady(UnityAds.RewardedVideo);
		Sponsors.isHyprR = hypr.IsReady(HyprMX.Rewarded);
	}

	/// <summary>
	/// Show does nothing when the network isn't ready for that kind, so calling it for a placement
	/// that isn't ready shows no ad.
	/// </summary>
	public void AppodealRewarded()
	{
		appodeal.Show(Appodeal.RewardedVideo);
	}

	public void AppodealInterstitial()
	{
		appodeal.Show(Appodeal.Interstitial);
	}

	public void AdBuddizRewarded()
	{
		AdbuddizController.Instance.ShowRewarded();
	}

	public void AdBuddizInterstitial()
	{
		AdbuddizController.Instance.ShowInterstitial();
	}

	public void FyberShowVideo()
	{
		fyber.Show(Fyber.RewardedVideo);
	}

	public void FyberShowInterstitial()
	{
		fyber.Show(Fyber.Interstitial);
	}

	public void AppnextRewarded()
	{
		AppNextController.Instance.ShowRewarded();
	}

	public void AppnextInterstitial()
	{
		AppNextController.Instance.ShowInterstitial();
	}

	public void AppnextVideo()
	{
		AppNextController.Instance.ShowVideo();
	}

	public void StartAppRewarded()
	{
		startApp.Show(StartApp.Rewarded);
	}

	public void StartAppInterstitial()
	{
		startApp.Show(StartApp.Interstitial);
	}

	public void RevmobRewardedVideo()
	{
		revmob.Show(RevMob.RewardedVideo);
	}

	public void RevmobInterstitial()
	{
		revmob.Show(RevMob.Fullscreen);
	}

	public void RevmobVideo()
	{
		revmob.Show(RevMob.Video);
	}

	public void RevmobLink()
	{
		revmob.Show(RevMob.Link);
	}

	public void LeadBoltRewarded()
	{
		leadBolt.Show(LeadBolt.Rewarded);
	}

	public void LeadBoltInterstitial()
	{
		leadBolt.Show(LeadBolt.Interstitial);
	}

	public void UnityRewarded()
	{
		unityAds.Show(UnityAds.RewardedVideo);
	}

	public void ShowHypr()
	{
		hypr.Show(HyprMX.Rewarded);
	}
}
