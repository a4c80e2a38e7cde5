/*
 * Drives NGUI helper components frame by frame with fixed time steps, so each asserted value falls
 * at a known point on a timeline. ScrollList builds one panel, grid and scroll view, which the
 * spring-back and too-small tests share; the other tests each build their own objects: a
 * hotspot-anchored label, a delayed pop-up, screen-size scaling, a button list that sends
 * PlayMaker FSM events, a centring callback and a grid-driven rect writer. Several tests fill
 * fields on inactive objects and activate them last, so each component wakes with its fields
 * already set.
 */
using UnityEngine;
using Xunit;

public class NguiTests : SceneTest
{
    /// <summary>A panel with a 400x300 clip region, its scroll view and a grid of five 380x100 rows from y 100 down.</summary>
    static UIScrollView ScrollList(int rows = 5)
    {
        var view = Add<UIPanel>("ScrollView");
        view.baseClipRegion = new Vector4(0, 0, 400, 300);
        var grid = new GameObject("Grid").AddComponent<UIGridEx>();
        grid.cellHeight = 100;
        grid.transform.SetParent(view.transform);
        for (int i = 0; i < rows; i++)
        {
            var row = new GameObject("Row" + i).AddComponent<UISprite>();
            row.width = 380;
            row.transform.SetParent(grid.transform);
            // Row i sits at y 100 - 100i, so five 100-tall rows span from 150 down to -350. That
            // is 500 in all against the 300 clip, leaving 200 of overflow.
            row.transform.localPosition = new Vector3(0, 100 - 100 * i, 0);
        }
        return view.gameObject.AddComponent<UIScrollView>();
    }

    [Fact]
    public void ScrollPanelVerticalConstrain_springs_the_list_back_vertically_when_a_drag_ends_past_the_edge()
    {
        var view = ScrollList();
        view.gameObject.AddComponent<ScrollPanelVerticalConstrain>();
        var panel = view.GetComponent<UIPanel>();
        // One frame lets the panel and scroll view settle before any drag.
        Host.Frame(0.1f);

        // A drag of (30, -80) pulls the list past its top. The spring brings y back to 0 but keeps
        // x at 30, and clipOffset mirrors the position as (-30, 0).
        view.MoveRelative(new Vector3(30, -80, 0));
        view.onDragFinished();
        Host.Frames(30, 0.1f);
        var spring = view.GetComponent<SpringPanelVertical>();
        Assert.False(spring.enabled);
        Assert.Equal(new Vector3(30, 0, 0), view.transform.localPosition);
        Assert.Equal(new Vector2(-30, 0), panel.clipOffset);

        // An overshoot of 0.2 is too small to start the spring.
        view.MoveRelative(new Vector3(0, -0.2f, 0));
        view.onDragFinished();
        Assert.False(spring.enabled);
        // Dragging 400 up past the bottom springs back to 200, which is the overflow, and the
        // second spring reuses the one existing component.
        view.MoveRelative(new Vector3(0, 400, 0));
        view.onDragFinished();
        Host.Frames(30, 0.1f);
        Assert.Single(view.GetComponents<SpringPanelVertical>());
        Assert.Equal(200f, view.transform.localPosition.y, 3);
        Assert.Equal(-200f, panel.clipOffset.y, 3);
    }

    [Fact]
    public void DeactivateScrollViewWhenToSmall_enables_scrolling_only_while_the_rows_are_taller_than_the_view()
    {
        var view = ScrollList(4);
        var grid = view.GetComponentInChildren<UIGridEx>();
        // With the fourth row hidden, three rows exactly fill the 300 clip, which is not taller,
        // so scrolling is off. Showing the row again gives 400, counted from active rows only, and
        // turns scrolling on.
        grid.transform.GetChild(3).gameObject.SetActive(false);
        var d = view.gameObject.AddComponent<DeactivateScrollViewWhenToSmall>();
        d.mScrollView = view;
        d.mPanel = view.GetComponent<UIPanel>();
        d.mGrid = grid;
        Host.Frame();
        Assert.False(view.enabled);
        grid.transform.GetChild(3).gameObject.SetActive(true);
        Host.Frame();
        Assert.True(view.enabled);
        Assert.Equal(400f, d.ContentHeight);
    }

    [Fact]
    public void Anchorer_keeps_its_label_on_the_hotspots_screen_position_in_root_pixels()
    {
        var root = Add<UIRoot>("UI Root");
        root.manualHeight = 540;
        var camera = Add<Camera>("Main Camera");
        var hotspot = new GameObject("Hotspot");
        hotspot.transform.position = new Vector3(1, 0, 10);
        var label = new GameObject("Label");
        label.transform.SetParent(root.transform);
        var anchor = label.AddComponent<Anchorer>();
        anchor.Camera = camera.gameObject;
        anchor.HotSpot = hotspot;
        anchor.UIRoot = root;
        Host.Frame();
        // The root is 540 pixels tall, so y 270 is the vertical centre, and the 480 below puts the
        // x centre at 480. The hotspot, 1 unit to the right at 10 units with a 60° field of view,
        // lands 270 / (10 tan 30°) ≈ 47 pixels right of centre: 527.
        Assert.Equal(new Vector3(527, 270, 5), label.transform.localPosition);

        hotspot.transform.position = new Vector3(0, -1, 10);
        // In World space the same pixel values go straight into the world position, so moving the
        // root to x 100 does not shift them; 1 unit down gives 270 - 47 = 223.
        anchor.Space = Space.World;
        root.transform.position = new Vector3(100, 0, 0);
        Host.Frame();
        Assert.Equal(new Vector3(480, 223, 5), label.transform.position);
    }

    [Fact]
    public void PopUp_stays_hidden_for_its_delay_then_fades_and_scales_in_and_resets_when_disabled()
    {
        var go = new GameObject("PopUp");
        // The object is kept inactive while Delay is set, so the pop-up starts with its delay
        // already in place.
        go.SetActive(false);
        var widget = go.AddComponent<UIWidget>();
        var pop = go.AddComponent<PopUp>();
        pop.Delay = 0.2f;
        go.SetActive(true);
        Host.Frame(0.1f);
        Assert.Equal(0f, widget.alpha);
        Host.Frames(3, 0.1f);
        // At 0.4 s in with a 0.2 s delay, both curves are read at 0.2.
        Assert.Equal(pop.FadeCurve.Evaluate(0.2f), widget.alpha, 4);
        Assert.Equal(new Vector3(pop.ScaleCurve.Evaluate(0.2f), pop.ScaleCurve.Evaluate(0.2f), 1), go.transform.localScale);
        Host.Frames(10, 0.1f);
        Assert.Equal(pop.FadeCurve.Evaluate(0.9f), widget.alpha, 4);
        Assert.True(widget.alpha > 0.9f);

        // Disabling resets alpha to 0 and scale to one at once, without running a frame.
        go.SetActive(false);
        Assert.Equal(0f, widget.alpha);
        Assert.Equal(Vector3.one, go.transform.localScale);
    }

    [Fact]
    public void ScaleOnScreenSize_follows_the_aspect_ratio_every_UpdateTime_seconds()
    {
        Add<UIRoot>().manualHeight = 1080;
        var s = Add<ScaleOnScreenSize>();
        Assert.Equal(Vector3.one, s.transform.localScale);
        Host.SetScreenSize(1440, 1080);
        Host.Frames(3, 0.5f);
        // Three 0.5 s frames after the resize the scale is still 1; the fourth frame, 2 s in,
        // applies 0.75.
        Assert.Equal(1f, s.CurrentScale);
        Host.Frame(0.5f);
        Assert.Equal(new Vector3(0.75f, 0.75f, 0.75f), s.transform.localScale);
    }

    [Fact]
    public void ScaleOnScreenSize_on_a_screen_larger_both_ways_takes_the_smaller_axis_ratio()
    {
        Host.SetScreenSize(3840, 2400);
        var root = Add<UIRoot>();
        root.manualHeight = 2400;
        var s = Add<ScaleOnScreenSize>();
        Assert.Equal(2f, s.CurrentScale, 4);
        root.manualHeight = 1080;
        // UpdateScale applies at once. The two results differ only in manualHeight, and 2 × 1080 /
        // 2400 = 0.9, so here the scale follows the root's height.
        s.UpdateScale();
        Assert.Equal(0.9f, s.CurrentScale, 4);
    }

    [Fact]
    public void ListButtonManager_turns_the_clicked_button_on_and_the_others_off_over_GuiAnimationSpeed()
    {
        var tabs = new GameObject("Tabs");
        tabs.SetActive(false);
        var m = tabs.AddComponent<ListButtonManager>();
        for (int i = 0; i < 3; i++)
        {
            var b = new GameObject("Tab" + i).AddComponent<ListButton>();
            b.transform.SetParent(tabs.transform);
            b.targetFSM = b.gameObject.AddComponent<PlayMakerFSM>();
            b.Links = new GameObject().AddComponent<UISprite>();
            b.Rechts = new GameObject().AddComponent<UISprite>();
            b.Label = b.gameObject.AddComponent<UILabel>();
            b.LabelTransform = b.transform;
            b.LabelOnPos = new Vector3(10, 0, 0);
            b.LabelColorActive = Color.red;
            m.Buttons.Add(b);
        }
        m.StartIndex = 1;
        // Activating last lets the manager wake with all three buttons and StartIndex already set.
        tabs.SetActive(true);
        // Per button: Links/Rechts fill, label x, label colour, the events sent since the last look.
        string S() => string.Join(" | ", m.Buttons.ConvertAll(b =>
        {
            var s = b.Links.fillAmount.ToString("0.##") + "/" + b.Rechts.fillAmount.ToString("0.##") + " x" + b.transform.localPosition.x.ToString("0.##")
                + (b.Label.color == Color.red ? " on " : " off ") + string.Join(",", b.targetFSM.SentEvents);
            b.targetFSM.SentEvents.Clear();
            return s;
        }));
        // StartIndex 1 starts button 1 at its on pose (fill 0.5/0.5, label at x 10) and sends it
        // SetOn; the other two get SetOff.
        Assert.Equal("1/0 x0 off SetOff | 0.5/0.5 x10 on SetOn | 1/0 x0 off SetOff", S());

        m.Buttons[2].gameObject.SendMessage("OnClick");
        Host.Frame(0.05f);
        // One 0.05 s frame moves the two changing buttons a third of the way in opposite
        // directions (6.67 and 3.33 of 10), so a change takes three such frames. Label colour and
        // events switch at once, button 0, already off, gets nothing, and the clicked button gets
        // OnClickNew before SetOn.
        Assert.Equal("1/0 x0 off  | 0.67/0.33 x6.67 off SetOff | 0.83/0.17 x3.33 on OnClickNew,SetOn", S());
        Host.Frames(2, 0.05f);
        // Two more frames, 0.15 s in all, reach the end poses without sending further events.
        Assert.Equal("1/0 x0 off  | 1/0 x0 off  | 0.5/0.5 x10 on ", S());

        // Disabling snaps to the end pose; StartIndex is not applied again; an inactive button changes at once.
        m.Buttons[0].OnClick();
        Host.Frame(0.05f);
        tabs.SetActive(false);
        tabs.SetActive(true);
        // One frame into button 0's change, disabling and re-enabling snaps every button to its
        // end pose. Button 0 stays on rather than going back to StartIndex.
        Assert.Equal("0.5/0.5 x10 on OnClickNew,SetOn | 1/0 x0 off  | 1/0 x0 off SetOff", S());
        m.Buttons[1].gameObject.SetActive(false);
        m.OnClick(1);
        // With button 1 inactive, the manager's OnClick(1) puts it in its on pose without a frame.
        // Button 0 switches its colour and event to off but keeps its fill until frames run, and
        // this path sends no OnClickNew.
        Assert.Equal("0.5/0.5 x10 off SetOff | 0.5/0.5 x10 on SetOn | 1/0 x0 off ", S());
        Host.Frames(3, 0.05f);
        m.Buttons[1].gameObject.SetActive(true);
        m.SetOff();
        // SetOff sends the SetOff event only to the button that was on.
        Assert.Equal("1/0 x0 off  | 1/0 x0 off SetOff | 1/0 x0 off ", S());
    }

    [Fact]
    public void CenterOnChildToPlaymaker_sends_its_event_when_centering_ends_and_turns_off_without_a_UICenterOnChild()
    {
        var panel = Add<UIPanel>();
        panel.baseClipRegion = new Vector4(0, 0, 300, 100);
        var center = new GameObject("Strip").AddComponent<UICenterOnChild>();
        center.transform.SetParent(panel.transform);
        var item = new GameObject("Item").transform;
        item.SetParent(center.transform);
        item.localPosition = new Vector3(100, 0, 0);
        var fsm = center.gameObject.AddComponent<PlayMakerFSM>();
        var drop = center.gameObject.AddComponent<CenterOnChildToPlaymaker>();
        drop.fsm = fsm;
        drop.dropEventName = "Chosen";
        var lone = Add<CenterOnChildToPlaymaker>();
        Host.Frame();
        center.CenterOn(item);
        Host.Frame(0.1f);
        Assert.Empty(fsm.SentEvents);
        Host.Frames(30, 0.1f);
        // Nothing is sent during the first 0.1 s of centring; the event arrives only once centring
        // has ended.
        Assert.Equal(new[] { "Chosen" }, fsm.SentEvents);
        // The lone component has no UICenterOnChild and has turned itself off.
        Assert.False(lone.enabled);
    }

    [Fact]
    public void BrowserCameraBorderCalculator_writes_a_width_per_three_active_children_into_the_FSMs_rects()
    {
        var grid = Add<UIGridEx>();
        for (int i = 0; i < 8; i++) new GameObject().transform.SetParent(grid.transform);
        grid.transform.GetChild(0).gameObject.SetActive(false);
        var fsm = Add<PlayMakerFSM>();
        var bottom = fsm.FsmVariables.Add(new HutongGames.PlayMaker.FsmRect("maxCameraRectangleBOTTOM"));
        var calc = Add<BrowserCameraBorderCalculator>();
        calc.TargetGrid = grid;
        calc.TargetFSM = fsm;
        calc.WidthPerColumn = 1.5f;
        calc.BottomRect = new Rect(1, 2, 0, 4);
        calc.EveryFrame = true;
        Host.Frame();
        // Seven of the eight children are active, and the width 3 is two columns of 1.5. It goes
        // into the rect's width while x, y and height keep 1, 2 and 4. The top rect gets the same
        // width, but the FSM has no variable with that name, so none is added.
        Assert.Equal(new Rect(1, 2, 3, 4), bottom.Value);
        Assert.Equal(3f, calc.TopRect.width);
        Assert.False(fsm.FsmVariables.Contains(calc.TopName));
        for (int i = 1; i < 7; i++) grid.transform.GetChild(i).gameObject.SetActive(false);
        Host.Frame();
        // With only one active child, the bottom width still reads 3.
        Assert.Equal(3f, bottom.Value.width);
    }
}
