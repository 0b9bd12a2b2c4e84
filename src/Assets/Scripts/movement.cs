/*
 * Moves the CharacterController across the ground relative to the camera's yaw and smoothly turns
 * the object toward the direction of travel.
 */
using UnityEngine;

public class movement : MonoBehaviour
{
    public CharacterController controller;
    
    public float speed = 6f;

    public float smoothvel;
    public float smoothtime = 0.1f;

    public Transform cam;
    // Update is called once per frame

    void Update()
    {
        float horizontal = Input.GetAxisRaw("Horizontal");
        float vertical = Input.GetAxisRaw("Vertical");
        Vector3 direction = new Vector3(horizontal, 0f, vertical).normalized;
        if(direction.magnitude >= 0.1f)
        {
            // The heading is camera-relative: pressing right alone gives Atan2(1, 0) = 90 degrees,
            // and with a camera yaw of 30 the target is 120 degrees.
            float targetangle = Mathf.Atan2(direction.x, direction.z) * Mathf.Rad2Deg + cam.eulerAngles.y;
            float angle = Mathf.SmoothDampAngle(transform.eulerAngles.y, targetangle, ref smoothvel, smoothtime);
            transform.rotation = Quaternion.Euler(0f, angle, 0f);

            Vector3 movedir = Quaternion.Euler(0f, targetangle, 0f) * Vector3.forward;
            controller.Move(movedir.normalized * speed * Time.deltaTime);
        }
    }
}
