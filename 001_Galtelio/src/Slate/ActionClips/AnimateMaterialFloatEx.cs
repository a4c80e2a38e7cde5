/*
 * Float counterpart of AnimateMaterialColorEx: eases a material float from a start value toward
 * value by the clip's weight. TargetFloat picks the property from the inherited
 * PropertySelectionType. None passes the integer property ID 0 rather than a named property, and a
 * null material reads 0 and ignores writes. DoSet stores the material's float as the start.
 */
using Slate;
using UnityEngine;

namespace Slate.ActionClips {

    [Category("Renderer")]
    public class AnimateMaterialFloatEx : AnimateMaterialProperty {

        /// <summary>
        /// Backing stores for the length and blend overrides: length 1, and 0.2 for each blend.
        /// </summary>
        [SerializeField, HideInInspector] private float _length   = 1;
        [SerializeField, HideInInspector] private float _blendIn  = 0.2f;
        [SerializeField, HideInInspector] private float _blendOut = 0.2f;

        [AnimatableParameter]
        public float value;

        /// <summary>
        /// Start point of the blend, set by DoSet and, when not Temporary, after every update.
        /// </summary>
        float originalValue;
        public override string info {
            get { return "Material Float"; }
        }

        float TargetFloat {
            get
            {
                if (TargetMaterial == null)
                {
                    return 0;
                }

                switch (PropertySelectionType)
                {
                    case SelectionTypes.None:
                        return TargetMaterial.GetFloat(0);
                    case SelectionTypes.ID:
                        return TargetMaterial.GetFloat(PropertyID);
                    case SelectionTypes.Name:
                        return TargetMaterial.GetFloat(PropertyName);
                    default:
                        return 0;
                }
            }

            set
            {
                if (TargetMaterial == null)
                {
                    return;
                }

                switch (PropertySelectionType)
                {
                    case SelectionTypes.None:
                        TargetMaterial.SetFloat(0, value);
                        break;
                    case SelectionTypes.ID:
                        TargetMaterial.SetFloat(PropertyID, value);
                        break;
                    case SelectionTypes.Name:
                        TargetMaterial.SetFloat(PropertyName, value);
                        break;
                }
            }
        }
        public override float length
        {
            get { return _length; }
            set { _length = value; }
        }
        public override float blendIn {
            get { return _blendIn; }
            set { _blendIn = value; }
        }
        public override float blendOut {
            get { return _blendOut; }
            set { _blendOut = value; }
        }

        protected override void OnUpdate(float time) {
            base.OnUpdate(time);
            // With a linear ease, start 0, value 10 and weight 0.25 write 2.5.
            TargetFloat = Easing.Ease(interpolation, originalValue, value, GetClipWeight(time));
            // When not Temporary, the start follows the written value, so the next update at
            // weight 0.25 writes 2.5 + 0.25 × 7.5 = 4.375, compounding toward value.
            if ( Temporary == false ) originalValue = TargetFloat;
        }

        protected override void DoSet() {
            base.DoSet();
            originalValue = TargetFloat;
        }
    }
}
