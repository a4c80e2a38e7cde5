using System.Collections.Generic;
using Google2u;

namespace HutongGames.PlayMaker.Actions
{
    public static class GetDataByRowAndColumn
    {
        /// <summary>
        /// The cell of a row as text. Tables name their columns with a leading underscore ("_Name",
        /// "_de"), which is added to column here. False, with value left as it was, where the table,
        /// the row or the cell is missing or the cell is empty. dbName names the table for the caller.
        /// </summary>
        public static bool TryGetValue(IGoogle2uDB db, string dbName, string column, string row, ref string value)
        {
            string cell;
            try
            {
                // Galtelio tables throw KeyNotFoundException for a missing row or cell; generated
                // ones give a null row or an empty cell.
                IGoogle2uRow found = db?.GetGenRow(row);
                if (found == null)
                {
                    return false;
                }
                cell = found.GetStringData("_" + column);
            }
            catch (KeyNotFoundException)
            {
                return false;
            }
            if (string.IsNullOrEmpty(cell))
            {
                return false;
            }
            value = cell;
            return true;
        }

        /// <summary>
        /// The cell as a bool; false also where it does not parse.
        /// </summary>
        public static bool TryGetValue(IGoogle2uDB db, string dbName, string column, string row, out bool value)
        {
            string text = null;
            value = false;
            return TryGetValue(db, dbName, column, row, ref text) && bool.TryParse(text, out value);
        }
    }
}
