/*
 * PlayMaker action that fills an ArrayList proxy on a chosen GameObject with file entries for one
 * product key and language key. On entering, it resolves the proxy, clears the list if asked, then
 * appends images, factsheets and videos in that order through CalculateNeededFiles, each only when
 * its flag is set. It finishes on entry whether or not the proxy was found.
 */
namespace HutongGames.PlayMaker.Actions
{
    using UnityEngine;
    using System.Collections;

    [ActionCategory("Jonas Example")]
    public class GetNeededFiles : CollectionsActions
    {
        [RequiredField]
        [CheckForComponent(typeof(PlayMakerArrayListProxy))]
        [Tooltip("The gameObject with the PlayMaker ArrayList Proxy component")]
        public FsmOwnerDefault gameObject;
        [Tooltip("Author defined Reference of the PlayMaker ArrayList Proxy component (necessary if several component coexists on the same GameObject)")]
        [UIHint(UIHint.FsmString)]
        public FsmString reference;
        /// <summary>
        /// When false, the list keeps its current entries and the fill calls below work on top of
        /// them.
        /// </summary>
        public FsmBool ClearListBefore;

        public FsmString ProductKey;
        public FsmString LanguageKey;
        public FsmBool Images;
        public FsmBool Factsheets;
        public FsmBool Videos;

        PlayMakerArrayListProxy proxy;

        public override void OnEnter()
        {
            // If there is no target GameObject or no matching proxy, an error is logged and no
            // list is touched.
            if (this.SetUpArrayListProxyPointer(base.Fsm.GetOwnerDefaultTarget(this.gameObject), this.reference.Value))
            {
                if (this.ClearListBefore.Value)
                {
                    this.proxy.arrayList.Clear();
                }
                if (this.Images.Value)
                {
                    CalculateNeededFiles.FillArrayListProxyWithImages(proxy, this.ProductKey.Value,this.LanguageKey.Value, false);
                }
                if (this.Factsheets.Value)
                {
                    CalculateNeededFiles.FillArrayListProxyWithFactsheets(proxy, this.ProductKey.Value, this.LanguageKey.Value, false);
                }
                if (this.Videos.Value)
                {
                    CalculateNeededFiles.FillArrayListProxyWithVideos(proxy, this.ProductKey.Value, this.LanguageKey.Value, false);
                }
            }
            else
            {
                Debug.LogError("Could not SetupArrayListProxyPointer", base.Owner);
            }
            base.Finish();
        }
       
        protected bool SetUpArrayListProxyPointer(GameObject aProxyGO, string nameReference)
        {
            if (aProxyGO == null)
            {
                return false;
            }
            // The reference string chooses among several proxies on the same GameObject; the
            // result goes into the field that OnEnter then fills.
            this.proxy = base.GetArrayListProxyPointer(aProxyGO, nameReference, false);
            return (this.proxy != null);
        }
    }
}
