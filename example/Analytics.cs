// The analytics, PlayMaker actions and event bridges: the FSMs that the app's menus use, fed by the app's
// pause, the download manager and menu buttons; a pinch, the date, the quality level and an image from
// Resources, each run as an action in a state; the data privacy opt-out, saved for the next start.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using City;
using City.Analytics;
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;
using Unity.Services.Analytics;
using UnityEngine;

class Analytics : ScenePart
{
    PlayMakerFSM app, menu, states;
    DataPrivacyButton privacy;
    GameObject optOutButton, vrRig, flatUi;
    PlayMakerHashTableProxy menuButtons;
    PinchZoom pinch;
    GetSystemDateTimeCulture date;
    ResourceLoadTextAsset logo;
    bool optedOutBefore;

    public override void Build()
    {
        // Resources must exist before the file is written into it.
        Directory.CreateDirectory(Host.ResourcesPath);
        // Written as Logo.bytes so that the logo action below finds it by the path Logo, without
        // the extension.
        File.WriteAllBytes(Path.Combine(Host.ResourcesPath, "Logo.bytes"), Convert.FromBase64String(
            "iVBORw0KGgoAAAANSUhEUgAAAAMAAAACCAYAAACddGYaAAAAEUlEQVR42mP4z8DwH4YZkDkAm34L9Q9fJiIAAAAASUVORK5CYII="));
        // Read before the initializer and the privacy button are created, so Show can tell an
        // opt-out kept from an earlier start from one made in this run.
        optedOutBefore = CityAnalyticsService.Instance.HasOptedOut;
        new GameObject("Analytics").AddComponent<AnalyticsInitializer>();
        privacy = new GameObject("DataPrivacy").AddComponent<DataPrivacyButton>();
        optOutButton = new GameObject("OptOutButton");
        optOutButton.transform.SetParent(privacy.transform);
        // The button goes into the privacy component's field named optOutButton; Show reports
        // whether it is shown.
        Host.SetField(privacy, "optOutButton", optOutButton);

        app = new GameObject("App").AddComponent<PlayMakerFSM>();
        app.gameObject.AddComponent<ApplicationEventsBridge>();
        app.gameObject.AddComponent<DownloadManagerFSMEvents>();

        menu = new GameObject("Menu").AddComponent<PlayMakerFSM>();
        // The three buttons exist as children before the hash table components are added; Show
        // prints the table's keys sorted.
        foreach (var name in new[] { "Btn_Home", "Btn_Products", "Btn_Settings" }) new GameObject(name).transform.SetParent(menu.transform);
        menuButtons = menu.gameObject.AddComponent<PlayMakerHashTableProxy>();
        menu.gameObject.AddComponent<FillChildrenInHashArrayList>();
        // With both FSMs as targets, the OpenProducts event sent at frame 6 reaches the menu and
        // the app.
        menu.gameObject.AddComponent<SendPlaymakerEvents>().Targets = new[] { menu, app };

        var bar = new GameObject("NavBar");
        // The bar stays inactive while its fields are filled, so the components' Awake runs only
        // at SetActive(true), with VRButton, Move and the platform lists already set.
        bar.SetActive(false);
        var nav = bar.AddComponent<NavBarPlatform>();
        nav.VRButton = new GameObject("VRButton");
        nav.Move = new[] { menu.transform };
        menu.FsmVariables.Add(new FsmVector3("offPos"));
        menu.FsmVariables.Add(new FsmVector3("OnPos"));
        var platform = bar.AddComponent<DeactivateOnPlatform>();
        platform.VR = new[] { vrRig = new GameObject("VRRig") };
        platform.NotVR = new[] { flatUi = new GameObject("FlatUI") };
        bar.SetActive(true);

        // Must exist before the state is entered, since the logo action looks it up in the scene
        // in OnEnter.
        new GameObject("ImageLoader").AddComponent<ImageLoaderAsync>();
        states = new GameObject("Browser").AddComponent<PlayMakerFSM>();
        pinch = new PinchZoom { storeValue = new FsmFloat(), getNewValueEveryFrame = false, midlePosition = new FsmVector3(), multiply = 0.01f };
        date = new GetSystemDateTimeCulture();
        // Reset comes first so its defaults cannot replace the storeString set next.
        date.Reset();
        date.storeString = new FsmString();
        logo = new ResourceLoadTextAsset { assetPath = "Logo", storeAsset = new FsmTexture(), successEvent = new FsmEvent("LogoLoaded"), failureEvent = new FsmEvent("LogoMissing") };
        // All five actions run in the Browser state; the opt-out check's OptedOut or OptedIn event
        // and the logo's events show up in its sent events.
        states.EnterState(pinch, date, logo, new SetQualityLevel { levelIndex = 2, applyExpensiveChanges = false },
            new CheckOptOutStatus { TrueEvent = new FsmEvent("OptedOut"), FalseEvent = new FsmEvent("OptedIn") });
    }

    public override void Act(int frame)
    {
        if (frame == 2) DownloadManager.Manager.OnDownloadStarted?.Invoke();
        if (frame == 3) DownloadManager.Manager.OnDownloadFinished?.Invoke();
        if (frame == 4) Host.Pause(true);
        if (frame == 5) Host.Pause(false);
        if (frame == 6) menu.GetComponent<SendPlaymakerEvents>().Send("OpenProducts");
        // Two fingers touch only in frames 7 to 9 and spread 40 px a frame: at frame 7 they sit at
        // x 260 and 640, at frame 9 at 220 and 680, always centred on (450, 300); other frames
        // have no touches.
        Host.SetTouches(frame < 7 || frame > 9 ? new Touch[0] : new[] { new Touch { position = new Vector2(400 - frame * 20, 300) }, new Touch { fingerId = 1, position = new Vector2(500 + frame * 20, 300) } });
        if (frame == 10) menu.EnterState(new CustomAnalyticsEvent { state = "Browser", product = "Kitchen", page = "Overview", segment = "Home", time = 1f });
        if (frame == 12) privacy.OpenDataPrivacyUrl();
    }

    public override IEnumerable<string> Show()
    {
        var tex = logo.storeAsset.Value;
        // An opt-out from an earlier start is reported ahead of this run's state.
        yield return "analytics: " + (optedOutBefore ? "opted out in an earlier start" : CityAnalyticsService.Instance.HasOptedOut ? "opted out" : "on") + ", events sent " + AnalyticsService.Instance.Events.Count
            + ", opt-out button " + (optOutButton.activeSelf ? "shown" : "hidden") + ", date " + date.storeString.Value + ", quality " + QualitySettings.GetQualityLevel();
        yield return "fsm App: " + string.Join(" ", app.SentEvents) + " | Menu: " + string.Join(" ", menu.SentEvents) + " | Browser: " + string.Join(" ", states.SentEvents);
        // Sorted so the keys print in the same order however the hash table holds them.
        yield return "menu keys " + string.Join(",", menuButtons._hashTable.Keys.Cast<string>().OrderBy(k => k)) + ", menu x " + menu.transform.localPosition.x
            + ", " + (vrRig.activeSelf ? "VR rig" : "flat UI") + (flatUi.activeSelf ? " shown" : "") + ", logo " + (tex != null ? tex.width + "x" + tex.height : "-")
            + ", pinch " + pinch.storeValue.Value.ToString("0.00") + " at " + pinch.midlePosition.Value;
    }
}
