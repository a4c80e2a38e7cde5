// Stand-in for UnityEngine.ScriptableObject (Unity engine): a created asset gets its serialized
// fields filled and receives Awake and OnEnable, as Unity sends them.
using System;

namespace UnityEngine
{
    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject { return (T)CreateInstance(typeof(T)); }

        public static ScriptableObject CreateInstance(Type type)
        {
            var asset = (ScriptableObject)Activator.CreateInstance(type, true);
            Serialization.Fill(asset);
            Host.Invoke(asset, "Awake", null);
            Host.Invoke(asset, "OnEnable", null);
            return asset;
        }
    }
}
