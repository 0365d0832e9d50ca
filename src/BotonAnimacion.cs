/*
 * Gives a UI button a hover look. StartAnim scales it to 1.4 and turns the label red, but only
 * when the Button is interactable. StopAnim and OnEnable restore scale 1 and a white label.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TMPro;

public class BotonAnimacion : MonoBehaviour
{
    public TextMeshProUGUI texto;
    private Image imagen;
    private Button btn;
    private Color c;

    private void OnEnable()
    {
        imagen = gameObject.GetComponent<Image>();
        // The Button must be on this same GameObject, because StartAnim reads its interactable
        // flag.
        btn = gameObject.GetComponent<Button>();
        imagen.gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
        c = texto.color;
        // Only r, g and b change, so the label keeps its alpha.
        c.r = 1;
        c.b = 1;
        c.g = 1;
        texto.color = c;
    }

    public void StartAnim()
    {
        if (btn.interactable)
        {
            imagen.gameObject.transform.localScale = new Vector3(1.4f, 1.4f, 1.4f);
            c = texto.color;
            c.r = 1;
            c.b = 0;
            c.g = 0;
            texto.color = c;
        }
    }
    /// <summary>
    /// Has no interactable check, so it always restores the normal look.
    /// </summary>
    public void StopAnim() 
    {
        imagen.gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
        c = texto.color;
        c.r = 1;
        c.b = 1;
        c.g = 1;
        texto.color = c;
    }
}
