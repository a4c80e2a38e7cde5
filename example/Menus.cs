// The NGUI menus: a label anchored to a turning hotspot, a menu scaled to the screen, a pop-up, a
// product list that springs back when dragged past its edge and scrolls only while it is too tall and
// sets the browser camera's border from its rows, category tabs of which one is on, and a colour
// carousel that tells its FSM when it has centred a swatch.
using System.Collections.Generic;
using UnityEngine;

class Menus : ScenePart
{
    Anchorer label;
    ScaleOnScreenSize menu;
    UIWidget popUp;
    UIScrollView list;
    UIGridEx grid;
    ListButtonManager tabs;
    UICenterOnChild carousel;
    PlayMakerFSM carouselFsm, cameraFsm;

    public override void Build()
    {
        var root = new GameObject("UI Root").AddComponent<UIRoot>();
        root.manualHeight = 1080;
        var camera = new GameObject("UI Camera").AddComponent<Camera>();
        var showcase = new GameObject("Showcase").AddComponent<Rotation>();
        showcase.RotationValue = new Vector3(0, 90, 0);
        showcase.transform.position = new Vector3(0, 0, 5);
        var hotspot = new GameObject("Hotspot");
        hotspot.transform.SetParent(showcase.transform);
        // Offset one unit from the turning showcase, so the hotspot moves on a circle around it as
        // it turns.
        hotspot.transform.localPosition = new Vector3(1, 0, 0);

        label = Child<Anchorer>(root, "HotspotLabel");
        label.gameObject.AddComponent<UILabel>().text = "Info";
        label.Camera = camera.gameObject;
        label.HotSpot = hotspot;
        label.UIRoot = root;

        menu = Child<ScaleOnScreenSize>(root, "Menu");
        menu.UpdateTime = 0.5f;

        var info = new GameObject("InfoPopUp");
        // The pop-up starts inactive with its Delay set before it opens at frame 2; Show reads its
        // alpha and scale while it is active.
        info.SetActive(false);
        info.transform.SetParent(root.transform);
        popUp = info.AddComponent<UIWidget>();
        info.AddComponent<PopUp>().Delay = 0.2f;

        var panel = Child<UIPanel>(menu, "ProductList");
        // The clip region is 300 tall while the five 100-high rows span 500, so the list starts
        // too tall and scrollable.
        panel.baseClipRegion = new Vector4(0, 0, 400, 300);
        list = panel.gameObject.AddComponent<UIScrollView>();
        panel.gameObject.AddComponent<ScrollPanelVerticalConstrain>();
        grid = Child<UIGridEx>(panel, "Grid");
        grid.cellHeight = 100;
        for (int i = 0; i < 5; i++)
        {
            var row = Child<UISprite>(grid, "Product" + i);
            row.width = 380;
            row.transform.localPosition = new Vector3(0, 100 - 100 * i, 0);
        }
        var fit = panel.gameObject.AddComponent<DeactivateScrollViewWhenToSmall>();
        fit.mScrollView = list;
        fit.mPanel = panel;
        fit.mGrid = grid;

        cameraFsm = new GameObject("BrowserCamera").AddComponent<PlayMakerFSM>();
        var border = Child<BrowserCameraBorderCalculator>(panel, "BorderCalculator");
        // The camera FSM gets Rect variables under the calculator's own names before the
        // calculator runs; Show reads the one named maxCameraRectangleBOTTOM.
        foreach (var name in new[] { border.BottomName, border.TopName }) cameraFsm.FsmVariables.Add(new HutongGames.PlayMaker.FsmRect(name));
        border.TargetGrid = grid;
        border.TargetFSM = cameraFsm;
        border.WidthPerColumn = 2.5f;
        // Every frame, so the border follows the rows hidden at frame 9.
        border.EveryFrame = true;

        var tabRow = new GameObject("CategoryTabs");
        // The row stays inactive until every tab, its parts and StartIndex are set, so the manager
        // starts with all three.
        tabRow.SetActive(false);
        tabRow.transform.SetParent(menu.transform, false);
        tabs = tabRow.AddComponent<ListButtonManager>();
        foreach (var name in new[] { "Sofas", "Tables", "Lamps" })
        {
            var tab = Child<ListButton>(tabs, name);
            tab.targetFSM = tab.gameObject.AddComponent<PlayMakerFSM>();
            tab.Links = Child<UISprite>(tab, "Links");
            tab.Rechts = Child<UISprite>(tab, "Rechts");
            tab.Label = Child<UILabel>(tab, "Label");
            tab.Label.text = name;
            tab.LabelTransform = tab.Label.transform;
            tab.LabelOnPos = new Vector3(10, 0, 0);
            // Buttons keep this order, so index 2 is Lamps, clicked at frame 5 and printed with
            // its FSM's events.
            tabs.Buttons.Add(tab);
        }
        tabs.StartIndex = 0;
        tabRow.SetActive(true);

        var strip = Child<UIPanel>(menu, "ColourCarousel");
        strip.baseClipRegion = new Vector4(0, 0, 300, 100);
        carousel = Child<UICenterOnChild>(strip, "Swatches");
        carousel.springStrength = 20;
        // Swatches stand 100 apart at x 0, 100 and 200; frame 5 centres the middle one.
        for (int i = 0; i < 3; i++) Child<UISprite>(carousel, "Swatch" + i).transform.localPosition = new Vector3(100 * i, 0, 0);
        carouselFsm = carousel.gameObject.AddComponent<PlayMakerFSM>();
        // The bridge reports centring to carouselFsm, whose sent events Show prints.
        carousel.gameObject.AddComponent<CenterOnChildToPlaymaker>().fsm = carouselFsm;
    }

    static T Child<T>(Component parent, string name) where T : Component
    {
        var go = new GameObject(name);
        // false keeps the new object's local position, rotation and scale at their defaults
        // instead of offsetting them to stay in place in the world.
        go.transform.SetParent(parent.transform, false);
        return go.AddComponent<T>();
    }

    public override void Act(int frame)
    {
        if (frame == 2) popUp.gameObject.SetActive(true);
        if (frame == 3)
        {
            // Moves the list 80 down, past its top edge, then raises the drag-finished callback as
            // a released drag would, so the constraint can spring it back.
            list.MoveRelative(new Vector3(0, -80, 0));
            list.onDragFinished();
        }
        // A wider screen for the menu's scaling, which takes UpdateTime 0.5 to follow; 1920 is
        // restored at frame 9.
        if (frame == 4) Host.SetScreenSize(1440, 1080);
        if (frame == 5)
        {
            tabs.Buttons[2].gameObject.SendMessage("OnClick");
            carousel.CenterOn(carousel.transform.GetChild(1));
        }
        if (frame == 9)
        {
            Host.SetScreenSize(1920, 1080);
            // Childs lists inactive children too and keeps their order, so rows 2 to 4 are hidden;
            // the two left span 200, within the 300 clip, so the list no longer needs to scroll.
            for (int i = 2; i < 5; i++) grid.Childs[i].gameObject.SetActive(false);
        }
        if (frame == 11)
        {
            popUp.gameObject.SetActive(false);
            // Closes the pop-up and turns the tabs off, so Show's last frames report them closed
            // and off.
            tabs.SetOff();
        }
    }

    public override IEnumerable<string> Show()
    {
        var p = label.transform.localPosition;
        yield return "hotspot label at (" + p.x + ", " + p.y + "), menu scale " + menu.CurrentScale.ToString("0.00");
        yield return popUp.gameObject.activeSelf ? "pop-up alpha " + popUp.alpha.ToString("0.00") + ", scale " + popUp.transform.localScale.x.ToString("0.00") : "pop-up closed";
        yield return "product list y " + list.transform.localPosition.y.ToString("0.0") + ", " + grid.GetChildList().Count + " rows, scrolling " + (list.enabled ? "on" : "off")
            + ", camera border width " + cameraFsm.FsmVariables.GetFsmRect("maxCameraRectangleBOTTOM").Value.width;
        yield return "tabs " + string.Join(", ", tabs.Buttons.ConvertAll(t => t.Label.text + (t.Shown ? " on " : " off ") + t.Links.fillAmount.ToString("0.00")))
            + "; Lamps' FSM got " + string.Join(", ", tabs.Buttons[2].targetFSM.SentEvents);
        // The parent panel is read, since the swatches sit inside the strip that centring moves.
        yield return "colour carousel x " + carousel.transform.parent.localPosition.x.ToString("0.0") + ", its FSM got " + string.Join(", ", carouselFsm.SentEvents);
    }
}
