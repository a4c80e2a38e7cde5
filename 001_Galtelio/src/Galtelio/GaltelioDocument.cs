using System.Collections.Generic;

namespace Galtelio {
    /// <summary>
    /// Wrapper around the sheet list that GaltelioDatabaseLoader reads.
    /// </summary>
    public class GaltelioDocument {
        public List<GaltelioSheet> Sheets;
    }
}
