/*
 * Reveals the star by clearing InShadows and passing it to the Animator's "InShadows" parameter.
 */
using UnityEngine;

public class Star : MonoBehaviour
{
    Animator anim;
    public bool InShadows = true;

    void Start()
    {
        anim = transform.GetComponent<Animator>();
    }

    public void WinPhase()
    {
        InShadows = false;
        anim.SetBool("InShadows", InShadows);
    }
}
