/*
 * Turns one sheet into a dictionary of GaltelioEntry keyed by row Id and serves rows by that Id. A
 * row whose Id repeats an earlier one, or whose entry cannot be built, is logged with its JSON
 * form and skipped, so the first row with a given Id wins.
 */
using System;
using System.Collections.Generic;
using Google2u;
using Newtonsoft.Json;

namespace Galtelio {
    public class GaltelioDatabaseTable : IGoogle2uDB {
        public string Name;
        public List<string> FieldNames;
        public Dictionary<string, GaltelioEntry> Entries;

        public GaltelioDatabaseTable(GaltelioSheet galtelioSheet) {
            Name = galtelioSheet.Name;
            FieldNames = galtelioSheet.ColNames;
            Entries = new Dictionary<string, GaltelioEntry>();
            foreach (GaltelioSheetRow galtelioSheetRow in galtelioSheet.Rows) {
                try {
                    Entries.Add(galtelioSheetRow.Id, new GaltelioEntry(FieldNames, galtelioSheetRow, Name));
                } catch (Exception e) {
                    UnityEngine.Debug.LogError(e.Message + "Sheet " + galtelioSheet.Name + " Row: " +JsonConvert.SerializeObject(galtelioSheetRow));
                }
            }
        }

        public IGoogle2uRow GetGenRow(string in_rowString) {
            return Entries[in_rowString];
        }
    }
}
