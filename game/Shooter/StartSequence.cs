/*
 * Runs the opening intro. After a half-second wait it slides ready in from the side, then blinks
 * its material between white and red. After 2.5 more seconds it shows startobj, switches on the
 * camera, ship and both shooters, and grows start. Five seconds after the wait, doubleCheck drops
 * to 0, both intro objects are destroyed, and from then on Update only counts begin down.
 */
using UnityEngine;

[System.Serializable]
public class StartSequence : UnityEngine.MonoBehaviour
{
    public behavior camera;
    public rotater ship;
    public shooter dummy1;
    public shooter dummy2;
    public GameObject startobj;
    public GameObject readyobj;

    public Transform ready;
    public Renderer readyColor;
    public float readydist = 222.0f;
    public float blinkDelay = 0.5f;
    /// <summary>
    /// Counts down from blinkDelay between colour swaps. It starts running when begin expires, so
    /// the first swap needs both the slide to finish and half a second to pass.
    /// </summary>
    public float blinkTrigger;
    public int blink = 0;

    public Transform start;
    public int startDist = 100;
    public float startDelay = 2.5f;
    public float startTrigger;
    public float begin = 0.5f;
    public float end = 5.0f;
    /// <summary>
    /// 1 while the intro runs. It is set to 0 once end expires, so the destroyed objects are never
    /// touched again.
    /// </summary>
    public int doubleCheck = 1;

    public StartSequence()
    {
        InitializeFields();
    }

    public void Update()
    {
        begin -= UnityEngine.Time.deltaTime;

        // begin keeps falling after the intro ends, so this check is what gates all the work; the
        // other timers start only after begin is negative.
        if (doubleCheck == 1 && begin < 0)
        {
            startTrigger -= UnityEngine.Time.deltaTime;
            blinkTrigger -= UnityEngine.Time.deltaTime;
            end -= UnityEngine.Time.deltaTime;

            if (end < 0)
            {
                doubleCheck = 0;
                UnityEngine.Object.Destroy(startobj, 0.0f);
                UnityEngine.Object.Destroy(readyobj, 0.0f);
            } // end if

            if (readydist > 0.1f)
            {
                Vector3 readyPosition = ready.position;
                // Each frame moves ready by half the remaining distance: from 222, the steps are
                // 111, 55.5, 27.75 and so on, adding up to almost 222. After nine halvings
                // readydist is about 0.43, under 0.5, so blinking can start. After twelve it is
                // about 0.05 and the movement stops.
                readyPosition.x = ready.position.x + readydist / 2;
                ready.position = readyPosition;
                readydist /= 2;
            } // end if

            if (readydist < 0.5f && blinkTrigger < 0 && blink == 0)
            {
                readyColor.material.color = Color.white;
                blink = 1;
                blinkTrigger = blinkDelay;
            } // end if

            // The branch above has just reset blinkTrigger to 0.5, so this one cannot also run in
            // the same frame and undo the colour change.
            if (readydist < 0.5f && blinkTrigger < 0 && blink == 1)
            {
                readyColor.material.color = Color.red;
                blink = 0;
                blinkTrigger = blinkDelay;
            } // end if

            // Once startTrigger runs out, these flags are written again on every frame until end
            // expires.
            if (startTrigger < 0)
            {
                startobj.active = true;
                camera.Enabled = 1;
                ship.Enabled = 1;
                dummy1.go = 1;
                dummy2.go = 1;

                if (startDist > 0.1f)
                {
                    // startDist is an int, so the steps are 50, 25, 12, 6, 3, 1 and 0, growing
                    // each axis by 97 in all before startDist reaches 0.
                    int startStep = startDist / 2;

                    Vector3 scale = start.localScale;
                    scale.x += startStep;
                    scale.y += startStep;
                    scale.z += startStep;
                    start.localScale = scale;

                    startDist /= 2;
                } // end if
            } // end if
        } // end if
    }

    public void Main()
    {
    }

    internal void InitializeFields()
    {
        readydist = 222.0f;
        blinkDelay = 0.5f;
        blinkTrigger = blinkDelay;
        blink = 0;
        startDist = 100;
        startDelay = 2.5f;
        startTrigger = startDelay;
        begin = 0.5f;
        end = 5.0f;
        doubleCheck = 1;
    }
}
