/*
 * Moves the object along its own forward axis. In the editor or on desktop the Vertical input axis
 * drives it. Elsewhere, one touch moves it forward at 0.1 and two touches move it back at -0.1,
 * scaled by Speed and frame time.
 */
using UnityEngine;

public class CameraBackForward : MonoBehaviour 
{
    public float Speed = 1.0f;

    void Update () 
    {
        float translation = 0;

        if (Application.isEditor || !Application.isMobilePlatform)
        {
            translation= Input.GetAxis("Vertical");
        }
        else
        {
            if (Input.touchCount == 1)
            {
                translation = 0.1f;
            }

            if (Input.touchCount == 2)
            {
                translation = -0.1f;
            }
        }

        transform.Translate(Vector3.forward * translation * Time.deltaTime * Speed);
    }
}
