using UnityEngine;

/// <summary>
/// Ship roll steering. Arrow keys tilt 6 degrees per frame, and the roll eases back 3 degrees per
/// frame toward level within about ±30 degrees.
/// </summary>
[System.Serializable]
public class rotate : UnityEngine.MonoBehaviour
{
    public rotate()
    {
    }

    public void Update()
    {
        float val;
        Vector3 Euler;

        // eulerAngles.z is read in the range 0 to 360, so a left tilt is near 0 to 30 and a right
        // tilt near 330 to 360. These checks clamp values in the gap.
        if (transform.eulerAngles.z > 30)
            if (transform.eulerAngles.z < 320)
            {
                val = 30;
                Euler = transform.eulerAngles;
                Euler.z = val;
                transform.eulerAngles = Euler;
            } // end if

        if (transform.eulerAngles.z < 330)
            if (transform.eulerAngles.z > 30)
            {
                float clampedAngle;
                Vector3 clampedEuler;

                clampedAngle = 330;
                clampedEuler = transform.eulerAngles;
                clampedEuler.z = clampedAngle;
                transform.eulerAngles = clampedEuler;
            } // end if

        // A small left tilt is reduced by 3 each frame. Going below 0 wraps to near 360.
        if (transform.eulerAngles.z <= 30)
        {
            float leveledAngle;
            Vector3 leveledEuler;
            leveledAngle = transform.eulerAngles.z - 3;
            leveledEuler = transform.eulerAngles;
            leveledEuler.z = leveledAngle;
            transform.eulerAngles = leveledEuler;
        } // end if
        // A right tilt is raised by 3 toward 360, which wraps back to level.
        if (transform.eulerAngles.z < 360)
            if (transform.eulerAngles.z > 320)
            {
                float raisedAngle;
                Vector3 raisedEuler;
                raisedAngle = transform.eulerAngles.z + 3;
                raisedEuler = transform.eulerAngles;
                raisedEuler.z = raisedAngle;
                transform.eulerAngles = raisedEuler;
            } // end if

        if (Input.GetKey("left"))
        {
            float leftAngle;
            Vector3 leftEuler;
            leftAngle = transform.eulerAngles.z + 6;
            leftEuler = transform.eulerAngles;
            leftEuler.z = leftAngle;
            transform.eulerAngles = leftEuler;
        } // end if

        if (Input.GetKey("right"))
        {
            float rightAngle;
            Vector3 rightEuler;
            rightAngle = transform.eulerAngles.z - 6;
            rightEuler = transform.eulerAngles;
            rightEuler.z = rightAngle;
            transform.eulerAngles = rightEuler;
        } // end if
    }

    public void Main()
    {
    }
}
