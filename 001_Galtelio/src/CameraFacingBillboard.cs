using UnityEngine;

public class CameraFacingBillboard : MonoBehaviour
{
    /// <summary>
    /// The main camera's transform.
    /// </summary>
    public static Transform camera
    {
        get { return Camera.main.transform; }
    }
}
