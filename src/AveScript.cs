using UnityEngine;

public class AveScript : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
		// Deactivates for good once the main camera no longer sees it.
		if (! GetComponent<Renderer>().IsVisibleFrom(Camera.main)){
			transform.gameObject.SetActive(false);	
		}
	}
}
