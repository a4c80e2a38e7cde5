// Stand-in for ArrayMaker's CollectionsActions (PlayMaker ArrayMaker add-on): the base of the actions that
// work on a proxy; it finds the proxy of an object by its reference name.
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    public abstract class CollectionsActions : FsmStateAction
    {
        /// <summary>The object's array list proxy whose referenceName matches (the first one for an empty
        /// reference); null, with an error unless silent, when there is none.</summary>
        public PlayMakerArrayListProxy GetArrayListProxyPointer(GameObject aProxy, string nameReference, bool silent)
        {
            if (aProxy == null) return null;
            foreach (var proxy in aProxy.GetComponents<PlayMakerArrayListProxy>())
                if (string.IsNullOrEmpty(nameReference) || proxy.referenceName == nameReference) return proxy;
            if (!silent) Debug.LogError("PlayMakerArrayListProxy not found for reference <" + nameReference + "> on " + aProxy.name);
            return null;
        }
    }
}
