/*
 * Starts analytics setup once, when this component's Start runs, by calling the shared service's
 * initializer; the empty Update does nothing each frame.
 */
using UnityEngine;
using Unity.Services.Analytics;
using Unity.Services.Core;
using Unity.Services.Core.Environments;
using Newtonsoft.Json;

namespace City.Analytics
{
    /// <summary>
    /// Initializes the analytics service on start.
    /// </summary>
    public class AnalyticsInitializer : MonoBehaviour
    {
        void Start()
        {
            CityAnalyticsService.Instance.InitializeUnityAnalytics();
        }

        void Update()
        {
        }
    }
}
