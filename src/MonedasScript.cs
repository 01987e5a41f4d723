/*
 * Shows the coin total and runs a chain of earned coins, one at a time. Start reveals as many
 * `monedas` entries as `monedasGanadas` and sets only the first one moving. Each coin that
 * collides here adds its `valor` to the label, is hidden, and starts the next coin.
 * `monedasGanadas` must not exceed `monedas.Length`.
 */
using UnityEngine;
using UnityEngine.UI;

public class MonedasScript : MonoBehaviour {

	public Text monedasText;
	public MoneditasScript[] monedas;
	public MoneditasScript monedaOro;
	int numMoneda;

	// Use this for initialization
	void Start () {
		monedasText.text = VariablesGlobalesScript.monedas.ToString();
		if (VariablesGlobalesScript.monedasGanadas > 0) {
			for (int i = 0; i < VariablesGlobalesScript.monedasGanadas; i++) {
				monedas [i].gameObject.SetActive (true);
				if (i == 0) {
					numMoneda = 0;
					monedas [i].iniciar = true; 
				}
			}
		}
	}

	public void incrementarMonedaOro(){
		monedaOro.gameObject.SetActive (true);
		monedaOro.iniciar = true;
		VariablesGlobalesScript.monedasGanadas = 0;
		// The gold coin adds 40 only to the stored total and not to the label, then clears the
		// earned count.
		VariablesGlobalesScript.monedas += 40;
	}

	void incrementarMonedas(int incremento){
		// The label is parsed back as an int, so it must always hold a plain integer; the stored
		// total is untouched here.
		monedasText.text = (int.Parse (monedasText.text) + incremento).ToString ();
	}

	void OnCollisionEnter2D(Collision2D coll) {
		if (coll.transform.GetComponent<MoneditasScript>() != null) {
			incrementarMonedas (coll.transform.GetComponent<MoneditasScript> ().valor);
			coll.gameObject.SetActive (false);
			// With `monedasGanadas` = 3, `numMoneda` goes 0→1→2, and after the third hit 2 < 2
			// stops the chain.
			if (numMoneda < VariablesGlobalesScript.monedasGanadas-1) {
				numMoneda += 1;
				monedas [numMoneda].iniciar = true;
			}
		}
		
	}
}
