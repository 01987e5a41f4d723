/*
 * Handles the Escape key (the Android back button): opcion 1 quits, 2 pauses through PausaScript,
 * 3 calls EsconderMostrarScript.ModificarObjetos, and any other value does nothing.
 */
using UnityEngine;

public class AtrasScript : MonoBehaviour
{
	public int opcion;

	public PausaScript pausa;

	public EsconderMostrarScript esconderMostrar;

	private void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			if (this.opcion == 1)
			{
				Application.Quit();
			}
			if (this.opcion == 2)
			{
				this.pausa.PausarJuego();
			}
			if (this.opcion == 3)
			{
				this.esconderMostrar.ModificarObjetos();
			}
		}
	}
}
