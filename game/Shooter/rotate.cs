/*
 * Banks the object about z with the left and right keys, 6 degrees per key per frame. Before the
 * keys are read, each frame clamps the roll to 30 degrees either way (30 or 330) and eases it 3
 * degrees back toward level.
 */
using UnityEngine;

[System.Serializable]
public class rotate : UnityEngine.MonoBehaviour
{
    public rotate()
    {
    }

    public void Update()
    {
        // eulerAngles.z is read in the range 0 to 360, so a value between 30 and 320 is a left
        // tilt past the limit and is pulled back to 30. The range from 320 to 330 is handled next
        // and set to 330.
        if (transform.eulerAngles.z > 30)
            if (transform.eulerAngles.z < 320)
            {
                Vector3 angles = transform.eulerAngles;
                angles.z = 30;
                transform.eulerAngles = angles;
            } // end if

        if (transform.eulerAngles.z < 330)
            if (transform.eulerAngles.z > 30)
            {
                Vector3 angles = transform.eulerAngles;
                angles.z = 330;
                transform.eulerAngles = angles;
            } // end if

        // A left tilt of up to 30 drops by 3 per frame, so 10 becomes 7, 4 and 1. A right tilt
        // above 320 rises by 3 per frame toward 360.
        if (transform.eulerAngles.z <= 30)
        {
            Vector3 angles = transform.eulerAngles;
            angles.z = transform.eulerAngles.z - 3;
            transform.eulerAngles = angles;
        } // end if
        if (transform.eulerAngles.z < 360)
            if (transform.eulerAngles.z > 320)
            {
                Vector3 angles = transform.eulerAngles;
                angles.z = transform.eulerAngles.z + 3;
                transform.eulerAngles = angles;
            } // end if

        // Input is applied after the easing, so holding left nets +3 per frame: 10 goes to 13.
        // Anything pushed past 30 is clamped on the next frame.
        if (Input.GetKey("left"))
        {
            Vector3 angles = transform.eulerAngles;
            angles.z = transform.eulerAngles.z + 6;
            transform.eulerAngles = angles;
        } // end if

        if (Input.GetKey("right"))
        {
            Vector3 angles = transform.eulerAngles;
            angles.z = transform.eulerAngles.z - 6;
            transform.eulerAngles = angles;
        } // end if
    }

    public void Main()
    {
    }
}
