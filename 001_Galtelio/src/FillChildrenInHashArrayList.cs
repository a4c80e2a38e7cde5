/*
 * At Start, replaces the hash table proxy's contents with a fresh Hashtable and fills it with
 * children of a parent transform, using their names as keys. When recursive is set, every
 * descendant is visited; otherwise only the direct children are.
 */
using System;
using System.Collections;
using UnityEngine;

public class FillChildrenInHashArrayList : MonoBehaviour
{
	public PlayMakerHashTableProxy hashProxy;
	public Transform parentToFindChildren;
	public string findKeyword = "";
    public string splitOperator = "_";
    private bool checkOperator = true;
	public bool recursive;
	private bool checkKeyword = false;

	// Use this for initialization
	private void Start()
	{		
		if (!hashProxy) {
			hashProxy = this.GetComponent<PlayMakerHashTableProxy>();
		}
		if (!parentToFindChildren) {
			parentToFindChildren = this.transform;
		}
		if (!findKeyword.Equals("")) {
			checkKeyword = true;
		}
        if (splitOperator.Equals("")) checkOperator = false;
        if (hashProxy) {
			hashProxy._hashTable = new Hashtable();
			if (recursive) {
				foreach (Transform child in parentToFindChildren) {
					AddObjectRecursive(child);
				}
			} else {
				foreach (Transform child in parentToFindChildren) {
					AddObject(child);
				}
			}
		}
	}
	
	private void AddObjectRecursive(Transform child)
	{
		string name = child.gameObject.name;
		// A child whose name lacks findKeyword returns before recursing, so none of its
		// descendants are visited either.
		if (checkKeyword) {
			if (!name.Contains(findKeyword)) {
				return;
			}
		}

        if (checkOperator && name.Contains(splitOperator))
        {
            // Splitting on the operator characters takes the second piece: with "_",
            // "Room_Kitchen" gives "Kitchen" and "A_B_C" gives "B". A later child with the same
            // key overwrites the earlier one.
            hashProxy._hashTable[name.Split(splitOperator.ToCharArray())[1]] = child.gameObject;
        }
        else
        {
            hashProxy._hashTable[name] = child.gameObject;
        }

        if (child.childCount != 0) {
			foreach (Transform subChild in child) {
				AddObjectRecursive(subChild);
			}
		}
	}

	private void AddObject(Transform child)
	{        
		string name = child.gameObject.name;
		if (checkKeyword) {
			if (!name.Contains(findKeyword)) {
				return;
			}
		}

        if (checkOperator && name.Contains(splitOperator))
        {
            hashProxy._hashTable[name.Split(splitOperator.ToCharArray())[1]] = child.gameObject;
            return;
        }

        hashProxy._hashTable[name] = child.gameObject;
	}
}
