/*
 * Each frame, adds gravity to a vertical velocity and applies it through the CharacterController.
 * Space starts a jump only when the player is grounded, and the animator's "isjumping" flag
 * follows.
 */
using UnityEngine;

public class jump : MonoBehaviour
{
    public bool groundedPlayer = true;
    public float jumpHeight = 1f;
    private float gravityValue = -9.81f;
    public CharacterController controller;
    public Vector3 playerVelocity;
    public Animator animator;

    // Update is called once per frame
    void Update()
    {
        if(controller.isGrounded && playerVelocity.y < 0)
        {
            playerVelocity.y = 0f;
            groundedPlayer = true;
            animator.SetBool("isjumping", false);
        }

        if (Input.GetKey("space") && groundedPlayer)
        {
            // Launch speed is sqrt(jumpHeight * -3 * gravityValue); with the defaults that is
            // sqrt(29.43), about 5.42 per second.
            playerVelocity.y += Mathf.Sqrt(jumpHeight * -3.0f * gravityValue);
            groundedPlayer = false;
            animator.SetBool("isjumping", true);
        }

        playerVelocity.y += gravityValue * Time.deltaTime;
        controller.Move(playerVelocity * Time.deltaTime);
        groundedPlayer = controller.isGrounded;
    }
}
