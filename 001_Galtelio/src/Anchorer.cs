/*
 * Keeps this object's transform at the on-screen position of a hot-spot object, as seen through a
 * chosen camera, and refreshes it on enable and every frame. Start caches the hot spot's
 * transform, the camera component and this transform. OnEnable runs before Start, so the first
 * call finds no target and does nothing.
 */
using UnityEngine;

public class Anchorer : MonoBehaviour {

    public bool Round = true;
    public Space Space = Space.Self;
    public GameObject cameraa;
    public GameObject hotSpot;
    public UIRoot UIRoot;

    Transform target;
    Transform mover;
    Camera cameraTarget;
    Vector3 position;

    public GameObject Camera
    {
        get { return cameraa; }
        set { cameraa = value; }
    }
    public GameObject HotSpot
    {
        get { return hotSpot; }
        set { hotSpot = value; }
    }

    // Use this for initialization
    void Start () 
    {
        this.target = this.HotSpot.GetComponent<Transform>();
        this.cameraTarget = this.Camera.GetComponent<Camera>();
        this.mover = GetComponent<Transform>();
        
    }

    void OnEnable()
    {
        DoPosition();
    }

    // Update is called once per frame
    void Update () 
    {
        DoPosition();
    }

    void DoPosition()
    {
        if (target == null)
            return;

        if (cameraTarget == null)
            return;

        // The x and y values are pixels from the bottom-left of the screen, and z is the distance
        // from the camera. All three, including z, are then multiplied by the UI root's
        // pixelSizeAdjustment.
        this.position = cameraTarget.WorldToScreenPoint(target.position);

        if (this.UIRoot != null)
            this.position *= this.UIRoot.pixelSizeAdjustment;

        // Each component is rounded to a whole number, so (120.4, 80.6, 9.7) becomes (120, 81,
        // 10).
        if (Round)
        {
            position.x = Mathf.Round(position.x);
            position.y = Mathf.Round(position.y);
            position.z = Mathf.Round(position.z);
        }

        if (mover != null)
        {
            // World writes the result as a world position. Self, the default, writes it relative
            // to the parent.
            if (Space == Space.World)
                mover.position = position;
            else
                mover.localPosition = position;
        }
    }

}
