/*
 * Builds the scene with Host.Build, sends it Start and OnGUI, and asserts on what it prints to
 * standard output: one line for each drawn button and one for each ad shown. Frame turns a button
 * label into a click on the next frame. Tests run one at a time because they share Console.Out and
 * the static fields that the constructor resets.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the scene as the example builds it, with the scripts' and the stand-ins' static state
/// cleared before each test, and reads what it prints.
/// </summary>
public class SceneTests : IDisposable
{
    private readonly TextWriter standardOutput = Console.Out;
    private readonly StringWriter output = new StringWriter();
    private readonly GameObject scene;
    private string lastFrame = "";

    public SceneTests()
    {
        // Every static field that isn't const or readonly goes back to its default (false, zero or
        // null), so no Instance, flag or GUI.click leaks from one test into the next.
        foreach (var assembly in new[] { typeof(OldGUI).Assembly, typeof(GUI).Assembly })
        {
            foreach (var type in assembly.GetTypes())
            {
                foreach (var field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (!field.IsLiteral && !field.IsInitOnly)
                    {
                        field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
                    }
                }
            }
        }
        // Redirected before Build, so anything printed while the components wake is captured too.
        Console.SetOut(output);
        scene = Host.Build();
    }

    public void Dispose()
    {
        Console.SetOut(standardOutput);
    }

    /// <summary>
    /// Draws a frame, clicking inside the first button with that label in the frame before, and
    /// returns what it printed.
    /// </summary>
    private string Frame(string label = null)
    {
        // A click stays set until some button is drawn under it, so it is cleared first to keep it
        // from carrying over into this frame.
        GUI.click = null;
        if (label != null)
        {
            var rect = Regex.Match(lastFrame, "button \"" + label + "\" (\\S+) (\\S+)").Groups;
            // One unit in from the top-left corner lands inside the button, because Button accepts
            // x from position.x up to, but not including, position.x + width. A label missing from
            // the last frame leaves the groups empty, and float.Parse throws.
            GUI.click = (float.Parse(rect[1].Value) + 1, float.Parse(rect[2].Value) + 1);
        }
        output.GetStringBuilder().Clear();
        scene.SendMessage("OnGUI");
        return lastFrame = output.ToString();
    }

    private static int Count(string frame, string pattern)
    {
        // Multiline lets ^ and $ match at each printed line, so each button counts once.
        return Regex.Matches(frame, pattern, RegexOptions.Multiline).Count;
    }

    [Fact]
    public void RefreshTurnsGreenThePlacementsOfEachNetworkThatHasItsKey()
    {
        // Emptied before Start, the only time keys are read, so Fyber starts with nothing ready.
        AdsScript.Instance.fyberKey = string.Empty;
        scene.SendMessage("Start");
        Assert.Equal("Adbuddiz init good \nAppNext init good \n", AdbuddizController.Instance._Console.text);
        Assert.Equal(19, Count(Frame(), "^button \"\\w+\" .* red$"));

        // The click is handled while this frame draws, so the new colours show only in the frame
        // after it.
        Frame("Refresh");
        var frame = Frame();
        Assert.Equal(21 - 2, Count(frame, "^button \"\\w+\" .* green$"));
        Assert.Equal(2, Count(frame, "^button \"Fyber[RI]\" .* red$"));
    }

    [Fact]
    public void AClickOnAGreenButtonShowsItsAdAndTurnsItRedAndOnARedOneShowsNothing()
    {
        scene.SendMessage("Start");
        Frame();
        Frame("Refresh");
        Frame();
        Assert.Contains("RevMob shows link", Frame("RevMobL"));
        Assert.Equal(1, Count(Frame(), "^button \"RevMobL\" .* red$"));
        Assert.DoesNotContain(" shows ", Frame("RevMobL"));
    }

    [Fact]
    public void UserPanelDrawsOnlyReadyPlacementsAndAClickShowsOneAndRemovesIt()
    {
        OldGUI.Instance.isDeveloperMode = false;
        scene.SendMessage("Start");
        Assert.Equal(2, Count(Frame(), "^button \"\" .* user$"));

        Frame("");
        Assert.Equal(19 + 2, Count(Frame(), "^button \"\" .* user$"));
        Assert.Contains("Appodeal shows rewarded video", Frame(""));
        Assert.Equal(18 + 2, Count(Frame(), "^button "));
    }

    [Theory]
    [InlineData("adbuddiz-key", "AdBuddiz shows interstitial in test mode\n")]
    [InlineData("", "")]
    public void AdBuddizShowsACachedInterstitialInTheInspectorsTestMode(string publisherKey, string shown)
    {
        AdbuddizController.Instance.adBuddizKey = publisherKey;
        AdbuddizController.Instance.adBuddizTestMode = true;
        scene.SendMessage("Start");
        AdbuddizController.Instance.ShowInterstitial();
        // Start prints nothing to standard output, so this holds only the show line. When the
        // empty key left no ad cached, it holds nothing at all.
        Assert.Equal(shown, output.ToString());
    }

    [Fact]
    public void AppNextVideoIsLoadedAgainAfterEachShow()
    {
        scene.SendMessage("Start");
        AppNextController.Instance.ShowVideo();
        // Showing the appnext video uses it up, so being ready again means the controller has
        // loaded it again.
        Assert.True(AppNextController.Instance.ReadyV());
        AppNextController.Instance.ShowVideo();
        Assert.Equal(2, Count(output.ToString(), "^appnext shows FullscreenVideo appnext-video$"));
    }

    [Fact]
    public void ExitLoadsTheGameSceneAndTheNextFrameDrawsTheUserPanelAlone()
    {
        scene.SendMessage("Start");
        Frame();
        Assert.Contains("load scene \"Game\"", Frame("Exit"));
        Assert.Equal(0, Count(Frame(), "^button \"\\w"));

        // Loading the developer scene again brings a second OldGUI, which must draw nothing.
        var reloaded = Host.Build();
        reloaded.SendMessage("Start");
        output.GetStringBuilder().Clear();
        // Only the new object gets OnGUI, and the output was just cleared, so any button seen here
        // would come from its OldGUI.
        reloaded.SendMessage("OnGUI");
        Assert.DoesNotContain("button", output.ToString());
    }
}
