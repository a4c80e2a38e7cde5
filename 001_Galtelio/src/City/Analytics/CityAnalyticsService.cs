/*
 * Wraps Unity Analytics in one lazily created service that carries an opt-out flag read from
 * PlayerPrefs when the service is built. Initialization and each custom event send return early
 * once the flag is set, so after OptOut nothing more goes to AnalyticsService. OptOut writes the
 * flag under the same key the constructor reads, so the choice holds in later sessions as well.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Unity.Services.Analytics;
using Unity.Services.Core;
using Unity.Services.Core.Environments;
using UnityEngine;

namespace City.Analytics
{
    public class CityAnalyticsService
    {
        private static CityAnalyticsService instance = null;
        public bool HasOptedOut { get; private set; }

        public static CityAnalyticsService Instance
        {
            get
            {
                // The first access creates the instance, so the stored opt-out choice is read at
                // that moment.
                if (instance == null)
                {
                    instance = new CityAnalyticsService();
                }

                return instance;
            }
        }

        public CityAnalyticsService()
        {
            HasOptedOut = false;

            // A missing key or any stored value other than 1 leaves analytics enabled.
            if (PlayerPrefs.HasKey("AnalyticsOptedOut") && PlayerPrefs.GetInt("AnalyticsOptedOut") == 1)
            {
                HasOptedOut = true;
            }
        }

        public async void InitializeUnityAnalytics()
        {
            if (HasOptedOut)
            {
                return;
            }

            try
            {
                // The environment is set by name before initializing; at the first await the
                // caller's Start returns while initialization goes on.
                var options = new InitializationOptions().SetEnvironmentName("production");
                await UnityServices.InitializeAsync(options);

                // Only the count of the returned consent identifiers is logged; no consent is
                // granted here.
                List<string> consentIdentifiers = await AnalyticsService.Instance.CheckForRequiredConsents();
                Debug.Log("Unity Analytics initialized " + consentIdentifiers.Count);
            }
            catch (ConsentCheckException e)
            {
                // Something went wrong when checking the GeoIP, check the e.Reason and handle appropriately.
                Debug.Log("something went wrong at analytics initializeing: " + e.Message);
                Debug.LogError(e);
            }
        }

        public void SendCustomEvent(AnalyticsEvent analyticsEvent)
        {
            if (HasOptedOut)
            {
                return;
            }

            Debug.Log("Send event " + analyticsEvent.Name);
            Debug.Log(JsonConvert.SerializeObject(analyticsEvent.Parameters));

            // The event is queued first and Flush then sends queued data at once; a consent
            // failure from Flush is logged, not rethrown.
            AnalyticsService.Instance.CustomData(analyticsEvent.Name, analyticsEvent.Parameters);

            try
            {
                AnalyticsService.Instance.Flush();
            }
            catch (ConsentCheckException e)
            {
                Debug.LogError(e.Message + " " + e.Reason);
            }

            Debug.Log("after send event");
        }

        public void OptOut()
        {
            AnalyticsService.Instance.OptOut();
            // Writing 1 under the key the constructor checks keeps the opt-out across sessions,
            // while the property change stops sends in this session.
            PlayerPrefs.SetInt("AnalyticsOptedOut", 1);
            HasOptedOut = true;
        }
    }
}
