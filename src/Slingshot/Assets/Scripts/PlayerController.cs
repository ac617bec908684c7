/*
 * Turns accumulated mouse movement into camera pitch and body yaw, casts a ray along the camera's
 * view each frame to draw a tracer from gun to hit point on fire, then moves the object along its
 * own axes from keyboard axes.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour
{
    /// <summary>
    /// Running sum of mouse axis deltas, never clamped or reset; scaled by turnSpeed into absolute
    /// angles.
    /// </summary>
    public Vector2 turn;
    public float turnSpeed = 3;
    public float speed = 5f;
    public GameObject mainCamera;
    public GameObject gun;
    public float VerticalInput;
    public float HorizontalInput;
    private GameObject currentTracer;
    public GameObject bulletTracer;
    void Start()
    {
        Cursor.lockState = CursorLockMode.Locked;
    }

    void Update()
    {
        turn.y += Input.GetAxis("Mouse Y");
        turn.x += Input.GetAxis("Mouse X");
        // Negated so mouse up tilts the view up: turn.y 10 with turnSpeed 3 gives -30 degrees
        // about x.
        mainCamera.transform.localRotation = Quaternion.Euler(turnSpeed * -turn.y, 0, 0);
        transform.localRotation = Quaternion.Euler(0, turnSpeed * turn.x, 0);

        //Firing a gun
        Vector3 rayOrigin = mainCamera.transform.position;
        Vector3 shootForward = mainCamera.transform.forward;
        Ray ray = new Ray(rayOrigin, shootForward);
        Debug.DrawRay(rayOrigin, shootForward * 10, Color.blue);
        // A tracer spawns only on the press frame and only when the ray hits a collider.
        if (Input.GetButtonDown("Fire1") && Physics.Raycast(ray, out RaycastHit hit) == true )
        {
            currentTracer = Instantiate(bulletTracer);
            currentTracer.GetComponent<LineRenderer>().SetPosition(0, gun.transform.position);
            currentTracer.GetComponent<LineRenderer>().SetPosition(1, hit.point);
        }

        //Movement
        VerticalInput = Input.GetAxis("Vertical");
        HorizontalInput = Input.GetAxis("Horizontal");
        // Translate defaults to local space, so movement follows the current yaw.
        transform.Translate(Vector3.forward * Time.deltaTime * VerticalInput * speed);
        transform.Translate(Vector3.right * Time.deltaTime * HorizontalInput * speed);

    }
}
