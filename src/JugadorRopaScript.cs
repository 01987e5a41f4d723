using UnityEngine;

/// <summary>
/// Drives every body part's Animator together, so all parts must share the same trigger and
/// parameter names.
/// </summary>
public class JugadorRopaScript : MonoBehaviour {

	//lista de partes del cuerpo
	public Transform[] Hijos;
	public Renderer cuerpoRenderizado;

	//funcion que cambia el estado de todas las partes del cuerpo utilizando un trigger de los existentes
	public void CambiarEstado (string estado) {
		//cogemos la lista de las partes del cuerpo
		for (int i = 0; i < Hijos.Length; i++) {
			//cada una de las partes del cuerpo se comprueba que contiene el componente animator
			Animator script = Hijos[i].GetComponent<Animator>();
			//si contiene el componente animator lo cambian al estado que nos llega por parámetro
			if(script != null){
				// Parts without an Animator are skipped, so a trigger missing from one part's
				// controller affects only that part.
				script.SetTrigger(estado);
			}
		}
	}

	//funcion que cambia la velocidad de animacion de las diferentes partes del cuerpo
	public void CambiarVelocidad (int velocidad) {
		//recorremos las partes del cuerpo
		for (int i = 0; i < Hijos.Length; i++) {
			//comprovamos que tenga el componente animator
			Animator script = Hijos[i].GetComponent<Animator>();
			//si tiene el componente animator le cambiamos la velocidad
			if(script != null){
				// Setting speed to 0 freezes every part on its current frame; the int is widened
				// to float.
				script.speed = velocidad;
			}
		}
	}

	//funcion que dice si el jugador ha desaparecido por detrás de la camara o no
	public bool FueraPantalla(){
		//comprueba si el transform del jugador en el eje x es menor que el de la camara principal
		if (transform.position.x < Camera.main.transform.position.x) {
			//llama a la funcion isvisiblefrom en la que se mira si el jugador es visible para la camara principal
			//la variable cuerpoRenderizado es el cuerpo del jugador
			if(cuerpoRenderizado.IsVisibleFrom(Camera.main)==false){
				//en el caso de que no sea visible se añade 1 a la cantidad de enemigos driblados y se devuelve verdadero
				VariablesGlobalesScript.numDeEnemigosDribleadosTotal = VariablesGlobalesScript.numDeEnemigosDribleadosTotal + 1;
				// The counter goes up on every call that returns true, so callers must stop
				// calling once a player has been counted or it is counted again.
				return true;
			}else{
				//si el jugador sigue visible se devuelve falso para mantener al jugador andando y los animators estables
				return false;
			}
		}else{
			//si x no es menor que el de la camara, se devuelve falso para mantener al jugador andando y los animators estables
			return false;
		}

	}

	//función que cambia el estado por un entero artbitrario de las partes del jugador como ojos o orejas
	//los ojos y orejas como otras partes del cuerpo tienen un componente animator cuyos estados se pueden cambiar
	public void CambiarEstadosInt (string estado,int numEstado,string nombreObjeto) {
		//cambia el estado de esa parte del cuerpo a un int
		//recorre el array de los hijos del jugador
		for (int i = 0; i < Hijos.Length; i++) {
			//comprueba si el nombre del hijo es el que se le pasa por parámetro
			if(Hijos[i].name == nombreObjeto){
				//guarda una copia del objeto animator que tiene
				Animator script = Hijos[i].GetComponent<Animator>();
				//si tiene el component le cambiamos el estado
				if(script != null){
					// Every child whose name matches is changed, so duplicate names all receive
					// the same value.
					script.SetInteger(estado,numEstado);
				}
			}
		}
	}

}
