// Stand-in for TMPro.TMP_Dropdown (TextMesh Pro): a list of options and the selected index; setting
// value to another index (clamped to the options) sends onValueChanged, as TextMesh Pro's does.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace TMPro
{
    public class TMP_Dropdown : MonoBehaviour
    {
        [Serializable]
        public class DropdownEvent : UnityEvent<int> { }

        public class OptionData
        {
            public string text;
            public OptionData(string text) { this.text = text; }
        }

        public List<OptionData> options = new List<OptionData>();
        public DropdownEvent onValueChanged = new DropdownEvent();
        int selected;

        public int value
        {
            get { return selected; }
            set
            {
                if (value == selected || options.Count == 0) return;
                selected = Mathf.Clamp(value, 0, options.Count - 1);
                onValueChanged.Invoke(selected);
            }
        }

        public void AddOptions(List<string> texts)
        {
            foreach (var t in texts) options.Add(new OptionData(t));
        }
    }
}
