using System.Collections.Generic;

namespace UnityEngine {
    /// <summary>
    /// A dictionary kept in a serializable list. Subclasses hold the list: reads go through
    /// KeyValuePairs, writes through SetKeyValuePair.
    /// </summary>
    public abstract class UnityDictionary<K, V> {
        protected abstract List<UnityKeyValuePair<K, V>> KeyValuePairs { get; set; }

        protected abstract void SetKeyValuePair(K k, V v);

        UnityKeyValuePair<K, V> Find(K key) {
            return KeyValuePairs.Find(x => EqualityComparer<K>.Default.Equals(x.Key, key));
        }

        public V this[K key] {
            get {
                var pair = Find(key);
                if (pair == null) throw new KeyNotFoundException(key + " not found");
                return pair.Value;
            }
            set { SetKeyValuePair(key, value); }
        }

        public int Count {
            get { return KeyValuePairs.Count; }
        }

        public bool ContainsKey(K key) {
            return Find(key) != null;
        }

        /// <summary>
        /// Writes the default value, which the subclass takes as removing the key.
        /// </summary>
        public bool Remove(K key) {
            if (!ContainsKey(key)) return false;
            SetKeyValuePair(key, default(V));
            return true;
        }

        public void Clear() {
            KeyValuePairs = null;
        }
    }
}
