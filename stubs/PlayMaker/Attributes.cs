// Stand-in for PlayMaker's action attributes (HutongGames PlayMaker); they only mark actions and fields.
using System;

namespace HutongGames.PlayMaker
{
    /// <summary>
    /// PlayMaker's ActionCategory and UIHint enums have many more values than the few declared
    /// here.
    /// </summary>
    public enum ActionCategory { Analytics, DateTime, Quality }

    public enum UIHint { FsmString, Variable }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActionCategoryAttribute : Attribute
    {
        public readonly string Category;
        public ActionCategoryAttribute(string category) { Category = category; }
        public ActionCategoryAttribute(ActionCategory category) { Category = category.ToString(); }
    }

    public sealed class TooltipAttribute : Attribute
    {
        public readonly string Text;
        public TooltipAttribute(string text) { Text = text; }
    }

    public sealed class UIHintAttribute : Attribute
    {
        public readonly UIHint Hint;
        public UIHintAttribute(UIHint hint) { Hint = hint; }
    }

    public sealed class RequiredFieldAttribute : Attribute { }

    public sealed class CheckForComponentAttribute : Attribute
    {
        public readonly Type Type0;
        public CheckForComponentAttribute(Type type0) { Type0 = type0; }
    }
}
