/*
 * Slate clip that eases a material colour from a captured start toward color by the clip's weight,
 * choosing the property through the inherited TargetPropertyInfo. Reads and writes by ID or name
 * first check HasProperty, so a material without the property reads as white and is left
 * unchanged. The start is taken in DoSet, and for Temporary clips again in DoReset. OnUpdate never
 * moves it, so each update eases from the same fixed start.
 */
using Slate;
using UnityEngine;

namespace Slate.ActionClips {
    
    [Category("Renderer")]
    public class AnimateMaterialColorEx2 : AnimateMaterialProperties {

        /// <summary>
        /// Backing stores for the length and blend overrides: length 1, and 0.2 for each blend.
        /// </summary>
        [SerializeField, HideInInspector] private float _length   = 1;
        [SerializeField, HideInInspector] private float _blendIn  = 0.2f;
        [SerializeField, HideInInspector] private float _blendOut = 0.2f;

        [AnimatableParameter]
        public Color color = Color.white;

        Color originalColor;
        public override string info {
            get { return "Material Color"; }
        }

        Color  TargetColor {
            get {
                if ( TargetMaterial == null) return Color.white;
                // None uses the material's main colour with no property check.
                switch ( TargetPropertyInfo.PropertySelectionType ) {
                    case SelectionTypes.None:
                        return TargetMaterial.color; 
                    case SelectionTypes.ID:
                        // A missing property reads as white, so the blend would start from white.
                        if (TargetMaterial.HasProperty(TargetPropertyInfo.PropertyID))
                        {
                            return TargetMaterial.GetColor(TargetPropertyInfo.PropertyID);
                        }
                        else
                        {
                            return Color.white;
                        }
                    case SelectionTypes.Name:
                        if (TargetMaterial.HasProperty(TargetPropertyInfo.PropertyName))
                        {
                            return TargetMaterial.GetColor(TargetPropertyInfo.PropertyName);
                        }
                        else
                        {
                            return Color.white;
                        }
                    default:
                        return Color.white;
                }
            }
            set {
                if ( TargetMaterial == null) return;
                switch ( TargetPropertyInfo.PropertySelectionType ) {
                    case SelectionTypes.None:
                        TargetMaterial.color = value;
                        break;
                    case SelectionTypes.ID:
                        if (TargetMaterial.HasProperty(TargetPropertyInfo.PropertyID))
                        {
                            TargetMaterial.SetColor(TargetPropertyInfo.PropertyID, value);
                        }

                        break;
                    case SelectionTypes.Name:
                        if (TargetMaterial.HasProperty(TargetPropertyInfo.PropertyName))
                        {
                            TargetMaterial.SetColor(TargetPropertyInfo.PropertyName, value);
                        }

                        break;
                }
        
            }
        }
        
        
        
        public override float length {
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
            // With a linear ease, start black, color white and weight 0.25 give 0.25 grey every
            // time that weight comes up, unlike the compounding in AnimateMaterialColorEx.
            TargetColor = Easing.Ease(interpolation, originalColor, color, GetClipWeight(time));
        }

        /// <summary>
        /// The material's colour is read before base.DoReset runs, so the stored start is whatever
        /// the material held at that point.
        /// </summary>
        protected override void DoReset() {
            if ( Temporary ) {
                originalColor =TargetColor;
            }

            base.DoReset();
        }

        protected override void DoSet() {
            base.DoSet();
            originalColor =TargetColor;
        }
    }
}
