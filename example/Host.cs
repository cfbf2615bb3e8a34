// Does the Unity host's part, as Unity can't run here: builds the scene with the values that its
// inspector would hold, sends Start, then draws frames and turns typed clicks into GUI clicks.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Host
{
    /// <summary>
    /// The scene before Start: one object with the five scripts. No two buttons overlap.
    /// </summary>
    public static GameObject Build()
    {
        var scene = new GameObject();
        var console = new Text();

        var gui = scene.AddComponent<OldGUI>();
        gui.isDeveloperMode = true;
        gui.rightXPosition = 0;
        gui.btnWidthDev = 100;
        gui.btnHeightDev = 40;
        gui.topYPositionDev = 50;
        gui.botYPositionDev = 100;
        gui.btnWidthUser = 100;
        gui.btnHeightUser = 40;
        gui.topYPositionUser = 200;
        gui.botYPositionUser = 250;
        gui.avaliableTexture = new Texture2D { name = "green" };
        gui.blockedTexture = new Texture2D { name = "red" };
        gui.cashMagnitTexture = new Texture2D { name = "user" };

        var ads = scene.AddComponent<AdsScript>();
        ads.appodealKey = "appodeal-key";
        ads.fyberKey = "fyber-key";
        ads.startAppKey = "startapp-key";
        ads.revmobKey = "revmob-key";
        ads.leadBoltKey = "leadbolt-key";
        ads.unityAdsKey = "unity-ads-key";
        ads.hyprKey = "hypr-key";

        var adbuddiz = scene.AddComponent<AdbuddizController>();
        adbuddiz._Console = console;
        adbuddiz.adBuddizKey = "adbuddiz-key";

        var appnext = scene.AddComponent<AppNextController>();
        appnext._Console = console;
        appnext.appnextAppId = "appnext-app";
        appnext.appnextPlacementIdI = "appnext-interstitial";
        appnext.appnextPlacementIdR = "appnext-rewarded";
        appnext.appnextPlacementIdV = "appnext-video";

        scene.AddComponent<DoorToDeveloperScene>().gameSceneName = "Game";
        return scene;
    }

    public static void Main()
    {
        var scene = Build();
        scene.SendMessage("Start");
        Console.Write(AdbuddizController.Instance._Console.text);
        for (int frame = 1; ; frame++)
        {
            Console.WriteLine("frame " + frame);
            scene.SendMessage("OnGUI");
            var line = Console.ReadLine();
            if (line == null)
            {
                return;
            }
            var xy = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            GUI.click = xy.Length == 2 ? (float.Parse(xy[0]), float.Parse(xy[1])) : null;
        }
    }
}
