// Camera navigation: the main camera flies to a clicked product, opens the product browser, returns to
// another product, pans and zooms; an info board's look direction, hotspot infos, a scene button.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

class Navigation : ScenePart
{
    Camera cam;
    CameraMovement nav;
    Transform world, browser;
    ShowByLookDirection board;
    DrawHotSpotInfo[] infos;
    Hotspot hotspot;

    public override void Build()
    {
        nav = Showroom(20, Quaternion.identity);
        cam = nav.GetComponent<Camera>();
        world = nav.worldProducts;
        browser = nav.browser;
        board = Child(world.Find("Table"), "InfoBoard", new Vector3(0, 2, 0)).gameObject.AddComponent<ShowByLookDirection>();
        board.transform.rotation = Quaternion.Euler(0, 180, 0);
        hotspot = new GameObject("Hotspot").AddComponent<Hotspot>();
        infos = new[] { hotspot.gameObject.AddComponent<DrawHotSpotInfo>(), new GameObject("HotspotInfo").AddComponent<DrawHotSpotInfo>() };
        foreach (var info in infos) info.Target = hotspot;
        new GameObject("SceneButton").AddComponent<ChangeLevelCaller>();
    }

    /// <summary>As the app's scene: the main camera carries CameraMovement; world products at x and x + 4, turned, are
    /// tagged "Target" with DemoPos, LookPos and a "Lupe"; the browser holds smaller copies and a LookPos.</summary>
    internal static CameraMovement Showroom(float x, Quaternion turn)
    {
        var cam = new GameObject("Main Camera", typeof(Camera)).GetComponent<Camera>();
        cam.tag = "MainCamera";
        cam.transform.position = new Vector3(x, 10, -6);
        cam.transform.rotation = Quaternion.Euler(60, 0, 0);
        var nav = cam.gameObject.AddComponent<CameraMovement>();
        nav.worldProducts = new GameObject("World Products").transform;
        nav.browser = new GameObject("Browser").transform;
        nav.browser.position = new Vector3(100, 0, 0);
        Child(nav.browser, "LookPos", new Vector3(0, 3, -2));
        foreach (var name in new[] { "Chair", "Table" })
        {
            var dx = name == "Chair" ? 0 : 4;
            var product = Product(nav.worldProducts, name, new Vector3(x + dx, 0.5f, 0));
            product.gameObject.AddComponent<ObjectSwitchObject>();
            product.rotation = turn;
            Child(product, "DemoPos", new Vector3(0, 1.5f, -3));
            Child(product, "LookPos", new Vector3(0, 5.5f, -5));
            Child(product, "Lupe", new Vector3(0.6f, 1, 0)).gameObject.AddComponent<SphereCollider>().radius = 0.3f;
            Product(nav.browser, name, new Vector3(dx * 0.375f, 0, 0)).localScale = Vector3.one * 0.5f;
        }
        return nav;
    }

    internal static Transform Child(Transform parent, string name, Vector3 offset)
    {
        var t = new GameObject(name).transform;
        t.SetParent(parent, false);
        t.position = parent.position + offset;
        return t;
    }

    internal static Transform Product(Transform parent, string name, Vector3 offset)
    {
        var t = Child(parent, name, offset);
        t.gameObject.tag = "Target";
        t.gameObject.AddComponent<BoxCollider>();
        return t;
    }

    public override void Act(int frame)
    {
        // Clicks: the chair, the chair again (browser), the browser's table (back), an empty spot
        // (stops the return flight); then a drag to the right and a wheel turn.
        var at = frame == 1 || frame == 4 ? world.Find("Chair").position : frame == 7 ? browser.Find("Table").position : Vector3.zero;
        Host.SetMousePosition(frame == 9 ? new Vector3(10, 1070, 0) : frame >= 11 ? new Vector3(frame == 11 ? 300 : 500, 540, 0) : cam.WorldToScreenPoint(at));
        Host.SetMouseButton(0, frame == 1 || frame == 4 || frame == 7 || frame == 9 || frame >= 11);
        Host.SetAxis("Mouse ScrollWheel", frame == 12 ? 0.3f : 0);
        if (frame == 3) hotspot.ChangeStufe(1, "Buero", false);
    }

    public override IEnumerable<string> Show()
    {
        var p = cam.transform.position;
        yield return "nav camera (" + p.x.ToString("0.0") + ", " + p.y.ToString("0.0") + ", " + p.z.ToString("0.0") + ") in " + (nav.world ? "world" : "browser")
            + ", target " + (nav.target ? nav.target.name : "-") + ", browser product " + (nav.browserTarget ? nav.browserTarget.name : "-") + (nav.animate ? ", flying back" : "");
        yield return "info board dot " + board.dot.ToString("0.0") + ", hotspot infos " + infos[0].Index + "," + infos[1].Index + ", scene " + SceneManager.GetActiveScene().name;
    }
}
