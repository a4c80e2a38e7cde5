// The settings menu: the resolution dropdown over the display's modes, the fullscreen button and its checkbox.
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using VirtualShowroom.Settings;

class Settings : ScenePart
{
    TMP_Dropdown dropdown;
    Button fullscreen;
    GameObject checkMark;

    public override void Build()
    {
        // Six modes. Two share 1920x1080 and differ only in refresh rate.
        Host.SetResolutions(Mode(1024, 768, 60), Mode(1280, 720, 60), Mode(1600, 900, 60), Mode(1920, 1080, 60), Mode(1920, 1080, 144), Mode(2560, 1440, 60));
        var menu = new GameObject("ResolutionSettings");
        // The menu stays inactive while the view's fields are set, so its Awake and OnEnable see
        // the dropdown, button and checkbox once it is activated.
        menu.SetActive(false);
        var view = menu.AddComponent<ResolutionSettingsView>();
        dropdown = Child<TMP_Dropdown>(menu, "ResolutionDropdown");
        fullscreen = Child<Button>(menu, "FullscreenButton");
        var checkbox = Child<Checkbox>(menu, "FullscreenCheckbox");
        checkMark = new GameObject("CheckMark");
        checkMark.transform.SetParent(checkbox.transform);
        // The checkbox shows or hides this child, and Show reads it as the fullscreen check.
        Host.SetField(checkbox, "checkMark", checkMark);
        Host.SetField(view, "resolutionDropdown", dropdown);
        Host.SetField(view, "fullscreenButton", fullscreen);
        Host.SetField(view, "checkbox", checkbox);
        menu.SetActive(true);
    }

    /// <summary>
    /// Builds a display mode from width, height and refresh rate.
    /// </summary>
    static Resolution Mode(int w, int h, int hz) { return new Resolution { width = w, height = h, refreshRate = hz }; }

    static T Child<T>(GameObject parent, string name) where T : Component
    {
        var go = new GameObject(name);
        go.transform.SetParent(parent.transform);
        return go.AddComponent<T>();
    }

    public override void Act(int frame)
    {
        // Setting value on a TMP_Dropdown raises its onValueChanged, so frames 2 and 8 act like a
        // user picking options 3 and 1 by index.
        if (frame == 2) dropdown.value = 3;
        // The fullscreen button is clicked twice, in frames 4 and 6.
        if (frame == 4 || frame == 6) fullscreen.onClick.Invoke();
        if (frame == 8) dropdown.value = 1;
    }

    public override IEnumerable<string> Show()
    {
        yield return "screen " + Screen.width + "x" + Screen.height + " " + Screen.fullScreenMode + ", fullscreen check " + (checkMark.activeSelf ? "shown" : "hidden");
        // The selected option is shown in brackets.
        yield return "resolutions: " + string.Join(" ", dropdown.options.Select((o, i) => i == dropdown.value ? "[" + o.text + "]" : o.text));
    }
}
