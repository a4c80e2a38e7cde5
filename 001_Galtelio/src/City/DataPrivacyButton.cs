/*
 * Lets the player opt out of analytics from a button and hides that button after the click, or at
 * start when the shared service already reports an opt-out.
 */
using UnityEngine;
using City.Analytics;

namespace City
{
    public class DataPrivacyButton : MonoBehaviour
    {
        [SerializeField] private GameObject optOutButton;

        public void OpenDataPrivacyUrl()
        {
            CityAnalyticsService.Instance.OptOut();
            optOutButton.SetActive(false);
        }

        private void Start()
        {
            if (CityAnalyticsService.Instance.HasOptedOut)
            {
                optOutButton.SetActive(false);
            }
        }
    }
}
