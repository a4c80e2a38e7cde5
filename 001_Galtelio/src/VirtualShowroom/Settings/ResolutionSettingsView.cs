/*
 * Lists screen resolutions of at least 1280×720 in a dropdown, one entry per size, and applies the
 * chosen one. A button toggles between exclusive full screen and windowed, and the state is shown
 * on a Checkbox. Awake hooks the listeners, then fills the dropdown and reads Screen.fullScreen;
 * OnDestroy unhooks them. Indices in filteredResolutions match the dropdown's option indices
 * because the options are built from it in order.
 */
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace VirtualShowroom.Settings {
    public class ResolutionSettingsView : MonoBehaviour {
        [SerializeField] private TMP_Dropdown resolutionDropdown;
        [SerializeField] private Button fullscreenButton;
        [SerializeField] private Checkbox checkbox;
        private List<Resolution> filteredResolutions = new List<Resolution>();

        private bool fullscreen;

        private void Awake() {
            resolutionDropdown.onValueChanged.AddListener(OnResolutionChange);
            fullscreenButton.onClick.AddListener(ToggleFullscreenChange);
            SetGraphicsSettings();
            SetFullScreenSettings();
        }

        private void OnDestroy() {
            resolutionDropdown.onValueChanged.RemoveListener(OnResolutionChange);
            fullscreenButton.onClick.RemoveListener(ToggleFullscreenChange);
        }

        private void SetFullScreenSettings() {
            fullscreen = Screen.fullScreen;
            UpdateFullscreenCheckbox();
        }

        private void SetGraphicsSettings() {
            List<Resolution> resolutions = Screen.resolutions.ToList();
            resolutions.Reverse();
            resolutions = resolutions.Where(r => r.width >= 1280 && r.height >= 720).ToList();
            
            foreach (Resolution res in resolutions) {
                // Keeps one entry per size, the one with the highest refresh rate: 1920×1080 at 60
                // and 144 keeps only 144.
                bool hasHigherHz = resolutions.Any(r => r.width == res.width && r.height == res.height && r.refreshRate > res.refreshRate);
            
                if (!hasHigherHz) {
                    filteredResolutions.Add(res);
                }
            }

            List<string> options = filteredResolutions.Select(res => res.width + "x" + res.height).ToList();
            // This extra 0×0 entry is added after the options are built, so it has no option. When
            // the screen size matches no entry, the count runs past it: 3 options and no match
            // give 4, which exceeds 3 and selects 0.
            filteredResolutions.Add(new Resolution());
            resolutionDropdown.AddOptions(options);
            int currentIndex = filteredResolutions.TakeWhile(r => r.width != Screen.width || r.height != Screen.height).Count();
            if (currentIndex > options.Count()) { 
                resolutionDropdown.value = 0;
            } else {
                resolutionDropdown.value = currentIndex;
            }
        }

        private void OnResolutionChange(int index) {
            // The current full-screen mode is kept.
            Screen.SetResolution(filteredResolutions[index].width, filteredResolutions[index].height, Screen.fullScreenMode);
        }

        /// <summary>
        /// Turning full screen on with the first option selected applies that option's size; with
        /// any other option it keeps the current screen size. Turning it off always goes windowed
        /// at the current size.
        /// </summary>
        private void ToggleFullscreenChange() {
            fullscreen = !fullscreen;
            if (resolutionDropdown.value == 0 && fullscreen) {
                Screen.SetResolution(filteredResolutions[0].width, filteredResolutions[0].height, FullScreenMode.ExclusiveFullScreen);
            } else if (resolutionDropdown.value != 0 && fullscreen) {
                Screen.SetResolution(Screen.width, Screen.height, FullScreenMode.ExclusiveFullScreen);
            } else {
                Screen.SetResolution(Screen.width, Screen.height, FullScreenMode.Windowed);

            }
            UpdateFullscreenCheckbox();
        }

        private void UpdateFullscreenCheckbox() {
            checkbox.IsOn = fullscreen;
        }

    }
}
