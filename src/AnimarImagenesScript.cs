/*
 * Plays a looping sprite animation on an Image, indexing frames by time since level load.
 */
using UnityEngine;
using UnityEngine.UI;

public class AnimarImagenesScript : MonoBehaviour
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
		// 10 fps at 2.35 s gives 23; 8 sprites wrap it to 7.
		int frame = (int)(Time.timeSinceLevelLoad * this.framesPorSegundo);
		frame %= this.imagenesAnimacion.Length;
		this.imagenActual.sprite = this.imagenesAnimacion[frame];
	}
}
