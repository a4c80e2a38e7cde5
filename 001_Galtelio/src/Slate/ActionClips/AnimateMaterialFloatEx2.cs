/*
 * Float counterpart of AnimateMaterialColorEx2: eases a material float from a fixed start toward
 * value by the clip's weight, addressing the property through the inherited TargetPropertyInfo. A
 * null material reads 0 and ignores writes, and selection None uses integer property ID 0. The
 * start is taken in DoSet and, for Temporary clips, again in DoReset, and OnUpdate never changes
 * it.
 */
using Slate;
using UnityEngine;

namespace Slate.ActionClips
{

    [Category("Renderer")]
    public class AnimateMaterialFloatEx2 : AnimateMaterialProperties {

        /// <summary>
        /// Backing stores for the length and blend overrides, defaulting to 1 and 0.2.
        /// </summary>
        [SerializeField, HideInInspector] private float _length = 1;
        [SerializeField, HideInInspector] private float _blendIn = 0.2f;
        [SerializeField, HideInInspector] private float _blendOut = 0.2f;

        [AnimatableParameter]
        public float value;

        float originalValue;

        public override string info
        {
            get { return "Material Float"; }
        }

        float TargetFloat
        {
            get
            {
                if (TargetMaterial == null)
                {
                    return 0;
                }

                // Unlike AnimateMaterialColorEx2, there is no HasProperty check here, so reads and
                // writes go straight to GetFloat and SetFloat.
                switch (TargetPropertyInfo.PropertySelectionType)
                {
                    case SelectionTypes.None:
                        return TargetMaterial.GetFloat(0);
                    case SelectionTypes.ID:
                        return TargetMaterial.GetFloat(TargetPropertyInfo.PropertyID);
                    case SelectionTypes.Name:
                        return TargetMaterial.GetFloat(TargetPropertyInfo.PropertyName);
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

                switch (TargetPropertyInfo.PropertySelectionType)
                {
                    case SelectionTypes.None:
                        TargetMaterial.SetFloat(0, value);
                        break;
                    case SelectionTypes.ID:
                        TargetMaterial.SetFloat(TargetPropertyInfo.PropertyID, value);
                        break;
                    case SelectionTypes.Name:
                        TargetMaterial.SetFloat(TargetPropertyInfo.PropertyName, value);
                        break;
                }
            }
        }
        public override float length
        {
            get { return _length; }
            set { _length = value; }
        }
        public override float blendIn
        {
            get { return _blendIn; }
            set { _blendIn = value; }
        }
        public override float blendOut
        {
            get { return _blendOut; }
            set { _blendOut = value; }
        }

        protected override void OnUpdate(float time)
        {
            base.OnUpdate(time);
            // With a linear ease, start 2, value 6 and weight 0.5 write 4 every time that weight
            // comes up, since the start stays fixed.
            TargetFloat = Easing.Ease(interpolation, originalValue, value, GetClipWeight(time));
        }

        protected override void DoReset()
        {
            // Taken before base.DoReset runs, so the start is the float the material held at that
            // moment.
            if (Temporary)
            {
                originalValue = TargetFloat;
            }

            base.DoReset();
        }

        protected override void DoSet()
        {
            base.DoSet();
            originalValue = TargetFloat;
        }
    }
}
