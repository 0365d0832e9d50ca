/*
 * Runs the card-terminal step of a card sale. It acts when the paying client's FormaDePago is 2
 * and the player holds that client's card. A click consumes the card from the hand, places it at
 * TarjetaPoint with its collider off and starts Cobrando. Cobrando shows the waiting display for a
 * random 3 to 7 seconds, marks the card charged, shows approval and re-enables the collider. It
 * hides approval once the card goes inactive.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;

public class MaquininhaScript : MonoBehaviour
{
    public MarketController market;
    /// <summary>
    /// Start copies these from MarketController, so the market's references must be set first.
    /// </summary>
    private MasterPlayer master;
    private InputManager input;
    private LangController lang;
    public GameObject Aguarde;
    public GameObject Aprovado;
    private AudioSource sonido;

    public Transform TarjetaPoint;

    string CobrarTarjeta;

    // Start is called before the first frame update
    void Start()
    {
        sonido = gameObject.GetComponent<AudioSource>();

        master = market.master;
        input = market.input;
        lang = market.lang;
    }
    
    void Interaction()
    {
        if(master.inv.currentObj != null)
        {
            if(market.ClientePagando != null)
            {
                NPCClienteScript cliente = market.ClientePagando.GetComponent<NPCClienteScript>();
                if (cliente.FormaDePago == 2 && master.inv.currentObj == cliente.DineroTarjeta)
                {
                    GenerateText();
                    master.ray.InfoText.text = CobrarTarjeta;
                    if(input.clickOnce)
                    {
                        // The reference is kept before Consumido. SetActive(true) afterwards keeps
                        // the card active on the terminal, whatever Consumido did to it.
                        GameObject tarjeta = master.inv.currentObj;
                        master.inv.currentObj.GetComponent<ObjetoScript>().Consumido();
                        tarjeta.SetActive(true);
                        tarjeta.GetComponent<Collider>().enabled = false;
                        tarjeta.GetComponent<Rigidbody>().isKinematic = true;
                        tarjeta.transform.position = TarjetaPoint.position;
                        tarjeta.transform.rotation = TarjetaPoint.rotation;
                        StartCoroutine(Cobrando(tarjeta));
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

    IEnumerator Cobrando(GameObject tarjeta)
    {
        Aguarde.SetActive(true);
        // Random.Range with int arguments excludes the maximum, so the wait is a whole 3, 4, 5, 6
        // or 7 seconds.
        float rand = Random.Range(3, 8);
        yield return new WaitForSeconds(rand);
        tarjeta.GetComponent<TarjetaScript>().Cobrada = true;
        sonido.Play();
        Aguarde.SetActive(false);
        Aprovado.SetActive(true);
        // The collider stays off during the wait, so physics and rays cannot touch the card before
        // Cobrada is set.
        tarjeta.GetComponent<Collider>().enabled = true;
        int a = 0;
        // Polls each frame until the card becomes inactive, then hides the approval display.
        while (a < 1)
        {
            if(!tarjeta.activeInHierarchy)
            {
                Aprovado.SetActive(false);
                a = 2;
            }
            yield return null;
        }

    }

    /// <summary>
    /// Builds the charge prompt for LangIndex 0 to 9; any other index keeps the previous text.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                CobrarTarjeta = input.InteractGeneric + "para cobrar esta tarjeta";
                break;
            case 1:
                CobrarTarjeta = input.InteractGeneric + "To charge this card";
                break;
            case 2:
                CobrarTarjeta = input.InteractGeneric + "Para cobrar dinheiro deste cartão";
                break;
            case 3:
                CobrarTarjeta = input.InteractGeneric + "Per caricare questo denaro della carta";
                break;
            case 4:
                CobrarTarjeta = input.InteractGeneric + "Pour facturer l'argent de cette carte";
                break;
            case 5:
                CobrarTarjeta = input.InteractGeneric + "Um dieses Kartengeld aufzuladen";
                break;
            case 6:
                CobrarTarjeta = input.InteractGeneric + "Чтобы взимать с себя карту денег";
                break;
            case 7:
                CobrarTarjeta = input.InteractGeneric + "收取这张卡的钱";
                break;
            case 8:
                CobrarTarjeta = input.InteractGeneric + "このカードのお金を請求する";
                break;
            case 9:
                CobrarTarjeta = input.InteractGeneric + "이 카드 돈을 청구합니다";
                break;
        }
    }
}
