// The NGUI menus: a label anchored to a turning hotspot, a menu scaled to the screen, a pop-up, and
// a product list that springs back when dragged past its edge and scrolls only while it is too tall.
using System.Collections.Generic;
using UnityEngine;

class Menus : ScenePart
{
    Anchorer label;
    ScaleOnScreenSize menu;
    UIWidget popUp;
    UIScrollView list;
    UIGridEx grid;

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
        hotspot.transform.localPosition = new Vector3(1, 0, 0);

        label = Child<Anchorer>(root, "HotspotLabel");
        label.gameObject.AddComponent<UILabel>().text = "Info";
        label.Camera = camera.gameObject;
        label.HotSpot = hotspot;
        label.UIRoot = root;

        menu = Child<ScaleOnScreenSize>(root, "Menu");
        menu.UpdateTime = 0.5f;

        var info = new GameObject("InfoPopUp");
        info.SetActive(false);
        info.transform.SetParent(root.transform);
        popUp = info.AddComponent<UIWidget>();
        info.AddComponent<PopUp>().Delay = 0.2f;

        var panel = Child<UIPanel>(menu, "ProductList");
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
    }

    static T Child<T>(Component parent, string name) where T : Component
    {
        var go = new GameObject(name);
        go.transform.SetParent(parent.transform, false);
        return go.AddComponent<T>();
    }

    public override void Act(int frame)
    {
        if (frame == 2) popUp.gameObject.SetActive(true);
        if (frame == 3)
        {
            list.MoveRelative(new Vector3(0, -80, 0));
            list.onDragFinished();
        }
        if (frame == 4) Host.SetScreenSize(1440, 1080);
        if (frame == 9)
        {
            Host.SetScreenSize(1920, 1080);
            for (int i = 2; i < 5; i++) grid.Childs[i].gameObject.SetActive(false);
        }
        if (frame == 11) popUp.gameObject.SetActive(false);
    }

    public override IEnumerable<string> Show()
    {
        var p = label.transform.localPosition;
        yield return "hotspot label at (" + p.x + ", " + p.y + "), menu scale " + menu.CurrentScale.ToString("0.00");
        yield return popUp.gameObject.activeSelf ? "pop-up alpha " + popUp.alpha.ToString("0.00") + ", scale " + popUp.transform.localScale.x.ToString("0.00") : "pop-up closed";
        yield return "product list y " + list.transform.localPosition.y.ToString("0.0") + ", " + grid.GetChildList().Count + " rows, scrolling " + (list.enabled ? "on" : "off");
    }
}
