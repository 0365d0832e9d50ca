/*
 * Runs the cash register step of a cash sale. It acts when the paying client's FormaDePago is 1
 * and the player holds that client's money object. A click spawns a change prefab under
 * CambioPoint, chosen by MarketController.ventaTotal, and gives it the market's language, player
 * and input references. It then opens the drawer, consumes the held money and starts TomoDinero,
 * which closes the drawer once the change object is deactivated.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;

public class CajaRegistradoraScript : MonoBehaviour
{

    AudioSource sonido;
    Animator anim;

    public MarketController market;

    public Transform CambioPoint;

    private string GuardarYCambio;
    /// <summary>
    /// Start copies these references from MarketController, so the market must have them set before
    /// this object starts.
    /// </summary>
    private MasterPlayer master;
    private InputManager input;
    private LangController lang;

    public GameObject Cambio;

    // Start is called before the first frame update
    void Start()
    {
        sonido = gameObject.GetComponent<AudioSource>();
        anim = gameObject.GetComponent<Animator>();

        master = market.master;
        input = market.input;
        lang = market.lang;
    }
    
    void Interaction()
    {
        if(master.inv.currentObj != null)
        {
            // With money in hand but no client paying, nothing happens, not even a ray reset.
            if(market.ClientePagando != null)
            {
                NPCClienteScript cliente = market.ClientePagando.GetComponent<NPCClienteScript>();
                if(cliente.FormaDePago == 1 && master.inv.currentObj == cliente.DineroTarjeta)
                {
                    GenerateText();
                    master.ray.InfoText.text = GuardarYCambio;
                    if(input.clickOnce)
                    {
                        // Totals under 20 use Dinero[0], 20 to 49 use Dinero[1], and 50 and above
                        // use Dinero[2]; for example, a total of 35 picks Dinero[1]. The branches
                        // cover every value, so Cambio is always assigned before the lines below.
                        if(market.ventaTotal<10)
                        {
                            Cambio = Instantiate(market.Dinero[0], CambioPoint);
                        }
                        else if (market.ventaTotal>9 && market.ventaTotal<20)
                        {
                            Cambio = Instantiate(market.Dinero[0], CambioPoint);
                        }
                        else if(market.ventaTotal>19 && market.ventaTotal<50)
                        {
                            Cambio = Instantiate(market.Dinero[1], CambioPoint);
                        }
                        else if (market.ventaTotal >= 50)
                        {
                            Cambio = Instantiate(market.Dinero[2], CambioPoint);
                        }
                        // Resetting the local transform places the change exactly at CambioPoint,
                        // whatever the prefab's own transform was.
                        Cambio.transform.localPosition = Vector3.zero;
                        Cambio.transform.localEulerAngles = Vector3.zero;
                        Cambio.transform.localScale = Vector3.one;
                        market.Cambio = Cambio;
                        ObjetoScript cambioScript = Cambio.GetComponent<ObjetoScript>();
                        cambioScript.lang = lang;
                        cambioScript.master = master;
                        cambioScript.input = input;

                        anim.Play("Abrir");
                        sonido.Play();

                        StartCoroutine(TomoDinero());

                        // All position and rotation axes are frozen, the body is made kinematic
                        // and the collider becomes a trigger, so physics does not move the change
                        // out of the drawer.
                        Cambio.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ;
                        Cambio.GetComponent<Rigidbody>().isKinematic = true;
                        Cambio.GetComponent<Collider>().isTrigger = true;

                        master.inv.currentObj.GetComponent<ObjetoScript>().Consumido();
                    }
                }
                else
                {
                    master.ray.NoInteraccion();
                }
            }
        }
        else
        {
            master.ray.NoInteraccion();
        }
    }

    /// <summary>
    /// Polls once per frame until the change object becomes inactive. It then clears Cambio, plays
    /// the sound and closes the drawer, and setting a to 2 ends the loop.
    /// </summary>
    IEnumerator TomoDinero()
    {
        int a = 0;
        while(a<1)
        {
            if (!Cambio.activeInHierarchy)
            {
                Cambio = null;
                sonido.Play();
                anim.Play("Cerrar");
                a = 2;
            }
            yield return null;
        }
    }
    /// <summary>
    /// Builds the store-money prompt for LangIndex 0 to 9; any other index keeps the previous text.
    /// </summary>
    void GenerateText()
    {
        switch(lang.LangIndex)
        {
            case 0:
                GuardarYCambio = input.InteractGeneric + "para guardar el dinero";
                break;
            case 1:
                GuardarYCambio = input.InteractGeneric + "to store the money";
                break;
            case 2:
                GuardarYCambio = input.InteractGeneric + "Para armazenar o dinheiro";
                break;
            case 3:
                GuardarYCambio = input.InteractGeneric + "per conservare i soldi";
                break;
            case 4:
                GuardarYCambio = input.InteractGeneric + "Pour stocker l'argent";
                break;
            case 5:
                GuardarYCambio = input.InteractGeneric + "das Geld aufbewahren";
                break;
            case 6:
                GuardarYCambio = input.InteractGeneric + "хранить деньги";
                break;
            case 7:
                GuardarYCambio = input.InteractGeneric + "存钱";
                break;
            case 8:
                GuardarYCambio = input.InteractGeneric + "お金を保管します";
                break;
            case 9:
                GuardarYCambio = input.InteractGeneric + "돈을 저장합니다";
                break;
        }
    }

}
