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

        GaltelioDocument galtelioDocument;
        public Dictionary<string, GaltelioDatabaseTable> Databases;
        

        void Start() {
            
        }

        void Awake()
        {
            LoadDocument();
        }

        private void LoadDocument() {
            galtelioDocument = JsonConvert.DeserializeObject<GaltelioDocument>(File.ReadAllText(Path.Combine(Application.streamingAssetsPath, JsonFileName)));
            CreateDatabase(galtelioDocument);
        }

        /// <summary>
        /// Builds tables the same way as GaltelioDatabase.CreateDatabase; a repeated sheet name
        /// throws.
        /// </summary>
        private void CreateDatabase(GaltelioDocument document) {
            Databases = new Dictionary<string, GaltelioDatabaseTable>();
            foreach (GaltelioSheet galtelioSheet in document.Sheets) {
                Databases.Add(galtelioSheet.Name,new GaltelioDatabaseTable(galtelioSheet));                
            }
        }
    }
}
