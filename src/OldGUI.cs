/*
 * Draws a clickable grid of ad buttons with the immediate-mode GUI, one slot per sponsor
 * placement, whose availability is held in the static flags of Sponsors. OnGUI draws the user
 * panels every time it runs, and in developer mode it first draws labelled developer panels that
 * show green or red buttons. Clicking an available button sets its flag to false and then calls
 * the matching AdsScript.Instance method, so that placement can be used once until the flag is set
 * true again. Button x positions step by the button width from rightXPosition, with columns
 * numbered from 1. Start puts the textures into the serialized styles, and the buttons are drawn
 * with those styles.
 */
using UnityEngine;

public class OldGUI : MonoBehaviour
{
    /// <summary>
    /// Assigned only by the first Awake that finds it null; later copies never overwrite it.
    /// </summary>
    private static OldGUI _instance;
    public static OldGUI Instance
    {
        get { return _instance; }
    }

    /// <summary>
    /// Size of a user button in pixels. The width is also the column step: column n sits at
    /// rightXPosition + n * btnWidthUser. For example, with rightXPosition 10 and width 50, column
    /// 3 starts at x = 160.
    /// </summary>
    public int btnWidthUser;
    public int btnHeightUser;

    /// <summary>
    /// Size of a developer button, stepped across columns in the same way as the user buttons but
    /// with btnWidthDev.
    /// </summary>
    public int btnHeightDev;
    public int btnWidthDev;

    /// <summary>
    /// Row heights for the developer panels: rewarded placements go on the top row and the rest on
    /// the bottom row. The Exit button sits one btnHeightDev above the top row.
    /// </summary>
    public int topYPositionDev;
    public int botYPositionDev;

    /// <summary>
    /// Row heights for the user panels. These are independent of the developer rows, so the two
    /// grids overlap if the values coincide.
    /// </summary>
    public int topYPositionUser;
    public int botYPositionUser;

    /// <summary>
    /// Shared left origin for both grids. Nothing is drawn at column 0, because the first button is
    /// already offset by one button width.
    /// </summary>
    public int rightXPosition;

    /// <summary>
    /// When true, OnGUI draws the developer panels and then the user panels. When false, it draws
    /// only the user panels.
    /// </summary>
    public bool isDeveloperMode;


    /// <summary>
    /// Style for user buttons. Their labels are empty strings, so the background texture is all the
    /// player sees.
    /// </summary>
    [SerializeField]
    private GUIStyle styleUser;

    /// <summary>
    /// Style for developer buttons whose flag is true; these buttons trigger an ad when clicked.
    /// </summary>
    [SerializeField]
    private GUIStyle styleDevGreen;

	/// <summary>
	/// Style for developer buttons whose flag is false; these buttons are drawn but do nothing when
	/// clicked.
	/// </summary>
	[SerializeField]
	private GUIStyle styleDevRed;

   

    /// <summary>
    /// Backgrounds copied into the three styles in Start: the first goes to styleUser, the second
    /// to styleDevGreen, the third to styleDevRed.
    /// </summary>
    public Texture2D cashMagnitTexture;
    public Texture2D avaliableTexture;
    public Texture2D blockedTexture;


    /// <summary>
    /// Only the first instance is stored in _instance and survives scene loads. A later copy, such
    /// as the one that loading this scene again brings, destroys itself.
    /// </summary>
    void Awake()
    {
        if (_instance == null)
        {
            _instance = this;
            DontDestroyOnLoad(gameObject);
        }
        else
        {
            // Destroy(this) removes only this component. The duplicate's GameObject and any other
            // components on it remain in the scene.
            Destroy(this);
        }
    }
    /// <summary>
    /// Writes each texture into the normal-state background of its serialized style, replacing
    /// whatever background the inspector gave that state.
    /// </summary>
    void Start()
    {
        styleUser.normal.background = cashMagnitTexture;
        styleDevGreen.normal.background = avaliableTexture;
        styleDevRed.normal.background = blockedTexture;
    }


    void Update()
    {

    }

    /// <summary>
    /// Unity can call OnGUI several times per frame, once for each GUI event, and GUI.Button
    /// returns true only for the click event. Because of that, one click toggles a flag once, not
    /// once per call. Each panel is redrawn from the current flags on every call.
    /// </summary>
    void OnGUI()
    {
        if (isDeveloperMode)
        {
            // The developer panels are drawn before the user panels, so wherever their rectangles
            // overlap the user buttons are painted over them.
            TopButtonPanelsDeveloper();
            BotButtonPanelsDeveloper();
            TopButtonPanelsUser();
            BotButtonPanelsUser();
        }
        else
        {
            TopButtonPanelsUser();
            BotButtonPanelsUser();
        }
    }

    /// <summary>
    /// Top developer row: the R placements fill columns 1 to 9, Refresh sits at column 10, and Exit
    /// sits in column 10 one row higher. Every slot is drawn whatever its flag, so the row never
    /// shifts.
    /// </summary>
    void TopButtonPanelsDeveloper()
    {

        // Each block follows the same pattern. If the flag is true, a green button is drawn. A
        // click sets the flag false before calling AdsScript, so the next OnGUI shows the button
        // red and a second click cannot reach the call.
        if (Sponsors.isAppodealR)
        {
            if (GUI.Button(new Rect(rightXPosition + btnWidthDev, topYPositionDev, btnWidthDev, btnHeightDev), "AppodealR", styleDevGreen))
            {
                Sponsors.isAppodealR = !Sponsors.isAppodealR;
                AdsScript.Instance.AppodealRewarded();
            }
        }
        else
        {
            // The red button uses the same rectangle as the green one and has an empty body. It
            // keeps the slot visible and aligned even while the placement is unavailable.
            if (GUI.Button(new Rect(rightXPosition + btnWidthDev, topYPositionDev, btnWidthDev, btnHeightDev), "AppodealR", styleDevRed))
            {
            }
        }

        if (Sponsors.isAdbuddizR)
        {
            // Column 2: x = rightXPosition + 2 * btnWidthDev. Each following block adds one more
            // width, up to column 9.
            if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 2), topYPositionDev, btnWidthDev, btnHeightDev), "AdbuddizR", styleDevGreen))
            {
                Sponsors.isAdbuddizR = !Sponsors.isAdbuddizR;
                AdsScript.Instance.AdBuddizRewarded();
            }
        }
        else
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 2), topYPositionDev, btnWidthDev, btnHeightDev), "AdbuddizR", styleDevRed))
            {
            }
        }
        if (Sponsors.isFyberR)
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 3), topYPositionDev, btnWidthDev, btnHeightDev), "FyberR", styleDevGreen))
            {
                Sponsors.isFyberR = !Sponsors.isFyberR;
                // The FyberR slot calls FyberShowVideo, and the FyberI slot on the bottom row
                // calls FyberShowInterstitial.
                AdsScript.Instance.FyberShowVideo();
            }
        }
        else
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 3), topYPositionDev, btnWidthDev, btnHeightDev), "FyberR", styleDevRed))
            {
            }
        }
        if (Sponsors.isAppNextR)
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 4), topYPositionDev, btnWidthDev, btnHeightDev), "AppNextR", styleDevGreen))
            {
                Sponsors.isAppNextR = !Sponsors.isAppNextR;
                AdsScript.Instance.AppnextRewarded();
            }
        }
        else
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 4), topYPositionDev, btnWidthDev, btnHeightDev), "AppNextR", styleDevRed))
            {
            }
        }
        if (Sponsors.isStartAppR)
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 5), topYPositionDev, btnWidthDev, btnHeightDev), "StartAppR", styleDevGreen))
            {
                Sponsors.isStartAppR = !Sponsors.isStartAppR;
                AdsScript.Instance.StartAppRewarded();
            }
        }
        else
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 5), topYPositionDev, btnWidthDev, btnHeightDev), "StartAppR", styleDevRed))
            {
            }
        }
        if (Sponsors.isRevMobR)
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 6), topYPositionDev, btnWidthDev, btnHeightDev), "RevMobR", styleDevGreen))
            {
                Sponsors.isRevMobR = !Sponsors.isRevMobR;
                AdsScript.Instance.RevmobRewardedVideo();
            }
        }
        else
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 6), topYPositionDev, btnWidthDev, btnHeightDev), "RevMobR", styleDevRed))
            {
            }
        }
        if (Sponsors.isLeadBoltR)
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 7), topYPositionDev, btnWidthDev, btnHeightDev), "LeadBoltR", styleDevGreen))
            {
                Sponsors.isLeadBoltR = !Sponsors.isLeadBoltR;
                AdsScript.Instance.LeadBoltRewarded();
            }
        }
        else
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 7), topYPositionDev, btnWidthDev, btnHeightDev), "LeadBoltR", styleDevRed))
            {
            }
        }
        if (Sponsors.isUnityR)
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 8), topYPositionDev, btnWidthDev, btnHeightDev), "UnityR", styleDevGreen))
            {
                Sponsors.isUnityR = !Sponsors.isUnityR;
                AdsScript.Instance.UnityRewarded();
            }
        }
        else
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 8), topYPositionDev, btnWidthDev, btnHeightDev), "UnityR", styleDevRed))
            {
            }
        }
		if (Sponsors.isHyprR)
		{
			// Column 9 is the last sponsor slot on the top row, leaving column 10 for the two
			// control buttons.
			if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 9), topYPositionDev, btnWidthDev, btnHeightDev), "HyprR", styleDevGreen))
			{
				Sponsors.isHyprR = !Sponsors.isHyprR;
				AdsScript.Instance.ShowHypr();
			}
		}
		else
		{
			if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 9), topYPositionDev, btnWidthDev, btnHeightDev), "HyprR", styleDevRed))
			{
			}
		}

        // Refresh is drawn green on every call and does not depend on any Sponsors flag. Its click
        // calls AdsScript.Instance.Refresh directly.
        if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 10), topYPositionDev, btnWidthDev, btnHeightDev), "Refresh", styleDevGreen))
        {
            AdsScript.Instance.Refresh();
        }
		// Placed at y = topYPositionDev - btnHeightDev, directly above Refresh. For example, with
		// a top of 100 and a height of 40, Exit spans y 60 to 100. A click calls
		// DoorToDeveloperScene.Instance.GoToGame.
		if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 10), topYPositionDev - btnHeightDev, btnWidthDev, btnHeightDev), "Exit", styleDevGreen))
		{
			DoorToDeveloperScene.Instance.GoToGame();
		}
    }

    void BotButtonPanelsDeveloper(){

        if (Sponsors.isAppodealI)
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthDev), botYPositionDev, btnWidthDev, btnHeightDev), "AppodealI", styleDevGreen))
            {
                // The flag is cleared first, so the interstitial for this slot can be triggered
                // only once until its flag is set true again.
                Sponsors.isAppodealI = !Sponsors.isAppodealI;

                AdsScript.Instance.AppodealInterstitial();
            }
        }
        else
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthDev), botYPositionDev, btnWidthDev, btnHeightDev), "AppodealI", styleDevRed))
            {
            }
        }
        if (Sponsors.isAdbuddizI)
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 2), botYPositionDev, btnWidthDev, btnHeightDev), "AdbuddizI", styleDevGreen))
            {
                Sponsors.isAdbuddizI = !Sponsors.isAdbuddizI;
                AdsScript.Instance.AdBuddizInterstitial();
            }
        }
        else
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 2), botYPositionDev, btnWidthDev, btnHeightDev), "AdbuddizI", styleDevRed))
            {
            }
        }
        if (Sponsors.isFyberI)
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 3), botYPositionDev, btnWidthDev, btnHeightDev), "FyberI", styleDevGreen))
            {
                Sponsors.isFyberI = !Sponsors.isFyberI;
                AdsScript.Instance.FyberShowInterstitial();
            }
        }
        else
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 3), botYPositionDev, btnWidthDev, btnHeightDev), "FyberI", styleDevRed))
            {
            }
        }
        if (Sponsors.isAppNextI)
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 4), botYPositionDev, btnWidthDev, btnHeightDev), "AppNextI", styleDevGreen))
            {
                Sponsors.isAppNextI = !Sponsors.isAppNextI;
                AdsScript.Instance.AppnextInterstitial();
            }
        }
        else
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 4), botYPositionDev, btnWidthDev, btnHeightDev), "AppNextI", styleDevRed))
            {
            }
        }
        if (Sponsors.isStartAppI)
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 5), botYPositionDev, btnWidthDev, btnHeightDev), "StartAppI", styleDevGreen))
            {
                Sponsors.isStartAppI = !Sponsors.isStartAppI;
                AdsScript.Instance.StartAppInterstitial();
            }
        }
        else
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 5), botYPositionDev, btnWidthDev, btnHeightDev), "StartAppI", styleDevRed))
            {
            }
        }
        if (Sponsors.isRevMobI)
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 6), botYPositionDev, btnWidthDev, btnHeightDev), "RevMobI", styleDevGreen))
            {
                Sponsors.isRevMobI = !Sponsors.isRevMobI;
                AdsScript.Instance.RevmobInterstitial();
            }
        }
        else
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 6), botYPositionDev, btnWidthDev, btnHeightDev), "RevMobI", styleDevRed))
            {
            }
        }
        if (Sponsors.isLeadBoltI)
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 7), botYPositionDev, btnWidthDev, btnHeightDev), "LeadBoltI", styleDevGreen))
            {
                Sponsors.isLeadBoltI = !Sponsors.isLeadBoltI;
                AdsScript.Instance.LeadBoltInterstitial();
            }
        }
        else
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 7), botYPositionDev, btnWidthDev, btnHeightDev), "LeadBoltI", styleDevRed))
            {
            }
        }
		if (Sponsors.isRevMobV)
		{
			// Column 8 of the bottom row calls RevmobVideo. That places it under the UnityR slot
			// of the top row.
			if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 8), botYPositionDev, btnWidthDev, btnHeightDev), "RevMobV", styleDevGreen))
			{
				Sponsors.isRevMobV = !Sponsors.isRevMobV;
				AdsScript.Instance.RevmobVideo();
			}
		}
		else
		{
			if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 8), botYPositionDev, btnWidthDev, btnHeightDev), "RevMobV", styleDevRed))
			{
			}
		}
        if (Sponsors.isAppNextV)
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 9), botYPositionDev, btnWidthDev, btnHeightDev), "AppNextV", styleDevGreen))
            {
                Sponsors.isAppNextV = !Sponsors.isAppNextV;
                AdsScript.Instance.AppnextVideo();
            }
        }
        else
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 9), botYPositionDev, btnWidthDev, btnHeightDev), "AppNextV", styleDevRed))
            {
            }
        }


		if (Sponsors.isRevMobL)
		{
			// Column 10 on the bottom row lines up under the Refresh button of the top row.
			if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 10), botYPositionDev, btnWidthDev, btnHeightDev), "RevMobL", styleDevGreen))
			{
				Sponsors.isRevMobL = !Sponsors.isRevMobL;
				AdsScript.Instance.RevmobLink();
			}
		}
		else
		{
			if (GUI.Button(new Rect(rightXPosition + (btnWidthDev * 10), botYPositionDev, btnWidthDev, btnHeightDev), "RevMobL", styleDevRed))
			{
			}
		}
    }

    /// <summary>
    /// Top user row: it uses the same columns as the developer row but draws only placements whose
    /// flag is true. An unavailable placement leaves an empty gap rather than moving the later
    /// buttons left.
    /// </summary>
    void TopButtonPanelsUser()
    {
        if (Sponsors.isAppodealR)
        {
            // All user buttons share styleUser and have no label, so available placements look
            // identical on screen.
            if (GUI.Button(new Rect(rightXPosition + (btnWidthUser), topYPositionUser, btnWidthUser, btnHeightUser), "", styleUser))
            {
                // Same one-shot toggle as in the developer panel: the button disappears on the
                // next OnGUI because its flag is now false.
                Sponsors.isAppodealR = !Sponsors.isAppodealR;
                AdsScript.Instance.AppodealRewarded();
            }
        }

        if (Sponsors.isAdbuddizR)
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthUser * 2), topYPositionUser, btnWidthUser, btnHeightUser), "", styleUser))
            {
                Sponsors.isAdbuddizR = !Sponsors.isAdbuddizR;
                AdsScript.Instance.AdBuddizRewarded();
            }
        }
        if (Sponsors.isFyberR)
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthUser * 3), topYPositionUser, btnWidthUser, btnHeightUser), "", styleUser))
            {
                Sponsors.isFyberR = !Sponsors.isFyberR;
                AdsScript.Instance.FyberShowVideo();
            }
        }
        if (Sponsors.isAppNextR)
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthUser * 4), topYPositionUser, btnWidthUser, btnHeightUser), "", styleUser))
            {
                Sponsors.isAppNextR = !Sponsors.isAppNextR;
                AdsScript.Instance.AppnextRewarded();
            }
        }

        if (Sponsors.isStartAppR)
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthUser * 5), topYPositionUser, btnWidthUser, btnHeightUser), "", styleUser))
            {
                Sponsors.isStartAppR = !Sponsors.isStartAppR;
                AdsScript.Instance.StartAppRewarded();
            }
        }
        if (Sponsors.isRevMobR)
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthUser * 6), topYPositionUser, btnWidthUser, btnHeightUser), "", styleUser))
            {
                Sponsors.isRevMobR = !Sponsors.isRevMobR;
                AdsScript.Instance.RevmobRewardedVideo();
            }
        }
        if (Sponsors.isLeadBoltR)
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthUser * 7), topYPositionUser, btnWidthUser, btnHeightUser), "", styleUser))
            {
                Sponsors.isLeadBoltR = !Sponsors.isLeadBoltR;
                AdsScript.Instance.LeadBoltRewarded();
            }
        }

		if (Sponsors.isUnityR)
		{
			if (GUI.Button(new Rect(rightXPosition + (btnWidthUser * 8), topYPositionUser, btnWidthUser, btnHeightUser), "", styleUser))
			{
				Sponsors.isUnityR = !Sponsors.isUnityR;
				AdsScript.Instance.UnityRewarded();
			}
		}
		if (Sponsors.isHyprR)
		{
			if (GUI.Button(new Rect(rightXPosition + (btnWidthUser * 9), topYPositionUser, btnWidthUser, btnHeightUser), "", styleUser))
			{
				Sponsors.isHyprR = !Sponsors.isHyprR;
				AdsScript.Instance.ShowHypr();
			}
		}

        // Refresh is always drawn at column 10 of the user top row, whatever the flags are.
        if (GUI.Button(new Rect(rightXPosition + (btnWidthUser * 10), topYPositionUser, btnWidthUser, btnHeightUser), "", styleUser))
        {
            AdsScript.Instance.Refresh();
        }
        // The slot one row above Refresh also calls AdsScript.Instance.Refresh. In the developer
        // panel, the same position holds Exit.
        if (GUI.Button(new Rect(rightXPosition + (btnWidthUser * 10), topYPositionUser - btnHeightUser, btnWidthUser, btnHeightUser), "", styleUser))
        {
            AdsScript.Instance.Refresh();
        }

        
    }

    /// <summary>
    /// Bottom user row: it mirrors the bottom developer row column for column, but only available
    /// placements are drawn, all with styleUser.
    /// </summary>
    void BotButtonPanelsUser(){
        if (Sponsors.isAppodealI)
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthUser), botYPositionUser, btnWidthUser, btnHeightUser), "", styleUser))
            {
                // Clearing the flag before calling AppodealInterstitial means a click on any later
                // OnGUI call can't show it again until the flag is set true.
                Sponsors.isAppodealI = !Sponsors.isAppodealI;

                AdsScript.Instance.AppodealInterstitial();
            }
        }

        if (Sponsors.isAdbuddizI)
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthUser * 2), botYPositionUser, btnWidthUser, btnHeightUser), "", styleUser))
            {
                Sponsors.isAdbuddizI = !Sponsors.isAdbuddizI;
                AdsScript.Instance.AdBuddizInterstitial();
            }
        }
        if (Sponsors.isFyberI)
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthUser * 3), botYPositionUser, btnWidthUser, btnHeightUser), "", styleUser))
            {
                Sponsors.isFyberI = !Sponsors.isFyberI;
                AdsScript.Instance.FyberShowInterstitial();
            }
        }
        if (Sponsors.isAppNextI)
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthUser * 4), botYPositionUser, btnWidthUser, btnHeightUser), "", styleUser))
            {
                Sponsors.isAppNextI = !Sponsors.isAppNextI;
                AdsScript.Instance.AppnextInterstitial();
            }
        }
        if (Sponsors.isStartAppI)
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthUser * 5), botYPositionUser, btnWidthUser, btnHeightUser), "", styleUser))
            {
                Sponsors.isStartAppI = !Sponsors.isStartAppI;
                AdsScript.Instance.StartAppInterstitial();
            }
        }
        if (Sponsors.isRevMobI)
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthUser * 6), botYPositionUser, btnWidthUser, btnHeightUser), "", styleUser))
            {
                Sponsors.isRevMobI = !Sponsors.isRevMobI;
                AdsScript.Instance.RevmobInterstitial();
            }
        }
        if (Sponsors.isLeadBoltI)
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthUser * 7), botYPositionUser, btnWidthUser, btnHeightUser), "", styleUser))
            {
                Sponsors.isLeadBoltI = !Sponsors.isLeadBoltI;
                AdsScript.Instance.LeadBoltInterstitial();
            }
        }



        if (Sponsors.isRevMobV)
        {
            // Column 8 on the user bottom row holds RevMobV, matching its position in the
            // developer panel.
            if (GUI.Button(new Rect(rightXPosition + (btnWidthUser * 8), botYPositionUser, btnWidthUser, btnHeightUser), "", styleUser))
            {
                Sponsors.isRevMobV = !Sponsors.isRevMobV;
                AdsScript.Instance.RevmobVideo();
            }
        }
        if (Sponsors.isAppNextV)
        {
            if (GUI.Button(new Rect(rightXPosition + (btnWidthUser * 9), botYPositionUser, btnWidthUser, btnHeightUser), "", styleUser))
            {
                Sponsors.isAppNextV = !Sponsors.isAppNextV;
                AdsScript.Instance.AppnextVideo();
            }
        }
        if (Sponsors.isRevMobL)
        {
            // Column 10 on the bottom row holds RevMobL. Unlike the top row, there is no control
            // button here, so this slot is empty whenever the flag is false.
            if (GUI.Button(new Rect(rightXPosition + (btnWidthUser * 10), botYPositionUser, btnWidthUser, btnHeightUser), "", styleUser))
            {
                Sponsors.isRevMobL = !Sponsors.isRevMobL;
                AdsScript.Instance.RevmobLink();
            }
        }
       
    }
}

/// <summary>
/// Every member here is a const or a static field, so the flags are shared by every OldGUI and
/// AdsScript call for as long as the process runs, including across scene loads.
/// </summary>
[System.Serializable]
public class Sponsors
{
    /// <summary>
    /// There are 19 name constants, one for each flag below. The button code uses matching string
    /// literals for its developer labels rather than these constants.
    /// </summary>
    public const string AppodealR = "AppodealR";
    public const string AppodealI = "AppodealI";
    public const string AdbuddizR = "AdbuddizR";
    public const string AdbuddizI = "AdbuddizI";
    public const string FyberR = "FyberR";
    public const string FyberI = "FyberI";
    public const string AppNextR = "AppNextR";
    public const string AppNextI = "AppNextI";
    public const string AppNextV = "AppNextV";

    public const string StartAppR = "StartAppR";
    public const string StartAppI = "StartAppI";

    public const string RevMobR = "RevMobR";
    public const string RevMobI = "RevMobI";
    public const string RevMobV = "RevMobV";
    public const string RevMobL = "RevMobL";

    public const string LeadBoltR = "LeadBoltR";
    public const string LeadBoltI = "LeadBoltI";

    public const string UnityR = "UnityR";

	public const string HyprR = "HyprR";




    /// <summary>
    /// Static initializers run in textual order, so each of the 19 flags copies false from
    /// startValue when the class is initialized. Changing startValue afterwards does not affect the
    /// flags. Until other code sets a flag true, its user button is hidden and its developer button
    /// is red.
    /// </summary>
    private static bool startValue = false; 
    public static bool isAppodealR = startValue;
    public static bool isAppodealI = startValue;
    public static bool isAdbuddizR = startValue;
    public static bool isAdbuddizI = startValue;
    public static bool isFyberR = startValue;
    public static bool isFyberI = startValue;
    public static bool isAppNextR = startValue;
    public static bool isAppNextI = startValue;
    public static bool isAppNextV = startValue;
    public static bool isStartAppR = startValue;
    public static bool isStartAppI = startValue;
    public static bool isRevMobR = startValue;
    public static bool isRevMobI = startValue;
    public static bool isRevMobV = startValue;
    public static bool isRevMobL = startValue;
    public static bool isLeadBoltR = startValue;
    public static bool isLeadBoltI = startValue;
    public static bool isUnityR = startValue;
	public static bool isHyprR = startValue;
    
}
