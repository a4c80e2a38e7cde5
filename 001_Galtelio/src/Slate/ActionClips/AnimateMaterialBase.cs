using Slate;
using UnityEngine;

namespace Slate.ActionClips {

    /// <summary>
    /// The material handling of the material clips, as SetMaterialTextureEx does it with an instance:
    /// DoSet swaps a copy of the renderer's material in, and DoReset puts the shared one back. A clip
    /// with a length is Temporary: it resets when it exits or is rewound; one without keeps its
    /// change until it is rewound before its start.
    /// </summary>
    public abstract class AnimateMaterialBase : ActorActionClip<Renderer> {

        public enum SelectionTypes {
            None,
            ID,
            Name
        }

        public EaseType interpolation = EaseType.QuadraticInOut;

        private Material sharedMat;
        private Material instanceMat;

        /// <summary>
        /// The copy being animated; null outside the clip or when the material is not animated.
        /// </summary>
        protected Material TargetMaterial {
            get { return instanceMat; }
        }

        protected bool Temporary { get; private set; }

        /// <summary>
        /// Whether the clip animates this material at all.
        /// </summary>
        protected virtual bool Animates(Material material) {
            return true;
        }

        protected override void OnEnter() {
            Temporary = length > 0;
            DoSet();
        }

        protected override void OnReverseEnter() {
            if ( Temporary ) DoSet();
        }

        protected override void OnExit() {
            if ( Temporary ) DoReset();
        }

        protected override void OnReverse() {
            DoReset();
        }

        protected virtual void DoSet() {
            sharedMat = actor.sharedMaterial;
            instanceMat = sharedMat != null && Animates(sharedMat) ? Instantiate(sharedMat) : null;
            if ( instanceMat != null ) actor.sharedMaterial = instanceMat;
        }

        protected virtual void DoReset() {
            if ( instanceMat == null ) return;
            // The copy is destroyed before the shared material goes back, so no set leaks one.
            DestroyImmediate(instanceMat);
            actor.sharedMaterial = sharedMat;
        }
    }
}
