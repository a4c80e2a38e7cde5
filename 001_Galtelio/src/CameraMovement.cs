/*
 * Moves a camera between a world view of products and a browser view of scaled copies of them,
 * paired by GameObject name. Update handles clicks on colliders tagged Target or named Lupe, which
 * pick products and switch modes. OpenBrowser and OpenWorld carry the camera across by keeping its
 * offset from the product, scaled by the browser product's localScale.x. Each frame the camera
 * eases toward wantedPosition and a look rotation or fixed tilt. With nothing selected, it pans by
 * mouse drag and zooms along the cursor ray with the scroll wheel.
 */
using UnityEngine;

public class CameraMovement : MonoBehaviour {

    public Vector3 wantedPosition = Vector3.zero;
    /// <summary>
    /// Rotation the browser product eases back to after OpenBrowser gives it the world product's
    /// rotation.
    /// </summary>
    public Quaternion wantedBrowserProductRotation = Quaternion.identity;
    public Transform browser;
    public Transform worldProducts;
    public Transform target;
    public Transform browserTarget;
    public bool world = true;
    /// <summary>
    /// With no target, keeps the camera flying to wantedPosition after OpenWorld until it is within
    /// 1 unit or the user clicks twice.
    /// </summary>
    public bool animate;
    Vector3 lastMousePos = Vector3.zero;

    /// <summary>
    /// The first frame the button is held only records lastMousePos, so a drag starts without a
    /// jump.
    /// </summary>
    bool mouseDown;
    Plane groundPlane;
    RaycastHit hit;
    float hitDistance;
    Ray mouseRay;
    public Vector3 mouseMovement;

	void Start () {
        wantedPosition = transform.position;
        groundPlane = new Plane(new Vector3(0,1,0), Vector3.zero);
	}

    /// <summary>
    /// Needs target and browserTarget set first. The camera keeps its offset to the product,
    /// scaled: 10 units from target with a localScale.x of 0.5 puts it 5 units from browserTarget.
    /// The browser product first takes the world product's rotation, then eases back to its own in
    /// Update.
    /// </summary>
    void OpenBrowser()
    {
        wantedBrowserProductRotation = browserTarget.rotation;
        browserTarget.rotation = target.rotation;
        transform.position = browserTarget.position - (target.position - transform.position) * browserTarget.localScale.x;

        wantedPosition = browserTarget.parent.Find("LookPos").position;
    }
    void OpenWorld()
    {
        // The inverse of OpenBrowser: the offset is divided by the scale, so 5 units becomes 10
        // again. target is read before it is cleared, so callers must set it first; clearing it
        // starts the free fly-in.
        transform.position = target.position - (browserTarget.position - transform.position) / browserTarget.localScale.x;
        wantedPosition = target.Find("LookPos").position;
        target = null;
        animate = true;
        clickCount = 0;

    }


    Vector3 computeWorldPosition()
    {
        mouseRay = GetComponent<Camera>().ScreenPointToRay(Input.mousePosition);
        groundPlane.Raycast(mouseRay, out hitDistance);
        return mouseRay.GetPoint(hitDistance);
    }

    void GetBrowserTarget(ObjectSwitchObject product)
    {
        // The browser's product has the world product's name.
        browserTarget = browser.Find(product.name);
    }


    // Update is called once per frame
    private int clickCount;
    void Update()
    {

        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit))
            {

                // In the world, a second click on the selected product opens the browser, and a
                // click on another product selects it and flies to its DemoPos child. In the
                // browser, any product click returns to the world, first finding the same-named
                // world product under worldProducts.
                if (hit.collider.gameObject.tag == "Target")
                {
                    if (world)
                    {
                        if (target && target == hit.collider.transform)
                        {
                            world = false;
                            OpenBrowser();
                        }
                        else
                        {
                            target = hit.transform;
                            GetBrowserTarget(target.GetComponent<ObjectSwitchObject>());
                            wantedPosition = target.Find("DemoPos").position;
                        }
                    }
                    else
                    {
                        if (browserTarget && browserTarget == hit.collider.transform)
                        {
                            world = true;
                            OpenWorld();
                        }
                        else
                        {
                            browserTarget = hit.transform;
                            target = worldProducts.Find(browserTarget.gameObject.name);
                            world = true;
                            OpenWorld();
                        }
                    }
                }
                else if (hit.collider.gameObject.name == "Lupe")
                {
                    // A Lupe sits under a product, so its parent becomes the target and the
                    // browser opens directly.
                    target = hit.transform.parent;
                    GetBrowserTarget(target.GetComponent<ObjectSwitchObject>());
                    world = false;
                    OpenBrowser();
                }
            }
        }

        if (world)
        {
            if (target)
            {
                transform.position = Vector3.Lerp(transform.position, wantedPosition, Time.deltaTime * 2);
                // Look at the target
                var wantedRotation = Quaternion.LookRotation(target.position - transform.position);
                transform.rotation = Quaternion.Lerp(transform.rotation, wantedRotation, Time.deltaTime * 5);

                if (Input.GetButtonDown("ESC"))
                {
                    this.target = null;
                    return;
                }
            }
            else
            {
                this.transform.rotation = Quaternion.Lerp(this.transform.rotation, Quaternion.Euler(new Vector3(60, 0, 0)), Time.deltaTime * 5);
                if (animate)
                {
                    if (Vector3.Distance(transform.position, wantedPosition) > 1)
                    {
                        transform.position = Vector3.Lerp(transform.position, wantedPosition, Time.deltaTime * 2);

                        if (Input.GetMouseButtonDown(0))
                        {
                            clickCount++;
                            if (clickCount == 2)
                            {
                                animate = false;
                            }
                        }
                    }
                    else
                    {
                        animate = false;
                    }

                }

                if (Input.GetMouseButton(0))
                {
                    if (mouseDown)
                    {
                        // The delta is last minus current ground point, so the scene follows the
                        // cursor. Its z moves into y, which adds half along (0,1,1): a ground
                        // delta of (1, 0, 2) moves the camera by (1, 1, 1).
                        mouseMovement = lastMousePos - computeWorldPosition();
                        mouseMovement.y = mouseMovement.z;
                        mouseMovement.z = 0;
                        transform.position = transform.position + new Vector3(1, 0, 0) * mouseMovement.x + 0.5f * new Vector3(0, 1, 1) * mouseMovement.y;
                    }
                    else
                    {
                        mouseDown = true;
                    }
                    lastMousePos = computeWorldPosition();
                }
                else
                {
                    mouseDown = false;
                }

                var ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                // Zoom follows the ray under the cursor, scaled by 10 here and by 5 in the
                // browser.
                transform.position += ray.direction * Input.GetAxis("Mouse ScrollWheel") * 10;
            }

        }
        else
        {
            if (browserTarget)
            {
                browserTarget.rotation = Quaternion.Lerp(browserTarget.rotation, wantedBrowserProductRotation, Time.deltaTime * 1);
                transform.position = Vector3.Lerp(transform.position, wantedPosition, Time.deltaTime * 2);

                var wantedRotation = Quaternion.LookRotation(browserTarget.position - transform.position);
                transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.Euler(new Vector3(75, 0, 0)), Time.deltaTime * 5);

                if (Input.GetButtonDown("ESC"))
                {
                    this.browserTarget = null;
                }
            }
            else
            {
                if (Input.GetMouseButton(0))
                {
                    if (mouseDown)
                    {
                        mouseMovement = lastMousePos - computeWorldPosition();
                        mouseMovement.y = mouseMovement.z;
                        mouseMovement.z = 0;
                        // A 90° turn about x maps the (x, y, 0) delta to (x, 0, y), so browser
                        // panning stays horizontal.
                        transform.position = transform.position + Quaternion.Euler(Vector3.right * 90) * mouseMovement;
                    }
                    else
                    {
                        mouseDown = true;
                    }
                    lastMousePos = computeWorldPosition();
                }
                else
                {
                    mouseDown = false;
                }

                var ray = Camera.main.ScreenPointToRay(Input.mousePosition);

                transform.position += ray.direction * Input.GetAxis("Mouse ScrollWheel") * 5;


            }

        }
    }
}
