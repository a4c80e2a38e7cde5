/*
 * Looks up rows in one named table of a shared GaltelioDatabase asset. Start builds the asset's
 * tables if they are not built or are empty, then caches the table. GetGenRow repeats the
 * Initialized check and fetches the table again when the cache is null or empty, then indexes by
 * row id, so an unknown tableName or row id throws KeyNotFoundException.
 */
using Google2u;
using Newtonsoft.Json;
using UnityEngine;

namespace Galtelio {
    /// <summary>
    /// Serves rows of one named table from a shared GaltelioDatabase.
    /// </summary>
    public class GaltelioDatabaseComponent : Google2uComponentBase,  IGoogle2uDB {
        [SerializeField] private GaltelioDatabase database;
        [SerializeField] private string tableName;
        private GaltelioDatabaseTable table;

        private void Start() {
            if (!database.Initialized) database.CreateDatabase();
            if (database == null) Debug.Log("WTF ??");
            
            if (database.Tables == null || database.Tables.Count == 0) {
                database.CreateDatabase();
            }
            table = database.Tables[tableName];
        }
        
        public IGoogle2uRow GetGenRow(string in_rowString) {
            if (!database.Initialized) {
                database.CreateDatabase();
            }
            if (table == null || table.Entries.Count == 0) {
                table = database.Tables[tableName];
            }
            return table.Entries[in_rowString];
        }
    }
}
