// Stand-in for Google2u's runtime types (Google2u spreadsheet importer): the table and row interfaces
// and the component base that the generated tables and the Galtelio classes implement.
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{
    public interface IGoogle2uRow
    {
        string GetStringData(string colID);
    }

    public interface IGoogle2uDB
    {
        IGoogle2uRow GetGenRow(string in_RowString);
    }

    /// <summary>A table on a GameObject; the importer fills it through AddRowGeneric after Clear.</summary>
    public class Google2uComponentBase : MonoBehaviour
    {
        public virtual void AddRowGeneric(List<string> input) { }
        public virtual void Clear() { }
    }
}
