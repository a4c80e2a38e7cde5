namespace UnityEngine {
    /// <summary>
    /// One entry of a UnityDictionary, in a form Unity can serialize.
    /// </summary>
    [System.Serializable]
    public class UnityKeyValuePair<K, V> {
        public UnityKeyValuePair(K key, V value) {
            Key = key;
            Value = value;
        }

        public virtual K Key { get; set; }
        public virtual V Value { get; set; }
    }

    /// <summary>
    /// An entry keyed by name; the name is the serialized field.
    /// </summary>
    [System.Serializable]
    public class UnityNameValuePair<V> : UnityKeyValuePair<string, V> {
        public string name;

        public UnityNameValuePair(string key, V value) : base(key, value) {
        }

        public override string Key {
            get { return name; }
            set { name = value; }
        }
    }
}
