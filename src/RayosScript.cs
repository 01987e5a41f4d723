using UnityEngine;

public class RayosScript : MonoBehaviour {
	
	/// <summary>
	/// Animation event. Hiding at frame 1 ends the effect after one pass.
	/// </summary>
	public void FrameActual(int num){
		if(num==1){
			gameObject.SetActive(false);
		}
	}
}
