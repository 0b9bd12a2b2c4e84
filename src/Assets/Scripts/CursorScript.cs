using UnityEngine;

public class CursorScript : MonoBehaviour
{
    public bool hidden = true;
    private float timer = 0;
    // Start is called before the first frame update
    void Start()
    {
        Cursor.visible = false;
    }

    // Update is called once per frame
    void Update()
    {
        if(Input.GetKey(KeyCode.LeftAlt))
        {
            Cursor.visible = true;
            hidden = false;
        }
        if(!hidden)
        {
            // The timer is not reset by holding LeftAlt again, so the cursor hides five seconds
            // after it was first shown.
            timer += Time.deltaTime;
            if (timer > 5f)
            {
                Cursor.visible = false;
                timer = 0;
                hidden = true;
            }

            Debug.Log(timer);
        }
    }
}
