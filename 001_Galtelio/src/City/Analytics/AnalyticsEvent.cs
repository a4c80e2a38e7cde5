using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine;

namespace City.Analytics
{
    /// <summary>
    /// The event wrapper that is send to the Analytics Dashboard. 
    /// </summary>
    public class AnalyticsEvent
    {
        public string Name;
        public Dictionary<string, object> Parameters;

        public AnalyticsEvent(string name)
        {
            Name = name;
            Parameters = new Dictionary<string, object>();
        }

        /// <summary>
        /// The dictionary is stored as given. A null one makes SetParameter and RemoveParameter
        /// throw.
        /// </summary>
        public AnalyticsEvent(string name, Dictionary<string, object> parameters)
        {
            Name = name;
            Parameters = parameters;
        }

        /// <summary>
        /// Set or Update a single parameter
        /// </summary>
        public void SetParameter(string key, object value)
        {
            // An existing key is overwritten, where Add alone would throw on a duplicate.
            if (Parameters.ContainsKey(key))
            {
                Parameters[key] = value;
            }
            else
            {
                Parameters.Add(key, value);
            }
        }

        /// <summary>
        /// Removes a parameter by its key.
        /// </summary>
        public void RemoveParameter(string key)
        {
            // A missing key is ignored.
            if (Parameters.ContainsKey(key))
            {
                Parameters.Remove(key);
            }
        }
    }
}
