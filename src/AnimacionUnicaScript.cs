/*
 * Hides its own game object once an animation reports frame 1.
 */
using UnityEngine;



public class AnimacionUnicaScript : MonoBehaviour {

	public void FrameActual (int frame){
		if (frame == 1) {
			gameObject.SetActive(false);
		}
	}
}
