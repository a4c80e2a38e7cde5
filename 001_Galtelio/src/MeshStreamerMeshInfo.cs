/*
 * Serializable pairing of a MeshFilter with a mesh asset's name.
 */
using System;
using UnityEngine;

[Serializable]
public class MeshStreamerMeshInfo
{
    public MeshFilter MeshFilter;
    public string MeshAssetName;
}
