/*
 * Trash-bin target for the bag chore. While the player holds one of the three bags assigned by
 * BasurasTareaScript.PrepararTarea, Interaction shows a localized prompt, and a click drops the
 * bag and reports the drop to TareaParent. Update shows the bin's aura in that same held-bag case.
 */
using TMPro;
using UnityEngine;

public class BasureroScript : MonoBehaviour
{
    public InputManager input;
    public MasterPlayer master;
    public LangController lang;
    /// <summary>
    /// Set by BasurasTareaScript.PrepararTarea along with TareaParent; held objects are compared
    /// with these by reference.
    /// </summary>
    public GameObject Basura1, Basura2, Basura3;
    private AudioSource Sonido;
    private string botarBasura;
    public bool ActivarAura;
    public GameObject Aura;
    public GameObject TareaParent;

    void Start()
    {
        Sonido = gameObject.GetComponent<AudioSource>();
    }

    //interaccion
    void Interaction()
    {
        if (master.inv.currentObj != null)
        {
            if (master.inv.currentObj == Basura1
                || master.inv.currentObj == Basura2
                || master.inv.currentObj == Basura3)
            {
                GenerateText();
                master.ray.InfoText.text = botarBasura;
                master.ray.CrosshairRojo();

                // A single clickOnce drops the bag at once, with no progress timing.
                if (input.clickOnce)
                {
                    BolsaBasuraScript BasuraScript = master.inv.currentObj.GetComponent<BolsaBasuraScript>();
                    ObjetoScript BasuraObj = master.inv.currentObj.GetComponent<ObjetoScript>();

                    // ApagarAura disables the bag's BolsaBasuraScript. Botado is set before
                    // CheckearBolsas so this drop counts toward the three.
                    BasuraScript.ApagarAura();
                    BasuraScript.Botado = true;
                    BasuraObj.Consumido();
                    TareaParent.GetComponent<BasurasTareaScript>().CheckearBolsas();
                    Sonido.Play();
                }
            }
            else
            {
                // Any other held object, like no object at all, clears the prompt through
                // NoInteraccion.
                master.ray.NoInteraccion();
            }
        }
        else
        {
            master.ray.NoInteraccion();
        }
    }

    private void Update()
    {
        // The aura shows only while ActivarAura is set and a bag is held; every other case hides
        // it. SetActive is called only when the state must change.
        if (ActivarAura)
        {
            if (master.inv.currentObj != null)
            {
                if (master.inv.currentObj == Basura1
                    || master.inv.currentObj == Basura2
                    || master.inv.currentObj == Basura3)
                {
                    if (!Aura.activeInHierarchy)
                    {
                        Aura.SetActive(true);
                    }
                }
                else
                {
                    if (Aura.activeInHierarchy)
                    {
                        Aura.SetActive(false);
                    }
                }
            }
            else //master.inv.currentObj == null
            {
                if (Aura.activeInHierarchy)
                {
                    Aura.SetActive(false);
                }
            }
        }
        else if (Aura.activeInHierarchy)
        {
            Aura.SetActive(false);
        }
    }
    void GenerateText()
    {
        // LangIndex values outside 0 to 9 leave botarBasura as the last call set it. The phrase is
        // appended straight after input.InteractGeneric, with no separator added here.
        switch (lang.LangIndex)
        {
            case 0: //es
                botarBasura = input.InteractGeneric + "para botar la basura";
                break;
            case 1: //en
                botarBasura = input.InteractGeneric + "to throw away the trash";
                break;
            case 2: //br
                botarBasura = input.InteractGeneric + "para jogar fora o lixo";
                break;
            case 3: //it
                botarBasura = input.InteractGeneric + "buttare via la spazzatura";
                break;
            case 4: //fr
                botarBasura = input.InteractGeneric + "pour jeter la poubelle";
                break;
            case 5: //de
                botarBasura = input.InteractGeneric + "um den Müll wegzuwerfen";
                break;
            case 6: //ru
                botarBasura = input.InteractGeneric + "выбросить мусор";
                break;
            case 7: //lcm
                botarBasura = input.InteractGeneric + "扔掉垃圾";
                break;
            case 8: //jp
                botarBasura = input.InteractGeneric + "ゴミを捨てる";
                break;
            case 9: //kr
                botarBasura = input.InteractGeneric + "쓰레기 버리기";
                break;
        }

    }
}
