// Stand-in for Unity Analytics (Unity.Services.Analytics): a plain service that keeps and logs the events
// it is sent, counts what was flushed and holds the opt-out. The host can make its consent check fail
// (FailConsentCheck) or list required consents; a cleared scene gives a fresh service.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using UnityEngine;

namespace Unity.Services.Analytics
{
    public class AnalyticsService
    {
        static AnalyticsService() { Host.Cleared += () => Instance = new AnalyticsService(); }

        public static AnalyticsService Instance { get; private set; } = new AnalyticsService();

        /// <summary>Every event recorded, with a copy of its parameters, in order.</summary>
        public readonly List<KeyValuePair<string, Dictionary<string, object>>> Events = new List<KeyValuePair<string, Dictionary<string, object>>>();
        public int Flushed { get; private set; }
        public bool OptedOut { get; private set; }
        public ConsentCheckExceptionReason? FailConsentCheck;
        public readonly List<string> RequiredConsents = new List<string>();

        public Task<List<string>> CheckForRequiredConsents()
        {
            if (FailConsentCheck != null)
                return Task.FromException<List<string>>(new ConsentCheckException(FailConsentCheck.Value, "The consent check failed: " + FailConsentCheck));
            return Task.FromResult(new List<string>(RequiredConsents));
        }

        public void CustomData(string eventName, IDictionary<string, object> eventParams)
        {
            Events.Add(new KeyValuePair<string, Dictionary<string, object>>(eventName, new Dictionary<string, object>(eventParams)));
            Debug.Log("Analytics recorded " + eventName);
        }

        public void Flush() { Flushed = Events.Count; }

        public void OptOut() { OptedOut = true; }
    }

    public enum ConsentCheckExceptionReason { Unknown, NoInternetConnection, InvalidConsentFlow, DeprecatedFunction, ConsentFlowNotKnown }

    public class ConsentCheckException : Exception
    {
        public ConsentCheckException(ConsentCheckExceptionReason reason, string message) : base(message) { Reason = reason; }
        public ConsentCheckExceptionReason Reason { get; private set; }
    }
}
