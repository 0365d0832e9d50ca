/*
 * Shows a four-slot inventory bar that fades in and slides up when shown, then back down after
 * about four seconds, and highlights the slot the inventory reports as active. Update drives
 * visibility from the Tiempo timer, which is reset by the extra input while the player can move,
 * or by ActualizarUI. ActualizarUI reads the InventoryScript taken from MasterPlayer in Start, so
 * it needs Start to have run first. It toggles each fill image by whether its slot holds something
 * and restyles the slot frames.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIInventory : MonoBehaviour
{
    public InputManager input;
    public MasterPlayer master;
    InventoryScript inv;
    RectTransform rect;
    /// <summary>
    /// Each Slot image has a matching Fill image that is given the same colour in every assignment
    /// here, so the two fade and highlight together.
    /// </summary>
    public Image Linea1, Linea2, Linea3, Slot1, Fill1, Slot2, Fill2, Slot3, Fill3, Slot4, Fill4;
    /// <summary>
    /// Working copies only: lineaColor and color1 to color4 are read back from the images at each
    /// fade step, so they carry nothing between frames.
    /// </summary>
    Color lineaColor, color1, color2, color3, color4, colorBlanco, colorAmarillo;
    Vector3 PosicionArriba;
    Vector3 PosicionAbajo;
    public float Tiempo;

    // Start is called before the first frame update
    void Start()
    {
        rect = gameObject.GetComponent<RectTransform>();
        inv = master.inv;
        colorBlanco = Color.white;
        colorAmarillo = Color.yellow;
        PosicionArriba = new Vector3(774.9999f, -480f, 0);
        PosicionAbajo = new Vector3(774.9999f, -545.5f, 0f);
    }

    // Update is called once per frame
    void Update()
    {
        if (input.extra && master.move.canMove)
        {
            Tiempo = 0f;
        }

        if (Tiempo < 4f)
        {
            Tiempo += Time.deltaTime * 1f;

            // Linea1's alpha stands for the whole bar. Each slot keeps its own RGB, white or
            // yellow, and only its alpha changes.
            if (Linea1.color.a < 0.9999f)
            {
                lineaColor = Linea1.color;
                color1 = Slot1.color;
                color2 = Slot2.color;
                color3 = Slot3.color;
                color4 = Slot4.color;
                lineaColor.a += Time.deltaTime * 1f;
                color1.a += Time.deltaTime * 1f;
                color2.a += Time.deltaTime * 1f;
                color3.a += Time.deltaTime * 1f;
                color4.a += Time.deltaTime * 1f;
                Linea1.color = lineaColor;
                Linea2.color = lineaColor;
                Linea3.color = lineaColor;
                Slot1.color = color1;
                Fill1.color = color1;
                Slot2.color = color2;
                Fill2.color = color2;
                Slot3.color = color3;
                Fill3.color = color3;
                Slot4.color = color4;
                Fill4.color = color4;
            }
        }
        else if (Linea1.color.a > 0.0001f)
        {
            lineaColor = Linea1.color;
            color1 = Slot1.color;
            color2 = Slot2.color;
            color3 = Slot3.color;
            color4 = Slot4.color;
            lineaColor.a -= Time.deltaTime * 1f;
                color1.a -= Time.deltaTime * 1f;
                color2.a -= Time.deltaTime * 1f;
                color3.a -= Time.deltaTime * 1f;
                color4.a -= Time.deltaTime * 1f;
                Linea1.color = lineaColor;
                Linea2.color = lineaColor;
                Linea3.color = lineaColor;
                Slot1.color = color1;
                Fill1.color = color1;
                Slot2.color = color2;
                Fill2.color = color2;
                Slot3.color = color3;
                Fill3.color = color3;
                Slot4.color = color4;
                Fill4.color = color4;
        }

        // The bar is fully raised once Linea1's alpha reaches 0.5; at alpha 0 it sits at the lower
        // position.
        float interp = Mathf.InverseLerp(0f, 0.5f, Linea1.color.a);
        rect.transform.localPosition = Vector3.Lerp(PosicionAbajo, PosicionArriba, interp);
    }

    public void ActualizarUI()
    {
        // Calling this brings the bar into view for about four seconds.
        Tiempo = 0f;

        // A Fill image is shown only when the matching inventory slot is non-null.
        if (inv.Slot1 != null)
        {
            Fill1.enabled = true;
        }
        else
        {
            Fill1.enabled = false;
        }

        if (inv.Slot2 != null)
        {
            Fill2.enabled = true;
        }
        else
        {
            Fill2.enabled = false;
        }

        if (inv.Slot3 != null)
        {
            Fill3.enabled = true;
        }
        else
        {
            Fill3.enabled = false;
        }

        if (inv.Slot4 != null)
        {
            Fill4.enabled = true;
        }
        else
        {
            Fill4.enabled = false;
        }
        // Every slot is first reset to white at normal scale, keeping its current alpha so a
        // hidden bar stays hidden. The active slot is then turned yellow and scaled to 1.3.
        colorBlanco.a = Slot1.color.a;
        Slot1.color = colorBlanco;
        Fill1.color = colorBlanco;
        Slot1.transform.localScale = new Vector3(1f,1f,1f);

        colorBlanco.a = Slot2.color.a;
        Slot2.color = colorBlanco;
        Fill2.color = colorBlanco;
        Slot2.transform.localScale = new Vector3(1f,1f,1f);

        colorBlanco.a = Slot3.color.a;
        Slot3.color = colorBlanco;
        Fill3.color = colorBlanco;
        Slot3.transform.localScale = new Vector3(1f,1f,1f);

        colorBlanco.a = Slot4.color.a;
        Slot4.color = colorBlanco;
        Fill4.color = colorBlanco;
        Slot4.transform.localScale = new Vector3(1f,1f,1f);

        // An ActiveSlot outside 1 to 4 leaves all slots white at normal size.
        switch(inv.ActiveSlot)
        {
            case 1:
                colorAmarillo.a = Slot1.color.a;
                Slot1.color = colorAmarillo;
                Fill1.color = colorAmarillo;
                Slot1.transform.localScale = new Vector3(1.3f,1.3f,1.3f);
                break;
            case 2:
                colorAmarillo.a = Slot2.color.a;
                Slot2.color = colorAmarillo;
                Fill2.color = colorAmarillo;
                Slot2.transform.localScale = new Vector3(1.3f,1.3f,1.3f);
                break;
            case 3:
                colorAmarillo.a = Slot3.color.a;
                Slot3.color = colorAmarillo;
                Fill3.color = colorAmarillo;
                Slot3.transform.localScale = new Vector3(1.3f,1.3f,1.3f);
                break;
            case 4:
                colorAmarillo.a = Slot4.color.a;
                Slot4.color = colorAmarillo;
                Fill4.color = colorAmarillo;
                Slot4.transform.localScale = new Vector3(1.3f,1.3f,1.3f);
                break;
        }
    }
}
