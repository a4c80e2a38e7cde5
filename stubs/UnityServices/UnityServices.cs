// Stand-in for Unity Gaming Services Core (Unity.Services.Core): initialization completes at once and
// keeps the options it was given; the state is reset when the host clears the scene.
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Unity.Services.Core
{
    public enum ServicesInitializationState { Uninitialized, Initializing, Initialized }

    public class InitializationOptions
    {
        public readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        public InitializationOptions SetOption(string key, object value)
        {
            Values[key] = value;
            return this;
        }
    }

    public static class UnityServices
    {
        static UnityServices() { UnityEngine.Host.Cleared += () => { State = ServicesInitializationState.Uninitialized; Options = null; }; }

        public static ServicesInitializationState State { get; private set; }
        /// <summary>Host: the options of the last initialization.</summary>
        public static InitializationOptions Options { get; private set; }

        public static Task InitializeAsync(InitializationOptions options)
        {
            Options = options;
            State = ServicesInitializationState.Initialized;
            return Task.CompletedTask;
        }
    }
}

namespace Unity.Services.Core.Environments
{
    public static class EnvironmentsOptionsExtensions
    {
        public static InitializationOptions SetEnvironmentName(this InitializationOptions self, string environmentName)
        {
            return self.SetOption("environment", environmentName);
        }
    }
}
