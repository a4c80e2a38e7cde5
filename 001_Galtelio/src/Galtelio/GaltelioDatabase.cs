/*
 * Builds a dictionary of sheet tables keyed by sheet name from a list of sheets, loading that list
 * from a JSON file on request. GenerateDatabase reads JSONFile into importedDocument and then
 * calls CreateDatabase. OnEnable calls CreateDatabase directly, rebuilding Tables from the
 * importedDocument list that Unity serializes with the asset, since Unity does not serialize a
 * Dictionary. Initialized is cleared first and set only once a build finishes, and
 * GaltelioDatabaseComponent reads it to decide whether to rebuild.
 */
using System.Collections.Generic;
using System.IO;
using Google2u;
using Newtonsoft.Json;
using UnityEngine;

namespace Galtelio {
    [CreateAssetMenu(fileName = "GaltelioDatabase", menuName = "Galtelio/GaltelioDatabase")]
    public class GaltelioDatabase : ScriptableObject {
        string JSONData;
        public string JSONFile;

        public List<GaltelioSheet> importedDocument;

        public Dictionary<string, GaltelioDatabaseTable> Tables;
        private bool initialized;

        public void ClearData() {
            JSONData = "";
            importedDocument = new List<GaltelioSheet>();
        }

        public void GenerateDatabase() {
            JSONData = File.ReadAllText(JSONFile);
            JsonSerializerSettings setting = new JsonSerializerSettings();
            setting.Formatting = Formatting.Indented;
            setting.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;

            this.importedDocument = JsonConvert.DeserializeObject<List<GaltelioSheet>>(JSONData, setting);
            CreateDatabase();
        }
        
        public bool Initialized {
            get => initialized;
            set => initialized = value;
        }

        public void CreateDatabase() {
            Tables = new Dictionary<string, GaltelioDatabaseTable>();
            foreach (GaltelioSheet sheet in importedDocument) {
                // A repeated sheet name throws here, leaving Tables half-filled and Initialized
                // unchanged.
                Tables.Add(sheet.Name, new GaltelioDatabaseTable(sheet));
            }
            Debug.Log("Database created");
            Initialized = true;
        }
        
        private void OnEnable() {
            Initialized = false;
            CreateDatabase();
        }
    }
}
