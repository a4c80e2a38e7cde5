using UnityEngine;

/// <summary>
/// Marks a field the inspector shows but does not let the user edit; values are still serialized.
/// </summary>
public class ReadOnlyAttribute : PropertyAttribute
{
}
