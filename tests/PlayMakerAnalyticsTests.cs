// PlayMaker actions, analytics and the event bridges, run through the scene as the app joins them.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using City;
using City.Analytics;
using DownloadManager;
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;
using Unity.Services.Analytics;
using Unity.Services.Core;
using UnityEngine;
using Xunit;

public class PlayMakerAnalyticsTests : SceneTest
{
    /// <summary>
    /// Each test starts as a fresh run even though the base constructor has already cleared the
    /// scene, because the analytics singleton lives in a static field that the base class does not
    /// reset.
    /// </summary>
    public PlayMakerAnalyticsTests() { NextRun(); }

    // A new run of the app: a fresh scene and analytics service over the same saved prefs.
    void NextRun()
    {
        Host.Clear();
        // Set again after Clear, as the base constructor does, to the same folder under TempDir,
        // so prefs written in one run are read back in the next.
        Host.PersistentDataPath = Path.Combine(TempDir, "persistent");
        // Nulls the private static instance field through reflection, so the next
        // AnalyticsInitializer gets a new service; if that field is renamed, GetField returns null
        // and SetValue throws a NullReferenceException in every test of this class.
        typeof(CityAnalyticsService).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
    }

    static GameObject Child(GameObject parent, string name)
    {
        var go = new GameObject(name);
        go.transform.SetParent(parent.transform);
        return go;
    }

    [Fact]
    public void AnalyticsInitializerInitializesTheServiceOnStart()
    {
        Add<AnalyticsInitializer>();
        // One frame is enough for the initializer's start to bring UnityServices to Initialized.
        Host.Frame();
        Assert.Equal(ServicesInitializationState.Initialized, UnityServices.State);
        // Single also fails when the options hold more or fewer than one value.
        Assert.Equal("production", UnityServices.Options.Values.Values.Single());
        Assert.Contains(Host.Logs, l => l.Message == "Unity Analytics initialized 0");
    }

    [Fact]
    public void AnalyticsInitializerLogsAFailedConsentCheckAndSkipsAnOptedOutUser()
    {
        // Set before the component is added, so the very first consent check in the frame fails.
        AnalyticsService.Instance.FailConsentCheck = ConsentCheckExceptionReason.NoInternetConnection;
        Add<AnalyticsInitializer>();
        Host.Frame();
        Assert.Contains(Host.Logs, l => l.Type == LogType.Error && l.Message.Contains("consent check failed"));

        // The opt-out flag survives NextRun because the persistent path stays the same, and the
        // next initializer then leaves UnityServices uninitialized.
        PlayerPrefs.SetInt("AnalyticsOptedOut", 1);
        NextRun();
        Add<AnalyticsInitializer>();
        Host.Frame();
        Assert.Equal(ServicesInitializationState.Uninitialized, UnityServices.State);
    }

    [Fact]
    public void CustomAnalyticsEventSendsOneTimeSpendEventAndFinishes()
    {
        // Each field maps to one event parameter: time goes to duration and the rest keep their
        // names, as checked below.
        var action = new CustomAnalyticsEvent { state = "Browse", product = "P1", page = "Info", segment = "Kitchen", time = 12.5f };
        Add<PlayMakerFSM>().EnterState(action);
        var sent = Assert.Single(AnalyticsService.Instance.Events);
        Assert.Equal("timeSpend", sent.Key);
        // Select reads the parameters in the order of the key array, so a missing key throws
        // KeyNotFoundException instead of failing the comparison.
        Assert.Equal(new object[] { 12.5f, "Browse", "P1", "Info", "Kitchen" }, new[] { "duration", "state", "product", "page", "segment" }.Select(k => sent.Value[k]));
        // The event is flushed once right away and not left queued.
        Assert.Equal(1, AnalyticsService.Instance.Flushed);
        Assert.True(action.Finished);
    }

    [Fact]
    public void DataPrivacyButtonOptsOutForGoodAndItsButtonStaysHidden()
    {
        // Builds the privacy button, its child button and an FSM that checks the opt-out status;
        // it is called once per run, so the second run starts from the saved state alone.
        Func<Tuple<DataPrivacyButton, GameObject, PlayMakerFSM>> build = () =>
        {
            var privacy = Add<DataPrivacyButton>();
            var button = Child(privacy.gameObject, "OptOutButton");
            // optOutButton is private, so it is set by name; the component hides this object once
            // the user has opted out.
            Host.SetField(privacy, "optOutButton", button);
            var fsm = Add<PlayMakerFSM>();
            fsm.EnterState(new CheckOptOutStatus { TrueEvent = new FsmEvent("OptedOut"), FalseEvent = new FsmEvent("OptedIn") });
            // The frame lets the privacy component and CheckOptOutStatus act before the asserts.
            Host.Frame();
            return Tuple.Create(privacy, button, fsm);
        };
        var first = build();
        Assert.True(first.Item2.activeSelf);
        // Opting out hides the button at once and reaches the analytics service; the FSM still
        // holds only the OptedIn event it was sent before.
        first.Item1.OpenDataPrivacyUrl();
        Assert.False(first.Item2.activeSelf);
        Assert.True(AnalyticsService.Instance.OptedOut);
        Assert.Equal(new[] { "OptedIn" }, first.Item3.SentEvents);

        // In the next run the saved opt-out alone hides the button, makes the check send OptedOut
        // and stops CustomAnalyticsEvent from sending anything.
        NextRun();
        var next = build();
        Assert.False(next.Item2.activeSelf);
        Assert.Equal(new[] { "OptedOut" }, next.Item3.SentEvents);
        next.Item3.EnterState(new CustomAnalyticsEvent { state = "s", product = "p", page = "x", segment = "y", time = 1f });
        Assert.Empty(AnalyticsService.Instance.Events);
    }

    [Fact]
    public void ApplicationEventsBridgeSendsPauseAndReturnAndNeedsAnFsm()
    {
        var fsm = Add<PlayMakerFSM>("App");
        // The bridge is added to the object that already holds the FSM, which it finds there.
        fsm.gameObject.AddComponent<ApplicationEventsBridge>();
        Host.Pause(true);
        Host.Pause(false);
        // A pause becomes appPause and the return becomes appReturn, in that order.
        Assert.Equal(new[] { "appPause", "appReturn" }, fsm.SentEvents);

        // With no FSM on its object the bridge disables itself and logs a warning.
        Assert.False(Add<ApplicationEventsBridge>().enabled);
        Assert.Contains(Host.Logs, l => l.Type == LogType.Warning && l.Message == "No Fsm Target assigned");
    }

    [Fact]
    public void SendPlaymakerEventsReachesEveryTargetAndSkipsEmptySlots()
    {
        PlayMakerFSM a = Add<PlayMakerFSM>(), b = Add<PlayMakerFSM>();
        var sender = Add<SendPlaymakerEvents>();
        // The null slot between the two FSMs must be skipped without throwing.
        sender.Targets = new[] { a, null, b };
        sender.Send("OpenMenu");
        Assert.Equal(new[] { "OpenMenu" }, a.SentEvents);
        Assert.Equal(new[] { "OpenMenu" }, b.SentEvents);
    }

    [Fact]
    public void DownloadManagerEventsReachTheFsmUnderTheirNames()
    {
        var fsm = Add<PlayMakerFSM>("Downloads");
        // Only the no-internet event is renamed; each other callback reaches the FSM under its own
        // delegate name.
        fsm.gameObject.AddComponent<DownloadManagerFSMEvents>().Event_OnNoInternet = "Offline";
        // The delegates are read into the array after the bridge is added, so they hold its
        // handlers when they are called.
        foreach (var raise in new[] { Manager.OnDownloadStarted, Manager.OnDownloadFinished, Manager.OnDownloadCanceled, Manager.OnDownloadError, Manager.OnFinishedFile, Manager.OnNoInternet, Manager.OnHasInternet })
            raise();
        Assert.Equal(new[] { "OnDownloadStarted", "OnDownloadFinished", "OnDownloadCanceled", "OnDownloadError", "OnFinishedFile", "Offline", "OnHasInternet" }, fsm.SentEvents);
    }

    [Fact]
    public void DownloadManagerEventsStopWhileDisabledOnlyWhenAskedTo()
    {
        var fsm = Add<PlayMakerFSM>();
        var bridge = fsm.gameObject.AddComponent<DownloadManagerFSMEvents>();
        // DisableEventsWhenDisabled is off by default, so a disabled bridge still passes
        // OnDownloadStarted on.
        bridge.enabled = false;
        Manager.OnDownloadStarted();
        bridge.DisableEventsWhenDisabled = true;
        // The bridge is enabled and then disabled again after the flag is turned on, so the
        // disable happens with the flag set.
        bridge.enabled = true;
        bridge.enabled = false;
        // With the bridge's handler removed, the delegate may have no subscriber, so the call is
        // null-conditional; OnDownloadFinished must not reach the FSM.
        Manager.OnDownloadFinished?.Invoke();
        bridge.enabled = true;
        // Re-enabling the bridge brings the events back.
        Manager.OnDownloadError();
        Assert.Equal(new[] { "OnDownloadStarted", "OnDownloadError" }, fsm.SentEvents);
    }

    /// <summary>
    /// Puts the filler and the hashtable proxy on one new object; the frame runs the fill, which
    /// writes child-name keys with GameObject values into that proxy's table.
    /// </summary>
    Hashtable Fill(GameObject parent, bool recursive, string keyword, string split)
    {
        var fill = Add<FillChildrenInHashArrayList>();
        var proxy = fill.gameObject.AddComponent<PlayMakerHashTableProxy>();
        fill.parentToFindChildren = parent.transform;
        fill.recursive = recursive;
        fill.findKeyword = keyword;
        fill.splitOperator = split;
        Host.Frame();
        return proxy._hashTable;
    }

    [Fact]
    public void FillChildrenKeysChildrenByNameOrByThePieceAfterTheSplit()
    {
        var menu = new GameObject("Menu");
        var home = Child(menu, "Btn_Home_2");
        var info = Child(menu, "Info");
        Child(info, "Btn_Sub");
        // With the split "_", the key is the piece after the first underscore, so Btn_Home_2
        // becomes Home, while Info, which has no underscore, keeps its full name; because the fill
        // is not recursive, Btn_Sub under Info is left out.
        var table = Fill(menu, false, "", "_");
        Assert.Equal(new[] { "Home", "Info" }, table.Keys.Cast<string>().OrderBy(k => k));
        Assert.Same(home, table["Home"]);

        // Recursive with no split operator, every descendant is keyed by its full name.
        Assert.Equal(new[] { "Btn_Home_2", "Btn_Sub", "Info" }, Fill(menu, true, "", "").Keys.Cast<string>().OrderBy(k => k));
        // A child that fails the keyword is skipped with its subtree.
        Assert.Equal(new[] { "Home" }, Fill(menu, true, "Btn", "_").Keys.Cast<string>());
    }

    [Fact]
    public void NavBarPlatformHidesTheVRButtonAndMovesTheBarWithItsFsmPositions()
    {
        var bar = new GameObject("Bar");
        // Inactive while it is set up, so NavBarPlatform runs only once VRButton and Move are
        // assigned.
        bar.SetActive(false);
        var nav = bar.AddComponent<NavBarPlatform>();
        nav.VRButton = Child(bar, "VRButton");
        var item = Add<PlayMakerFSM>("Home");
        item.transform.localPosition = new Vector3(300, 0, 0);
        item.FsmVariables.Add(new FsmVector3("offPos"));
        item.FsmVariables.Add(new FsmVector3("OnPos"));
        // The null first slot must be skipped.
        nav.Move = new[] { null, item.transform };
        bar.SetActive(true);
        Host.Frame();
        // The VR button is moved far to the side.
        Assert.Equal(new Vector3(10000, 0, 0), nav.VRButton.transform.localPosition);
        // The item moves from x 300 to 200, and its two FSM vectors are set relative to that:
        // offPos at x +20 and y 80, OnPos at x −5 and y −20.
        Assert.Equal(new Vector3(200, 0, 0), item.transform.localPosition);
        Assert.Equal(new Vector3(220, 80, 0), item.FsmVariables.GetFsmVector3("offPos").Value);
        Assert.Equal(new Vector3(195, -20, 0), item.FsmVariables.GetFsmVector3("OnPos").Value);
    }

    [Fact]
    public void DeactivateOnPlatformShowsVRObjectsWhenAnXRDisplayIsActive()
    {
        // vr and flat are shared by every DeactivateOnPlatform built below, so each assert sees
        // the choice made by the latest one.
        GameObject vr = new GameObject("VR"), flat = new GameObject("Flat");
        Func<bool, DeactivateOnPlatform> awake = showInEditor =>
        {
            var host = new GameObject("Platform");
            // Inactive until the arrays and ShowVRInEditor are set, so the platform check runs
            // with them in place; the null entry in VR is skipped.
            host.SetActive(false);
            var d = host.AddComponent<DeactivateOnPlatform>();
            d.VR = new[] { vr, null };
            d.NotVR = new[] { flat };
            d.ShowVRInEditor = showInEditor;
            host.SetActive(true);
            return d;
        };
        Host.XRDeviceActive = true;
        // An active XR display outside the editor shows the VR objects and hides the others.
        awake(false);
        Assert.True(vr.activeSelf && !flat.activeSelf);
        Host.IsEditor = true;
        // In the editor the flat objects are shown unless ShowVRInEditor is set.
        awake(false);
        Assert.True(!vr.activeSelf && flat.activeSelf);
        awake(true);
        Assert.True(vr.activeSelf && !flat.activeSelf);
    }

    /// <summary>
    /// Only the finger id and position are set; the other Touch fields keep their defaults.
    /// </summary>
    static Touch At(int id, float x, float y) { return new Touch { fingerId = id, position = new Vector2(x, y) }; }

    [Fact]
    public void PinchZoomStoresTheSpreadChangeAndTheMidpoint()
    {
        var pinch = new PinchZoom { storeValue = new FsmFloat(), getNewValueEveryFrame = false, midlePosition = new FsmVector3(), multiply = 0.5f };
        Add<PlayMakerFSM>().EnterState(pinch);
        Host.SetTouches(At(0, 100, 100), At(1, 300, 100));
        // The first frame with two touches sets the baseline: there is no change yet, and the
        // midpoint of (100,100) and (300,100) is (200,100).
        Host.Frame();
        Assert.Equal(0f, pinch.storeValue.Value);
        Assert.Equal(new Vector3(200, 100, 0), pinch.midlePosition.Value);
        Host.SetTouches(At(0, 50, 200), At(1, 350, 200));
        // The spread grows from 200 to 300; that change of 100 times multiply 0.5 gives 50, read
        // after two frames.
        Host.Frames(2);
        Assert.Equal(50f, pinch.storeValue.Value);
        Assert.Equal(new Vector3(200, 200, 0), pinch.midlePosition.Value);

        // With one touch the change drops to 0 and the midpoint is that touch's position.
        Host.SetTouches(At(0, 40, 60));
        Host.Frame();
        Assert.Equal(0f, pinch.storeValue.Value);
        Assert.Equal(new Vector3(40, 60, 0), pinch.midlePosition.Value);
        Host.SetTouches();
        // With no touches the midpoint follows the mouse position.
        Host.SetMousePosition(new Vector3(7, 8, 0));
        Host.Frame();
        Assert.Equal(new Vector3(7, 8, 0), pinch.midlePosition.Value);
    }

    [Fact]
    public void GetSystemDateTimeCultureFormatsTheDateInTheCulture()
    {
        var action = new GetSystemDateTimeCulture();
        // Reset first fills in the defaults, which the fields set next then override.
        action.Reset();
        action.storeString = new FsmString();
        action.format = "dd/MM/yyyy";
        Add<PlayMakerFSM>().EnterState(action);
        // In a .NET format string "/" stands for the culture's date separator, so the expected
        // text is built with literal dots to match the culture the action uses.
        Assert.Equal(DateTime.Now.ToString("dd'.'MM'.'yyyy"), action.storeString.Value);
        Assert.True(action.Finished);
    }

    [Fact]
    public void SetQualityLevelSetsTheLevelAndFinishes()
    {
        // applyExpensiveChanges is off; the level index is applied as given.
        var action = new SetQualityLevel { levelIndex = 2, applyExpensiveChanges = false };
        Add<PlayMakerFSM>().EnterState(action);
        Assert.Equal(2, QualitySettings.GetQualityLevel());
        Assert.True(action.Finished);
    }

    [Fact]
    public void ResourceLoadTextAssetLoadsAnImageAssetIntoATextureOrFails()
    {
        // Resources live under TempDir; the asset is stored with a .bytes extension and asked for
        // without it.
        Host.ResourcesPath = Path.Combine(TempDir, "Resources");
        Directory.CreateDirectory(Path.Combine(Host.ResourcesPath, "Images"));
        File.WriteAllBytes(Path.Combine(Host.ResourcesPath, "Images", "Logo.bytes"), Convert.FromBase64String(
            "iVBORw0KGgoAAAANSUhEUgAAAAMAAAACCAYAAACddGYaAAAAEUlEQVR42mP4z8DwH4YZkDkAm34L9Q9fJiIAAAAASUVORK5CYII="));
        // The loader component is added so that ResourceLoadTextAsset can work through it.
        Add<ImageLoaderAsync>();
        var fsm = Add<PlayMakerFSM>();
        Func<string, ResourceLoadTextAsset> load = path =>
        {
            var action = new ResourceLoadTextAsset { assetPath = path, storeAsset = new FsmTexture(), successEvent = new FsmEvent("Loaded"), failureEvent = new FsmEvent("Failed") };
            fsm.EnterState(action);
            // Loading does not finish on entering the state; the frame completes it.
            Assert.False(action.Finished);
            Host.Frame();
            Assert.True(action.Finished);
            return action;
        };
        var tex = load("Images/Logo").storeAsset.Value;
        Assert.Equal(new[] { 3, 2 }, new[] { tex.width, tex.height });
        // A missing asset leaves the texture null and sends the failure event, after the success
        // event of the first load.
        Assert.Null(load("Images/Missing").storeAsset.Value);
        Assert.Equal(new[] { "Loaded", "Failed" }, fsm.SentEvents);
    }
}
