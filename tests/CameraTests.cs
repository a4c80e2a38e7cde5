// Camera navigation, scene change and hotspots: a camera over world products with their browser
// counterparts, driven by clicks, drags, the wheel, ESC and touches at screen positions.
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class CameraTests : SceneTest
{
    /// <summary>
    /// Filled by Build; Click(Transform) and Ground both project through cam, so each navigation
    /// test calls Build before any click or drag.
    /// </summary>
    CameraMovement nav;
    Camera cam;
    Transform world, browser;

    void Build()
    {
        // Builds the showroom rig turned 90° about y and runs one 0.1 s frame, so the rig has had
        // a frame before the first input.
        nav = Navigation.Showroom(0, Quaternion.Euler(0, 90, 0));
        cam = nav.GetComponent<Camera>();
        world = nav.worldProducts;
        browser = nav.browser;
        Host.Frame(0.1f);
    }

    /// <summary>
    /// Holds button 0 for one 0.1 s frame and releases it without a frame, so the release is seen
    /// only on the caller's next frame.
    /// </summary>
    void Click(Vector3 screen)
    {
        Host.SetMousePosition(screen);
        Host.SetMouseButton(0, true);
        Host.Frame(0.1f);
        Host.SetMouseButton(0, false);
    }

    /// <summary>
    /// Clicks the pixel where the transform's pivot projects, not a point on its visible surface.
    /// </summary>
    void Click(Transform t) { Click(cam.WorldToScreenPoint(t.position)); }

    Vector3 Ground(Vector3 screen)
    {
        // Returns where the ray through a screen pixel meets the plane y = 0 through the origin.
        var ray = cam.ScreenPointToRay(screen);
        new Plane(Vector3.up, Vector3.zero).Raycast(ray, out float d);
        return ray.GetPoint(d);
    }

    static void Near(Vector3 expected, Vector3 actual, float tolerance = 0.01f)
    {
        // Passes only on a distance strictly below the tolerance; the message shows both vectors.
        Assert.True(Vector3.Distance(expected, actual) < tolerance, expected + " != " + actual);
    }

    [Fact]
    public void ClickFliesToProductSecondClickOpensBrowserBrowserClickReturns()
    {
        Build();
        var chair = world.Find("Chair");
        var browserChair = browser.Find("Chair");
        Click(chair);
        // Forty 0.1 s frames, 4 s in all, let the flight finish before the pose is checked.
        Host.Frames(40, 0.1f);
        Near(chair.Find("DemoPos").position, cam.transform.position);
        Near((chair.position - cam.transform.position).normalized, cam.transform.forward);

        var before = cam.transform.position;
        Click(chair);
        Assert.False(nav.world);
        Assert.Same(browserChair, nav.browserTarget);
        // opened lies off the browser chair the way the camera stood off the world chair, at half
        // the distance: a camera 2 units in front of the chair gives a point 1 unit in front of
        // the browser chair. The click's own frame already moves the camera a fifth of the way
        // from there to LookPos.
        var opened = browserChair.position - (chair.position - before) * 0.5f;
        Near(Vector3.Lerp(opened, browser.Find("LookPos").position, 0.2f), cam.transform.position);
        Host.Frames(60, 0.1f);
        Near(browser.Find("LookPos").position, cam.transform.position);
        // The browser chair must end unrotated, within half a degree.
        Assert.True(Quaternion.Angle(Quaternion.identity, browserChair.rotation) < 0.5f);

        Click(browserChair);
        Host.Frames(40, 0.1f);
        Assert.True(nav.world);
        Assert.Null(nav.target);
        // Back in the world, the camera only has to end within 1 unit of the chair's LookPos.
        Assert.True(Vector3.Distance(chair.Find("LookPos").position, cam.transform.position) <= 1);
    }

    [Fact]
    public void LupeOpensBrowserOtherBrowserProductReturnsThereAndTwoClicksStopTheFlight()
    {
        Build();
        Click(world.Find("Chair/Lupe"));
        Assert.False(nav.world);
        Assert.Same(browser.Find("Chair"), nav.browserTarget);
        Host.Frames(40, 0.1f);

        Click(browser.Find("Table"));
        // Clicking a browser product other than the opened one flies back to the world at once,
        // with animate set.
        Assert.True(nav.world && nav.animate);
        Host.Frames(2, 0.1f);
        // Two frames into that flight, a press at pixel (10, 1070) clears animate; the camera then
        // stays where it stopped and never reaches the table.
        Click(new Vector3(10, 1070, 0));
        Assert.False(nav.animate);
        var stopped = cam.transform.position;
        Host.Frames(10, 0.1f);
        Assert.Null(nav.target);
        Near(stopped, cam.transform.position);
        // Being more than 1 unit from the table's LookPos shows the flight was cut short rather
        // than finished.
        Assert.True(Vector3.Distance(world.Find("Table/LookPos").position, stopped) > 1);
    }

    [Fact]
    public void DragPansOverGroundWheelZoomsAndEscDropsTarget()
    {
        Build();
        // The ground point under the cursor at (300, 540) must still be under it after the drag to
        // (500, 540), within 0.05.
        var grabbed = Ground(new Vector3(300, 540, 0));
        Host.SetMousePosition(new Vector3(300, 540, 0));
        Host.SetMouseButton(0, true);
        Host.Frame(0.1f);
        Host.SetMousePosition(new Vector3(500, 540, 0));
        Host.Frame(0.1f);
        Host.SetMouseButton(0, false);
        Near(grabbed, Ground(new Vector3(500, 540, 0)), 0.05f);

        var from = cam.transform.position;
        // The ray is taken at the cursor position left by the drag, before the wheel moves; a
        // wheel value of 0.5 must move the camera 5 units along it.
        var ray = cam.ScreenPointToRay(Input.mousePosition);
        Host.SetAxis("Mouse ScrollWheel", 0.5f);
        Host.Frame(0.1f);
        Host.SetAxis("Mouse ScrollWheel", 0);
        Near(from + ray.direction * 5, cam.transform.position);

        Click(world.Find("Chair"));
        Host.Frames(3, 0.1f);
        // ESC three frames into a flight clears the target, and the next five frames leave the
        // camera where it was.
        Host.SetButton("ESC", true);
        Host.Frame(0.1f);
        Assert.Null(nav.target);
        var dropped = cam.transform.position;
        Host.Frames(5, 0.1f);
        Near(dropped, cam.transform.position);
    }

    [Fact]
    public void TouchMovesCameraForwardWithOneFingerAndBackWithTwo()
    {
        // On Android with Speed 10, one touch for five 0.1 s frames moves the mover from z 0 to
        // 0.5, and two touches for two frames bring it back to 0.3: 0.1 per frame each way.
        Host.Platform = RuntimePlatform.Android;
        var mover = Add<CameraBackForward>();
        mover.Speed = 10;
        Host.SetTouches(new Touch());
        Host.Frames(5, 0.1f);
        Near(new Vector3(0, 0, 0.5f), mover.transform.position);
        Host.SetTouches(new Touch(), new Touch());
        Host.Frames(2, 0.1f);
        Near(new Vector3(0, 0, 0.3f), mover.transform.position);
    }

    [Fact]
    public void LookDotIsPositiveInFrontScaledByCameraDistance()
    {
        var eye = Add<Camera>();
        eye.tag = "MainCamera";
        var board = Add<ShowByLookDirection>();
        board.transform.rotation = Quaternion.Euler(0, 90, 0);
        eye.transform.position = new Vector3(4, 1, 0);
        Host.Frame();
        // dot matches the eye position (4, 1, 0) projected on the board's forward, which is +x
        // after the 90° turn, giving 4; at (-2, 0, 3) it gives -2. The value therefore grows with
        // distance and is not normalised.
        Assert.Equal(4, board.dot, 3);
        eye.transform.position = new Vector3(-2, 0, 3);
        Host.Frame();
        Assert.Equal(-2, board.dot, 3);
    }

    [Fact]
    public void HotspotInfosCountUpdateOrderAndLogStageChanges()
    {
        // Only the first info gets the hotspot, yet after two frames all three are numbered 1, 2,
        // 3 in the order they were added.
        var infos = Enumerable.Range(0, 3).Select(i => Add<DrawHotSpotInfo>()).ToArray();
        var hotspot = Add<Hotspot>();
        infos[0].Target = hotspot;
        Host.Frames(2);
        Assert.Equal(new[] { 1, 2, 3 }, infos.Select(i => i.Index));
        hotspot.ChangeStufe(2, "Buero", false);
        Assert.Contains(Host.Logs, l => l.Message == "Stufe Changed:2 scene:Buero");
    }

    [Fact]
    public void ChangeLevelLoadsSceneAsyncAndDropsOldObjects()
    {
        var caller = Add<ChangeLevelCaller>();
        caller.ChangeLevel("Showroom");
        // The load is asynchronous: the active scene is still Main right after the call, and it
        // changes after one frame, which also removes the caller's object.
        Assert.Equal("Main", SceneManager.GetActiveScene().name);
        Host.Frame();
        Assert.Equal("Showroom", SceneManager.GetActiveScene().name);
        // Unity's overloaded == is needed here because a destroyed component is not a C# null, so
        // Assert.Null would not see it as gone.
        Assert.True(caller == null);
    }
}
