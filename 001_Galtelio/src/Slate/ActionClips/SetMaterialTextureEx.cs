/*
 * Slate action clip that sets a texture on a Renderer's material and can undo it. Instance mode
 * swaps in a clone of the selected shared material and writes the texture to that clone. Shared
 * mode writes into the shared material itself and keeps the old texture for the reset. A clip
 * longer than zero is temporary: it resets on exit and sets again when entered in reverse. A
 * zero-length clip keeps its change until OnReverse runs.
 */
using UnityEngine;

namespace Slate.ActionClips
{
    [Category("Renderer")]
    public class SetMaterialTextureEx : ActorActionClip<Renderer>
    {
        [SerializeField, HideInInspector]
        private float _length;
        public Texture texture;
        public TargetTypes TargetMaterialType;
        public SelectionTypes MaterialSelectionType;
        public int MaterialID;
        public SelectionTypes TextureSelectionType;
        public int TextureID;
        public string TextureName = "_MainTex";

        /// <summary>
        /// These hold what DoSet replaced so that DoReset can restore it: the old texture in Shared
        /// mode, and the original and cloned materials in Instance mode.
        /// </summary>
        private Texture before;
        private Material sharedMat;
        private Material instanceMat;
        /// <summary>
        /// Set in OnEnter from length, so the reverse and exit steps follow the length the clip had
        /// at its last forward entry.
        /// </summary>
        private bool temporary;

        /// <summary>
        /// None uses the renderer's first shared material, and ID indexes sharedMaterials, so
        /// MaterialID must lie within the material count; Name reads as null and ignores writes.
        /// </summary>
        private Material TargetMaterial
        {
            get
            {
                switch (MaterialSelectionType)
                {
                    case SelectionTypes.None: return actor.sharedMaterial;
                    case SelectionTypes.ID: return actor.sharedMaterials[MaterialID];
                    default: return null;
                }
            }
            set
            {
                switch (MaterialSelectionType)
                {
                    case SelectionTypes.None: actor.sharedMaterial = value; break;
                    case SelectionTypes.ID:
                        {
                            // The whole array is assigned back because changing an element of the
                            // returned array does not reach the renderer.
                            var materials = actor.sharedMaterials;
                            materials[MaterialID] = value;
                            actor.sharedMaterials = materials;
                        }
                        break;
                }
            }
        }

        private Texture TargetTexture
        {
            get
            {
                // TargetMaterial is looked up on each use; when it is null, reads give null and
                // writes do nothing.
                if (TargetMaterial == null)
                {
                    return null;
                }
                switch (TextureSelectionType)
                {
                    case SelectionTypes.None: return TargetMaterial.mainTexture;
                    // ID mode treats TextureID as a shader property ID, such as one from
                    // Shader.PropertyToID, not as a slot index.
                    case SelectionTypes.ID: return TargetMaterial.GetTexture(TextureID);
                    case SelectionTypes.Name: return TargetMaterial.GetTexture(TextureName);
                    default: return null;
                }
            }
            set
            {
                if (TargetMaterial == null)
                {
                    return;
                }
                switch (TextureSelectionType)
                {
                    case SelectionTypes.None: TargetMaterial.mainTexture = value; break;
                    case SelectionTypes.ID: TargetMaterial.SetTexture(TextureID, value); break;
                    case SelectionTypes.Name: TargetMaterial.SetTexture(TextureName, value); break;
                }
            }
        }

        public override string info { get { return string.Format("Set Texture\n{0}", texture ? texture.name : "null"); } }
        public override float length { get { return _length; } set { _length = value; } }

        //Set
        protected override void OnEnter()
        {
            temporary = length > 0;
            DoSet();
        }

        //Set Reverse
        protected override void OnReverseEnter()
        {
            if (temporary)
            {
                DoSet();
            }
        }

        //Reset Reverse
        protected override void OnReverse()
        {
            // Reverse resets even for a zero-length clip, because OnEnter applied the change in
            // every case.
            DoReset();
        }

        //Reset
        protected override void OnExit()
        {
            if (temporary)
            {
                DoReset();
            }
        }

        void DoSet()
        {
            // Instance mode clones the shared material and swaps the clone in, so the shared asset
            // stays unchanged; with no material selected there is nothing to clone. Shared mode
            // writes straight into the shared material and remembers the previous texture for the
            // reset.
            if (TargetMaterialType == TargetTypes.Instance)
            {
                sharedMat = TargetMaterial;
                instanceMat = sharedMat != null ? Instantiate(sharedMat) : null;
                TargetMaterial = instanceMat;
            }
            else
            {
                before = TargetTexture;
            }
            TargetTexture = texture;
        }

        void DoReset()
        {
            // The clone is destroyed before the original shared material goes back into the same
            // slot.
            if (TargetMaterialType == TargetTypes.Instance)
            {
                DestroyImmediate(instanceMat);
                TargetMaterial = sharedMat;
            }
            else
            {
                TargetTexture = before;
            }
        }

        /// <summary>
        /// Simple enumerator for selection type
        /// </summary>
        public enum SelectionTypes
        {
            None,
            ID,
            Name
        }

        /// <summary>
        /// Instance or Shared change
        /// </summary>
        public enum TargetTypes
        {
            Instance,
            Shared
        }
    }
}
