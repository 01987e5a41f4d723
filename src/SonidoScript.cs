using UnityEngine;

public class SonidoScript : MonoBehaviour {

	/// <summary>
	/// Slider runs from 0 to 10 and maps to AudioListener.volume from 0 to 1, so a value of 7 gives
	/// 0.7.
	/// </summary>
	private float valorSlider;

	// Use this for initialization
	void Start () {
		valorSlider = AudioListener.volume * 10f;
	}
	
	// OnGUI is called for rendering and handling GUI events.
	void OnGUI () {
		valorSlider = GUI.HorizontalSlider(new Rect(Screen.width/2 + Screen.width / 8 + 5, Screen.height/2 + Screen.height/12 + 5, Screen.width/4.5f, 30), valorSlider, 0f, 10f);
	}

	// Update is called once per frame
	void Update () {
		AudioListener.volume = valorSlider / 10;
	}
}
