/*
 * Shows an amount with an "R$" suffix and plays the plus or minus animation: 5 gives "+5R$", -3
 * gives "-3R$", and 0 gives "0R$" with the minus animation.
 */
using UnityEngine;
using TMPro;

public class NuevoDineroAnimScript : MonoBehaviour
{
    public TextMeshProUGUI text;
    public Animator anim;

    public void NuevaAnimacion(int cantidad) 
    {
        if (cantidad > 0)
        {
            text.text = "+" + cantidad + "R$";
            anim.Play("DineroPlus");
        }
        else 
        {
            text.text = cantidad + "R$";
            anim.Play("DineroMinus");
        }
    }
}
