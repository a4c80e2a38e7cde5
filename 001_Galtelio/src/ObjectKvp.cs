/*
 * Concrete serializable pair and dictionary types for UnityEngine.Object values, which keep their
 * entries in a List<ObjectKvp> field.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public sealed class ObjectKvp : UnityNameValuePair<Object>
{
	public Object value;
	public override Object Value {
		get {
			return value;
		}
		set {
			this.value = value;
		}
	}

	public ObjectKvp(string key, Object value) : base(key, value)
	{

	}
}

[System.Serializable]
public class ObjectDictionary : UnityDictionary<Object>
{
	public List<ObjectKvp> values;

	/// <summary>
	/// Assigning null yields an empty list; otherwise each pair is rebuilt as a new ObjectKvp.
	/// </summary>
	protected override List<UnityKeyValuePair<string, Object>> KeyValuePairs {
		get {
			return values.ConvertAll<UnityKeyValuePair<string,Object>> ((ObjectKvp x) => x);
		}
		set {
			if (value == null) {
				values = new List<ObjectKvp>();
			} else {
				values = value.ConvertAll<ObjectKvp> ((UnityKeyValuePair<string,Object> x) => new ObjectKvp(x.Key, x.Value));
			}
		}
	}

	/// <summary>
	/// For an existing key, null removes the entry and any other value replaces it; an unknown key
	/// is appended.
	/// </summary>
	protected override void SetKeyValuePair(string k, Object v)
	{ 
		int idx = values.FindIndex ((ObjectKvp x) => x.Key == k);
		if (idx != -1) {
			if (v == null) {
				values.RemoveAt (idx);
			} else {
				values [idx] = new ObjectKvp (k, v);
			}
		} else {
			values.Add (new ObjectKvp (k, v));
		}
	}
}
