/*
 * Holds two PlayMaker actions. One writes the current local date and time into a string variable
 * with a chosen format and culture, either once or every frame. The other switches the project's
 * quality level by index and finishes.
 */
using System;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory(ActionCategory.DateTime)]
    [Tooltip("Gets system date and time info and stores it in a string variable. An optional format string gives you a lot of control over the formatting (see online docs for format syntax).")]
    public class GetSystemDateTimeCulture : FsmStateAction
    {
        [UIHint(UIHint.Variable)]
        [Tooltip("Store System DateTime as a string.")]
        public FsmString storeString;

        [Tooltip("Optional format string. E.g., MM/dd/yyyy HH:mm")]
        public FsmString format;

        [Tooltip("Repeat every frame.")]
        public bool everyFrame;

        public FsmString cultureInfoString; 

        public override void Reset()
        {
            storeString = null;
            // The defaults give month-first dates with a 24-hour clock under the de-DE culture.
            format = "MM/dd/yyyy HH:mm";
            this.cultureInfoString = "de-DE";
        }

        public override void OnEnter()
        {
            DoGetSystemDateTime();

            // With everyFrame set the action stays active, and OnUpdate rewrites the string each
            // frame.
            if (!everyFrame)
            {
                Finish();
            }
        }

        public override void OnUpdate()
        {
            DoGetSystemDateTime();
        }

        void DoGetSystemDateTime()
        {
            // A new CultureInfo is built on every call, so the culture name can change between
            // frames; an unknown name throws CultureNotFoundException.
            storeString.Value = System.DateTime.Now.ToString(format.Value, new System.Globalization.CultureInfo(this.cultureInfoString.Value));
        }
    }

    [ActionCategory(ActionCategory.Quality)]
    [Tooltip("Gets the name of a Game Object and stores it in a String Variable.")]
    public class SetQualityLevel : FsmStateAction
    {
        [RequiredField]
        [UIHint(UIHint.Variable)]
        [Tooltip("the number of the quality level so to say. 0 is the first quality level in the list")]
        public FsmInt levelIndex;

        [Tooltip("Anti-aliasing takes a lot of power to change, so you should only make this true in a menu or if ytou don't care for a noticable drop in perf for half a sec")]
        public FsmBool applyExpensiveChanges;

        public override void Reset()
        {
            // Index 0 is the first entry in the project's quality list.
            levelIndex = 0;
            applyExpensiveChanges = false;
        }

        public override void OnEnter()
        {
            // The second argument decides whether settings that are costly to switch, such as
            // anti-aliasing, are applied now.
            QualitySettings.SetQualityLevel(levelIndex.Value, applyExpensiveChanges.Value);
            Finish();
        }
    }
}
