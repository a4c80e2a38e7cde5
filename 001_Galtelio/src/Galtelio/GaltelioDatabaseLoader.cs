using System.Collections.Generic;
using System.IO;
using Google2u;
using Newtonsoft.Json;
using UnityEngine;

namespace Galtelio {
    /// <summary>
    /// Holds sheet tables keyed by sheet name, read at Awake from the JSON file JsonFileName in
    /// StreamingAssets.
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
            galteLioDocument = JsonConvert.DeserializeObject<GaltelioDocument>(File.ReadAllText(Path.Combine(Application.streamingAssetsPath, JsonFileName)));
            CreateDatabase(galteLioDocument);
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
