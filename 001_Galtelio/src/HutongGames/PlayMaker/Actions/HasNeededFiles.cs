/*
 * PlayMaker action that checks, for each category whose flag is set, whether the files for a
 * product key and language key are present, and stores the combined answer in Result before
 * finishing.
 */
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("Jonas Example")]
    public class HasNeededFiles : FsmStateAction
    {
        public FsmString ProductKey;
        public FsmString LanguageKey;
        public FsmBool Images;
        public FsmBool Factsheets;
        public FsmBool Videos;

        public FsmBool Result;

        public override void OnEnter()
        {
            // Starts true, so with no category flagged the result stays true; each check runs only
            // while the result is still true, so the first missing category skips the checks after
            // it.
            var result = true; 

            if(result && this.Images.Value)
            {
                if(!CalculateNeededFiles.HasImages(this.ProductKey.Value, this.LanguageKey.Value))
                {
                    result = false;
                }
            }
            if (result && this.Factsheets.Value)
            {
                if (!CalculateNeededFiles.HasFactsheets(this.ProductKey.Value, this.LanguageKey.Value))
                {
                    result = false;
                }
            }
            if (result && this.Videos.Value)
            {
                if (!CalculateNeededFiles.HasVideos(this.ProductKey.Value, this.LanguageKey.Value))
                {
                    result = false;
                }
            }

            this.Result.Value = result;
            Finish();
        }
    }
}
