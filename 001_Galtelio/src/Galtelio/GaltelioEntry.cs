/*
 * Holds one row as a map from column name to cell. The constructor pairs cells with names by
 * position: names A,B and cells "1","2" give {A:"1", B:"2"}. Fewer cells leave later columns
 * absent, and more cells than names throw. When the column is missing, GetStringData logs every
 * stored pair and then the lookup throws KeyNotFoundException.
 */
using System.Collections.Generic;
using Google2u;
using UnityEngine;

namespace Galtelio {
    public class GaltelioEntry : IGoogle2uRow {
        public string Sheet;
        public string Id;
        public Dictionary<string, string> Fields;

        public GaltelioEntry(List<string> fieldNames, GaltelioSheetRow galtelioSheetRow, string sheet) {
            Sheet = sheet;
            Id = galtelioSheetRow.Id;
            Fields = new Dictionary<string, string>();
            for (int i = 0; i < galtelioSheetRow.Cols.Count; i++) {
                Fields.Add(fieldNames[i], galtelioSheetRow.Cols[i]);
            }
        }

        public string GetStringData(string in_colID) {
            if (!Fields.ContainsKey(in_colID)) {
                Debug.Log("Entry not found in " + Sheet + " row " + Id + " col " + in_colID);
                foreach (KeyValuePair<string,string> valuePair in Fields) {
                    Debug.Log($"pair {valuePair.Key} {valuePair.Value}");
                }
            }
            return Fields[in_colID];
        }
    }
}
