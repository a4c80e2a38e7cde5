using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A UIGrid that lists all its children, inactive ones too, in order.
/// </summary>
public class UIGridEx : UIGrid
{
    public List<Transform> Childs
    {
        get
        {
            List<Transform> list = new List<Transform>();
            foreach (Transform child in transform)
            {
                list.Add(child);
            }
            return list;
        }
    }
}
