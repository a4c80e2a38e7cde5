/*
 * Holds an inspector-set array of GameObjects and defines no behaviour.
 */
using UnityEngine;

public class DebugTest : MonoBehaviour {

    public GameObject[] DebugObjectState;
}
