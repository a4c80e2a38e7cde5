using UnityEngine;

/// <summary>
/// Marks a world product that has a counterpart of the same name in the product browser.
/// </summary>
public class ObjectSwitchObject : MonoBehaviour
{
}
