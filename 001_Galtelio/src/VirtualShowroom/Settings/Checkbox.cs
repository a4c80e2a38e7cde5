using UnityEngine;

namespace VirtualShowroom.Settings {
    /// <summary>
    /// Shows its check mark while it is on and hides it while it is off.
    /// </summary>
    public class Checkbox : MonoBehaviour {
        [SerializeField] private GameObject checkMark;

        public bool IsOn {
            get { return checkMark.activeSelf; }
            set { checkMark.SetActive(value); }
        }
    }
}
