/*
 * Plays the net's goal animation when Animar is called; this needs Start to have cached the
 * Animator first.
 */
using UnityEngine;

public class RedGolScript : MonoBehaviour {
	private Animator anim;
	// Use this for initialization
	void Start () {
		anim=GetComponent<Animator>();
	}
	
	public void Animar () {
		anim.SetTrigger("Gol");
	}
}
