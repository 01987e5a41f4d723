/*
 * Sets the main camera's orthographic size once, so an 800×480 layout at 49 pixels per unit fits
 * any screen. The layout height is kept on wider screens and its width on narrower ones.
 */
using UnityEngine;

public class CamaraScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
		float devicesWidth = 800.0f;
		float devicesHeight = 480.0f;
		int anchoEnPixeles = 49;
		float targetAspect = devicesWidth / devicesHeight;
		float windowAspect = (float)Screen.width / (float)Screen.height;

		if (windowAspect >= targetAspect) {
			Camera.main.orthographicSize = devicesHeight / 2.0f / anchoEnPixeles;
		}
		else {
			// For a 4:3 screen, 1.667 / 1.333 = 1.25, so the size grows from about 4.90 to 6.12
			// and the half-width stays near 8.16 units.
			float constantWidthSize = targetAspect / windowAspect;
			Camera.main.orthographicSize = (devicesHeight / 2.0f / anchoEnPixeles) * constantWidthSize;
		}
	}
}
