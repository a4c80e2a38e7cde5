// Settings: the resolution dropdown and the fullscreen button with its checkbox, wired as the menu is.
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using VirtualShowroom.Settings;
using Xunit;

public class SettingsTests : SceneTest
{
    TMP_Dropdown dropdown;
    Button button;
    GameObject checkMark;

    static Resolution Mode(int w, int h, int hz) { return new Resolution { width = w, height = h, refreshRate = hz }; }

    /// <summary>
    /// Builds the view inactive so its setup runs only after the private dropdown, button and
    /// checkbox fields are set; the frame lets it fill the list.
    /// </summary>
    void Build()
    {
        // Five modes, with 1920x1080 appearing twice at different refresh rates.
        Host.SetResolutions(Mode(1024, 768, 60), Mode(1280, 720, 60), Mode(1920, 1080, 60), Mode(1920, 1080, 144), Mode(2560, 1440, 60));
        var menu = new GameObject("ResolutionSettings");
        menu.SetActive(false);
        var view = menu.AddComponent<ResolutionSettingsView>();
        dropdown = Add<TMP_Dropdown>();
        button = Add<Button>();
        var checkbox = Add<Checkbox>();
        checkMark = new GameObject("CheckMark");
        Host.SetField(checkbox, "checkMark", checkMark);
        Host.SetField(view, "resolutionDropdown", dropdown);
        Host.SetField(view, "fullscreenButton", button);
        Host.SetField(view, "checkbox", checkbox);
        menu.SetActive(true);
        Host.Frame();
    }

    string Options() { return string.Join(" ", dropdown.options.Select(o => o.text)); }
    string ScreenState() { return Screen.width + "x" + Screen.height + " " + Screen.fullScreenMode + " " + checkMark.activeSelf; }

    [Fact]
    public void DropdownListsSizesAndSetsThemAndButtonTogglesFullscreen()
    {
        Build();
        // The list runs from largest to smallest, shows 1920x1080 only once and leaves 1024x768
        // out.
        Assert.Equal("2560x1440 1920x1080 1280x720", Options());
        // Entry 1 is selected because it matches the current 1920x1080 screen.
        Assert.Equal(1, dropdown.value);
        Assert.Equal("1920x1080 FullScreenWindow True", ScreenState());

        // Setting the value applies that size at once and keeps the mode.
        dropdown.value = 2;
        Assert.Equal("1280x720 FullScreenWindow True", ScreenState());
        // Each click moves to the next mode, from FullScreenWindow to Windowed and then to
        // ExclusiveFullScreen; the check mark shows only in full screen.
        button.onClick.Invoke();
        Assert.Equal("1280x720 Windowed False", ScreenState());
        button.onClick.Invoke();
        Assert.Equal("1280x720 ExclusiveFullScreen True", ScreenState());
        Assert.DoesNotContain(Host.Logs, l => l.Type == LogType.Exception);
    }

    [Fact]
    public void UnlistedSizeSelectsFirstEntryWhichFullscreenThenUses()
    {
        // A 1600x900 window is not in the list, so the dropdown falls back to entry 0 without
        // resizing the screen.
        Host.SetScreenSize(1600, 900);
        Screen.fullScreen = false;
        Build();
        Assert.Equal(0, dropdown.value);
        Assert.Equal("1600x900 Windowed False", ScreenState());

        // Going full screen takes the size of the selected entry, 2560x1440.
        button.onClick.Invoke();
        Assert.Equal("2560x1440 ExclusiveFullScreen True", ScreenState());
    }
}
