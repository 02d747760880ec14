/*
 * While dead is 1, shows the gameOver object and counts down five seconds before loading the intro
 * level. Meanwhile it grows the gameOver object over a few frames and slides fader right by six
 * units per frame until fader's local x reaches -14.283.
 */
using UnityEngine;

[System.Serializable]
public class GameOverScreen : UnityEngine.MonoBehaviour
{
    public float countDown = 5.0f;
    public int dead = 0;
    public GameObject gameOver;
    /// <summary>
    /// An int, so halving it runs down to 0 in a fixed number of frames.
    /// </summary>
    public int zoom = 40;
    public Transform fader;

    public GameOverScreen()
    {
        InitializeFields();
    }

    public void Update()
    {
        if (dead == 1)
        {
            this.gameOver.active = true;
            countDown -= UnityEngine.Time.deltaTime;

            // zoom is halved each frame: starting at 40, each scale axis gains 20, 10, 5, 2, 1 and
            // 0, 38 in all, before zoom reaches 0 and this test fails.
            if (countDown > 0 && zoom > 0.1f)
            {
                int step = zoom / 2;

                Vector3 scale = this.gameOver.transform.localScale;
                scale.x += step;
                scale.y += step;
                scale.z += step;
                this.gameOver.transform.localScale = scale;

                zoom /= 2;
            } // end if

            // This call repeats on every frame once countDown is negative, not only on the first.
            if (countDown < 0) Application.LoadLevel("intro");
            // The test reads the local x, but the step below moves the world position.
            if (fader.localPosition.x < -14.283f)
            {
                Vector3 faderPosition = fader.position;
                faderPosition.x = fader.position.x + 6.0f;
                fader.position = faderPosition;
            } // end if
        } // end if
    }

    public void Main()
    {
    }

    internal void InitializeFields()
    {
        countDown = 5.0f;
        dead = 0;
        zoom = 40;
    }
}
