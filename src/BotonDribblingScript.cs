/*
 * Turns taps or clicks inside a vertical band of world space into jumps for the running player.
 * Input is read only while both habilitar and habilitarPausa are true. esperarHabilitacion starts
 * a countdown in Update that sets habilitarPausa to true again once tiempoEspera seconds have
 * passed.
 */
using UnityEngine;

public class BotonDribblingScript : MonoBehaviour {
    public JugadorCorriendoScript jugadorCorriendoScript;
    public bool habilitar;
    private bool rehabilitar;
    public bool habilitarPausa;
    public float tiempoEspera = 0.2f;
    private float tiempoActual;
    public bool tactil;
    private bool presionoPantalla;
    private float YlimiteBajo = -5f;
    private float YlimiteAlto = 3.1f;
    public bool sinFin;

    void Start(){
        tactil = VariablesGlobalesScript.juegoTactil;
        // In endless mode the band's lower edge rises from -5 to -3 world units, while the upper
        // edge stays at 3.1.
        if (sinFin) {
                YlimiteBajo = -3f;      
        }
    }

    // Update is called once per frame
    void Update () {
        tocandoPantalla();
        if(rehabilitar){
            tiempoActual += Time.deltaTime;
        if(tiempoActual > tiempoEspera){
                habilitarPausa = true;
                rehabilitar = false;
            }
        }
	}

    public void esperarHabilitacion () {
        rehabilitar = true;
        tiempoActual = 0f;
    }

    void tocandoPantalla(){

        if (habilitar & habilitarPausa) {
            
            if (tactil) {
                int toquePantalla = 0;
                // Counts the touches that are still active; ended and canceled touches are not
                // counted.
                foreach(Touch touch in Input.touches){
                    if(touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled ){
                        toquePantalla++;
                    }
                }
                // presionoPantalla latches after a jump, so a held touch jumps only once. In one
                // pass, every touch inside the band calls saltar.
                if(toquePantalla>0 & !presionoPantalla){
                    foreach (Touch touch in Input.touches)
                    {
                        Vector3 mpos =Camera.main.ScreenToWorldPoint(touch.position);
                        if(mpos.y<YlimiteAlto & mpos.y>YlimiteBajo){
                            jugadorCorriendoScript.saltar();
                            presionoPantalla = true;
                        }
                    }
                }
                // The latch clears when any touch ends, even if another finger is still down.
                foreach(Touch touch in Input.touches){
                    if(touch.phase == TouchPhase.Ended ){
                        presionoPantalla = false;
                    }
                }
            }else if(Input.GetMouseButtonDown(0)){
                Vector3 mpos =Camera.main.ScreenToWorldPoint(Input.mousePosition);
                if(mpos.y<YlimiteAlto & mpos.y>YlimiteBajo){
                    jugadorCorriendoScript.saltar();
                }
            }
        }
    }
}
