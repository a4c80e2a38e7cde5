/*
 * Slate clip that eases a material colour from a start value toward color by the clip's weight at
 * each update. TargetColor reads and writes either the main colour or a property picked by ID or
 * name, as set by the inherited PropertySelectionType. DoSet takes the start from the material
 * after the base set runs.
 */
using Slate;
using UnityEngine;

namespace Slate.ActionClips {

    [Category("Renderer")]
    public class AnimateMaterialColorEx : AnimateMaterialProperty {

        /// <summary>
        /// Backing stores for the length, blendIn and blendOut overrides, defaulting to a length of
        /// 1 with a 0.2 blend on each side.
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

        /// <summary>
        /// A null material reads as white and ignores writes; a selection type outside the three
        /// cases reads white and writes nothing.
        /// </summary>
        Color  TargetColor {
            get {
                if ( TargetMaterial == null) return Color.white;
                switch ( PropertySelectionType ) {
                    case SelectionTypes.None:
                        return TargetMaterial.color; 
                    case SelectionTypes.ID:
                        return TargetMaterial.GetColor( PropertyID );
                    case SelectionTypes.Name:
                        return TargetMaterial.GetColor( PropertyName);
                    default:
                        return Color.white;
                }
            }
            set {
                if ( TargetMaterial == null) return;
                switch ( PropertySelectionType ) {
                    case SelectionTypes.None:
                        TargetMaterial.color = value;
                        break;
                    case SelectionTypes.ID:
                        TargetMaterial.SetColor(PropertyID, value);
                        break;
                    case SelectionTypes.Name:
                        TargetMaterial.SetColor(PropertyName, value);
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
            TargetColor = Easing.Ease(interpolation, originalColor, color, GetClipWeight(time));
            // When not Temporary, the written colour becomes the next start, so blends compound:
            // with a linear ease, weight 0.5 each frame from black toward white gives 0.5 grey,
            // then 0.75.
            if ( Temporary == false ) {
                originalColor = TargetColor;
            }
        }

        protected override void DoSet()
        {
            base.DoSet();
            originalColor = TargetColor;
        }
        
        
    }
}
