using UnityEngine;

public class MobileScrollFix : MonoBehaviour
{
	// Use this for initialization
	void Start ()
    {
        // Unlocks the cursor once at start; nothing runs per frame.
        Cursor.lockState = CursorLockMode.None;   
	}
	
	// Update is called once per frame
	void Update ()
    {
		
	}
}
