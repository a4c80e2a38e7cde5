/*
 * One row: Id becomes its table key, and Cols hold cells in column order.
 */
using System.Collections.Generic;

namespace Galtelio {
    [System.Serializable]
    public class GaltelioSheetRow {
        public string Id;
        public List<string> Cols;
    }
}
