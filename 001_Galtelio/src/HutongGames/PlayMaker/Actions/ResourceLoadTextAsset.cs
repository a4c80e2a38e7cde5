/*
 * A PlayMaker action that hands its loading to the scene's ImageLoaderAsync and, once the loader
 * reports back through End, fires the success or failure event and finishes.
 */
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("Resources")]
    public class ResourceLoadTextAsset : FsmStateAction
    {
        [RequiredField]
        [Tooltip("Path of the asset inside a Resources folder, without its extension.")]
        public FsmString assetPath;

        [UIHint(UIHint.Variable)]
        public FsmTexture storeAsset;

        public FsmEvent successEvent;
        public FsmEvent failureEvent;

        /// <summary>
        /// The loading runs as a coroutine of the scene's ImageLoaderAsync, which calls End.
        /// </summary>
        public override void OnEnter()
        {
            Object.FindObjectOfType<ImageLoaderAsync>().StartLoading(this);
        }

        public void End(bool success)
        {
            Event(success ? successEvent : failureEvent);
            // OnEnter does not finish the action; the state waits here until the loader calls End.
            Finish();
        }
    }
}
