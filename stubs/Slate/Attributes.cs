// Stand-in for Slate's editor attributes (Slate Cinematic Sequencer); they mark classes and fields only.
using System;

namespace Slate
{
    public sealed class CategoryAttribute : Attribute { public readonly string category; public CategoryAttribute(string category) { this.category = category; } }
    public sealed class NameAttribute : Attribute { public readonly string name; public NameAttribute(string name) { this.name = name; } }
    public sealed class AttachableAttribute : Attribute { public readonly Type[] types; public AttachableAttribute(params Type[] types) { this.types = types; } }
    public sealed class AnimatableParameterAttribute : Attribute { }
}
