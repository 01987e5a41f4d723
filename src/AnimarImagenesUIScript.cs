/*
 * Loops a UI Image through its sprites at framesPorSegundo, timed from scene load rather than by
 * counting frames.
 */
using UnityEngine;
using UnityEngine.UI;

public class AnimarImagenesUIScript : MonoBehaviour
{
	public Sprite[] imagenesAnimacion;

	public float framesPorSegundo;

	private Image imagenActual;

	private void Start()
	{
		this.imagenActual = base.GetComponent<Image>();
	}

	private void Update()
	{
		int frame = (int)(Time.timeSinceLevelLoad * this.framesPorSegundo);
		// Wraps the index into range: 4 fps at 3.1 s gives 12, and 5 sprites map that to 2.
		frame %= this.imagenesAnimacion.Length;
		this.imagenActual.sprite = this.imagenesAnimacion[frame];
	}
}
