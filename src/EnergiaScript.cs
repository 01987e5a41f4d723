/*
 * Sets the FinalEnergia trigger on the Animator on the same GameObject, cached at Start, whenever
 * Animar is called.
 */
using UnityEngine;

public class EnergiaScript : MonoBehaviour
{
    private Animator anim;

    void Start()
    {
        anim = GetComponent<Animator>();
    }

    public void Animar()
    {
        anim.SetTrigger("FinalEnergia");
    }
}
