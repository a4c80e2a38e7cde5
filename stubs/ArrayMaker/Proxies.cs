// Stand-in for ArrayMaker's PlayMakerArrayListProxy and PlayMakerHashTableProxy (PlayMaker ArrayMaker add-on):
// components that hold an ArrayList or a Hashtable for the FSMs of their object.
using System.Collections;
using UnityEngine;

public class PlayMakerArrayListProxy : MonoBehaviour
{
    /// <summary>Tells several proxies on one object apart.</summary>
    public string referenceName = "";
    public ArrayList arrayList = new ArrayList();
}

public class PlayMakerHashTableProxy : MonoBehaviour
{
    public Hashtable _hashTable = new Hashtable();
}
