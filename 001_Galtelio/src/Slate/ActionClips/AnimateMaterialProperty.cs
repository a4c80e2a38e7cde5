using Slate;
using UnityEngine;

namespace Slate.ActionClips {

    /// <summary>
    /// A material clip whose property is chosen by its own fields: the main one (None), an ID or a name.
    /// </summary>
    public abstract class AnimateMaterialProperty : AnimateMaterialBase {

        public SelectionTypes PropertySelectionType;
        public int PropertyID;
        public string PropertyName;
    }
}
