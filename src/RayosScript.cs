/*
 * Hides its object when called with frame 1.
 */
using UnityEngine;

public class RayosScript : MonoBehaviour {
	
	public void FrameActual(int frame){
		if(frame==1){
			gameObject.SetActive(false);
		}
	}
}
