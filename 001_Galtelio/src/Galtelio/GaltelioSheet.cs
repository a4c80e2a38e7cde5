/*
 * Sheet shape read from JSON; each row's Cols align by index with ColNames.
 */
using System.Collections.Generic;

namespace Galtelio {
    [System.Serializable]
    public class GaltelioSheet {
        public string Name;
        public List<string> ColNames;
        public List<GaltelioSheetRow> Rows;
    }
}
