/*
 * A scene-wide sound player reached through the static Instancia; each public method plays one
 * assigned clip at this object's position.
 */
using UnityEngine;

public class EfectosDeSonidoScript : MonoBehaviour {
    public static EfectosDeSonidoScript Instancia;
    public AudioClip sonidoSalto;
    public AudioClip sonidoPoderBalon;
    public AudioClip sonidoDisparo;
    public AudioClip sonidoArquero;
    public AudioClip sonidoRedGol;
    public AudioClip sonidoSilbato;

    void Awake () {
        // A second copy destroys its own object, so Instancia keeps pointing at the first one.
        if (Instancia != null && Instancia != this) {
            Destroy (this.gameObject);
            return; 
        }
        Instancia = this; 
    }

    public void ReproducirSonidoSalto () {
        ReproducirSonido(sonidoSalto);
    }

    public void ReproducirSonidoPoderBalon () {
        ReproducirSonido(sonidoPoderBalon);
    }

    public void ReproducirSonidoDisparo () {
        ReproducirSonido(sonidoDisparo);
    }

    public void ReproducirSonidoArquero () {
        ReproducirSonido(sonidoArquero);
    }

    public void ReproducirSonidoRedGol () {
        ReproducirSonido(sonidoRedGol);
    }

    public void ReproducirSonidoSilbato () {
        ReproducirSonido(sonidoSilbato);
    }

    void ReproducirSonido (AudioClip clipOriginal) {
        // PlayClipAtPoint creates a temporary audio source for each call, so sounds that overlap
        // do not cut each other off.
        AudioSource.PlayClipAtPoint(clipOriginal, transform.position);  
    }
}
