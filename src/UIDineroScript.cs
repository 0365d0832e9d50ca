/*
 * Shows the player's money as a HUD label that fades in and slides into view when money changes,
 * or when the extra input is pressed while the player can move. About four seconds later it fades
 * and slides out again. Tiempo is the shared timer: NuevoDinero and ActualizarDinero reset it to
 * zero, and Update turns its age into the label's alpha and, from that alpha, its position.
 * NuevoDinero also spawns a short-lived popup and adds earnings to the achievements total.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;

public class UIDineroScript : MonoBehaviour
{
    public InputManager input;
    public TextMeshProUGUI DineroText;
    public MasterPlayer master;
    public LogrosController logros;
    RectTransform rect;
    public AudioSource DineroSound;
    public int Dinero;
    public Transform NuevoDineroPoint;
    public GameObject NuevoDineroPrefab;
    public float Tiempo;
    Vector3 PosicionNormal;
    Vector3 PosicionOculta;

    // Start is called before the first frame update
    void Start()
    {
        PosicionNormal = new Vector3(774.9999f, -386.5f, 0);
        PosicionOculta = new Vector3(898.2f, -365f, 0f);
        rect = gameObject.GetComponent<RectTransform>();
        DineroText.text = Dinero.ToString() + "R$";
        ActualizarTexto();
    }

    // Update is called once per frame
    void Update()
    {
        if (input.extra && master.move.canMove)
        {
            Tiempo = 0f;
            ActualizarTexto();
        }

        if (Tiempo < 4f)
        {
            Tiempo += Time.deltaTime * 1f;

            if (DineroText.color.a < 0.9999f)
            {
                Color color = DineroText.color;
                color.a += Time.deltaTime * 1f;
                DineroText.color = color;
            }
        }
        else if (DineroText.color.a > 0.0001f)
        {
            Color color = DineroText.color;
            color.a -= Time.deltaTime * 1f;
            DineroText.color = color;
        }

        // The label reaches its normal position once alpha is 0.5. For example, alpha 0.25 gives
        // interp 0.5, halfway between the hidden and normal positions.
        float interp = Mathf.InverseLerp(0f, 0.5f, DineroText.color.a);
        rect.transform.localPosition = Vector3.Lerp(PosicionOculta, PosicionNormal, interp);
    }

    public void ActualizarDinero()
    {
        Tiempo = 0f;
        ActualizarTexto();
    }

    public void ActualizarTexto()
    {
        DineroText.text = Dinero.ToString() + "R$";
    }

    public void NuevoDinero(int cantidad)
    {
        DineroSound.Play();
        Dinero += cantidad;
        // The balance is clamped at zero, but the popup and the achievements total still use the
        // requested amount, not the clamped change.
        if (Dinero < 0)
        {
            Dinero = 0;
        }
        GameObject nuevoObjeto = Instantiate(NuevoDineroPrefab, NuevoDineroPoint, false) as GameObject;
        nuevoObjeto.GetComponent<NuevoDineroAnimScript>().NuevaAnimacion(cantidad);
        // The popup is removed five seconds after it spawns, whatever state its animation is in.
        Destroy(nuevoObjeto, 5f);
        // Only gains add to the lifetime total; negative amounts are left out.
        if (cantidad > 0)
        {
            logros.dineroTotalGanado += cantidad;
        }
        ActualizarDinero();
    }

    
}
