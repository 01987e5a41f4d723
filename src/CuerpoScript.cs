/*
 * Forwards the body animation's frame events to the running player script.
 */
using UnityEngine;

public class CuerpoScript : MonoBehaviour {

	public JugadorCorriendoScript  jugadorCorriendoScript ;

	void FrameActualSaltando (int frame){
		jugadorCorriendoScript.FrameActualSaltando (frame);
	}

	void FrameActual (int frame){
		jugadorCorriendoScript.FrameActual (frame);
	}
}
