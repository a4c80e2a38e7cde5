using System.Collections.Generic;
using Google2u;
using UnityEngine;

namespace Galtelio {
    /// <summary>
    /// Holds sheet tables keyed by sheet name. Databases stays null unless CreateDatabase runs.
    /// </summary>
    public class GaltelioDatabaseLoader : MonoBehaviour {
        [SerializeField] private string JsonFileName;

        GaltelioDocument galteLioDocument;
        public Dictionary<string, GaltelioDatabaseTable> Databases;
        

        void Start() {
            
        }

        void Awake()
        {
            LoadDocument();
        }

        private void LoadDocument() {
        }

        /// <summary>
        /// Builds tables the same way as GaltelioDatabase.CreateDatabase; a repeated sheet name
        /// throws.
        /// </summary>
        private void CreateDatabase(GaltelioDocument document) {
            Databases = new Dictionary<string, GaltelioDatabaseTable>();
            foreach (GaltelioSheet galteLioSheet in document.Sheets) {
                Databases.Add(galteLioSheet.Name,new GaltelioDatabaseTable(galteLioSheet));                
            }
        }
    }
}
