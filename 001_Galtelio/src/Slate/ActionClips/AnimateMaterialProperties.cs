using System;
using Slate;
using UnityEngine;

namespace Slate.ActionClips {

    /// <summary>
    /// A material clip whose property is chosen in TargetPropertyInfo. A material without the
    /// property by ID or name is left untouched.
    /// </summary>
    public abstract class AnimateMaterialProperties : AnimateMaterialBase {

        [Serializable]
        public class MaterialPropertyInfo {
            public SelectionTypes PropertySelectionType;
            public int PropertyID;
            public string PropertyName;
        }

        public MaterialPropertyInfo TargetPropertyInfo = new MaterialPropertyInfo();

        protected override bool Animates(Material material) {
            switch ( TargetPropertyInfo.PropertySelectionType ) {
                case SelectionTypes.ID:
                    return material.HasProperty(TargetPropertyInfo.PropertyID);
                case SelectionTypes.Name:
                    return material.HasProperty(TargetPropertyInfo.PropertyName);
                default:
                    return true;
            }
        }
    }
}
