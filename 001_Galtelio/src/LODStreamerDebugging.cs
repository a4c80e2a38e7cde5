/*
 * Collects every MeshStreamerLODGroup in the scene into a public list at Start.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public class LODStreamerDebugging : MonoBehaviour
{
    public List<MeshStreamerLODGroup> Streamer;

    void Start()
    {
        Streamer = FindObjectsOfType<MeshStreamerLODGroup>().ToList();
    }
}
