/*
 * Switches the renderer's material colour between white and red every blinkDelay seconds.
 */
using UnityEngine;

[System.Serializable]
public class blinker : MonoBehaviour {

	public float blinkDelay = 0.5f;
	public float blinkTrigger = 0.5f;
	public int blink = 0;


	// Update is called once per frame
	public void Update () {
		blinkTrigger -= Time.deltaTime;
		if (blinkTrigger < 0 && blink == 0){
			renderer.material.color = Color.white;
			blink = 1;
			blinkTrigger = blinkDelay;
		}
		// When the block above runs, it resets blinkTrigger, so this block can't also fire in that
		// frame.
		if (blinkTrigger < 0 && blink == 1){
			renderer.material.color = Color.red;
			blink = 0;
			blinkTrigger = blinkDelay;
		}
	}
}
