/*
 * Sets the Animator's "isrunning" flag from the WASD and arrow keys. Key 1 starts a "yay" pose and
 * key 2 ends it; while the pose is on, the movement component on the object found by the name
 * "player" is disabled. The isyaying field records whether the pose is active.
 */
using UnityEngine;

public class animationboi : MonoBehaviour
{

    private Animator animator;
    public bool isyaying = false;

    // Start is called before the first frame update
    void Start()
    {
        animator = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        bool w = Input.GetKey("w");
        bool up = Input.GetKey(KeyCode.UpArrow);
        if (w || up)
        {
            animator.SetBool("isrunning", true);
        }

        bool a = Input.GetKey("a");
        bool left = Input.GetKey(KeyCode.LeftArrow);
        if (a || left)
        {
            animator.SetBool("isrunning", true);
        }

        bool s = Input.GetKey("s");
        bool down = Input.GetKey(KeyCode.DownArrow);
        if (s || down)
        {
            animator.SetBool("isrunning", true);
        }

        bool d = Input.GetKey("d");
        bool right = Input.GetKey(KeyCode.RightArrow);
        if (d || right)
        {
            animator.SetBool("isrunning", true);
        }

        // "isrunning" is cleared only when none of the eight keys is held, so a single key from
        // any check above keeps it true.
        if(!w && !a && !s && !d && !up && !left && !down && !right)
        {
            animator.SetBool("isrunning", false);
        }

        // The 1 and 2 checks exclude only the letter keys, so the pose can start or end while an
        // arrow key is held.
        if(Input.GetKey("1") && !w && !a && !s && !d)
        {
            animator.SetBool("yay", true);
            GameObject.Find("player").GetComponent<movement>().enabled = false;
            isyaying = true;
        }

        if (Input.GetKey("2") && !w && !a && !s && !d)
        {
            animator.SetBool("yay", false);
            GameObject.Find("player").GetComponent<movement>().enabled = true;
            isyaying = false;
        }
    }
}
