/*
 * Shorthand for a UnityDictionary with string keys; adds no members of its own.
 */
namespace UnityEngine {
    public abstract class UnityDictionary<V> : UnityDictionary<string, V> {
    }
}
