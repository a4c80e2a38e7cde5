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
        Host.Frame(0.1f);

        view.MoveRelative(new Vector3(30, -80, 0));
        view.onDragFinished();
        Host.Frames(30, 0.1f);
        var spring = view.GetComponent<SpringPanelVertical>();
        Assert.False(spring.enabled);
        Assert.Equal(new Vector3(30, 0, 0), view.transform.localPosition);
        Assert.Equal(new Vector2(-30, 0), panel.clipOffset);

        view.MoveRelative(new Vector3(0, -0.2f, 0));
        view.onDragFinished();
        Assert.False(spring.enabled);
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
        Assert.Equal(new Vector3(527, 270, 5), label.transform.localPosition);

        hotspot.transform.position = new Vector3(0, -1, 10);
        anchor.Space = Space.World;
        root.transform.position = new Vector3(100, 0, 0);
        Host.Frame();
        Assert.Equal(new Vector3(480, 223, 5), label.transform.position);
    }

    [Fact]
    public void PopUp_stays_hidden_for_its_delay_then_fades_and_scales_in_and_resets_when_disabled()
    {
        var go = new GameObject("PopUp");
        go.SetActive(false);
        var widget = go.AddComponent<UIWidget>();
        var pop = go.AddComponent<PopUp>();
        pop.Delay = 0.2f;
        go.SetActive(true);
        Host.Frame(0.1f);
        Assert.Equal(0f, widget.alpha);
        Host.Frames(3, 0.1f);
        Assert.Equal(pop.FadeCurve.Evaluate(0.2f), widget.alpha, 4);
        Assert.Equal(new Vector3(pop.ScaleCurve.Evaluate(0.2f), pop.ScaleCurve.Evaluate(0.2f), 1), go.transform.localScale);
        Host.Frames(10, 0.1f);
        Assert.Equal(pop.FadeCurve.Evaluate(0.9f), widget.alpha, 4);
        Assert.True(widget.alpha > 0.9f);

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
        s.UpdateScale();
        Assert.Equal(0.9f, s.CurrentScale, 4);
    }
}
