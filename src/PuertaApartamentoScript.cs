/*
 * Apartment door that sends the player to the city when PuedeIr is true. On click, Interaction
 * disables the camera and movement, starts every ObjectPacker in Packers and runs YendoCiudad.
 * YendoCiudad fades to black, chooses the outfit from market.DebeTrabajar, teleports the player to
 * BusPoint, packs the apartment and fades back before returning control. When PuedeIr is false,
 * only a localized refusal is shown.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;

public class PuertaApartamentoScript : MonoBehaviour
{
    public InputManager input;
    public MasterPlayer master;

    public LangController lang;

    public MarketController market;

    public SpecialObjectPacker ApartamentoPacker;
    public ObjectPacker[] Packers;

    private AudioSource sonido;

    public Transform BusPoint;

    /// <summary>
    /// Gates the whole interaction; it is not set anywhere in this class.
    /// </summary>
    public bool PuedeIr;

    /// <summary>
    /// Both prompts are rebuilt by GenerateText on every Interaction call, so a change of language
    /// shows up immediately.
    /// </summary>
    private string IrCiudad;
    private string NoPuede;

    void Start()
    {
        sonido = gameObject.GetComponent<AudioSource>();
    }

    private void Interaction()
    {
        if (PuedeIr)
        {   
            GenerateText();

            master.ray.CrosshairRojo();
            master.ray.InfoText.text = IrCiudad;

            if (input.clickOnce)
            {
                // Control is taken away here and given back only at the end of YendoCiudad, about
                // 4 seconds later.
                master.DesactivarCamaraMovimiento();                             

                StartCoroutine(YendoCiudad());

                master.ray.NoInteraccion();

                foreach (ObjectPacker o in Packers)
                {
                    o.Comenzar();
                }
            }
        }
        else
        {   
            GenerateText();
            master.ray.CrosshairNormal();
            master.ray.InfoText.text = NoPuede;
        }
    }

    /// <summary>
    /// The 1.5 second wait lets the screen reach black before the teleport, so the jump is hidden.
    /// After 2 more seconds the fade back starts, and control returns 0.5 seconds after that.
    /// Outfit 0 is used when market.DebeTrabajar is true, otherwise outfit 1. dondeEsta and
    /// estaInterior are updated after the teleport to record that the player is outdoors.
    /// </summary>
    IEnumerator YendoCiudad()
    {
        master.black.BlackState = 1;

        master.black.Correr();
        sonido.Play();

        yield return new WaitForSeconds(1.5f);

        if (market.DebeTrabajar)
        {
            master.Atuendo = 0;
            master.SetAtuendo();
        }
        else
        {
            master.Atuendo = 1;
            master.SetAtuendo();
        }

        master.Teleport(BusPoint);
        master.dondeEsta = 0;
        master.estaInterior = false;

        ApartamentoPacker.Empacar();

        yield return new WaitForSeconds(2f);

        master.black.BlackState = 2;

        master.black.Correr();

        yield return new WaitForSeconds(0.5f);

        master.ActivarCamaraMovimiento();
    }

    /// <summary>
    /// Covers LangIndex 0–9 in the same language order as the other localized scripts. Any other
    /// index keeps the previous strings, which are null before the first match.
    /// input.InteractGeneric is placed directly before each phrase.
    /// </summary>
    void GenerateText()
    {
        switch(lang.LangIndex)
        {
            default: break;

            case 0:
                IrCiudad = input.InteractGeneric + "para ir a la ciudad";
                NoPuede = "No puedes ir a la ciudad ahora";
            break;

            case 1:
                IrCiudad = input.InteractGeneric + "to go to the city";
                NoPuede = "You can't go to the city right now";
            break;

            case 2:
                IrCiudad = input.InteractGeneric + "para ir à cidade";
                NoPuede = "Você não pode ir para a cidade agora";
            break;

            case 3:
                IrCiudad = input.InteractGeneric + "andare in città";
                NoPuede = "Non puoi andare in città adesso";
            break;

            case 4:
                IrCiudad = input.InteractGeneric + "aller en ville";
                NoPuede = "Vous ne pouvez pas aller en ville pour le moment";
            break;

            case 5:
                IrCiudad = input.InteractGeneric + "in die Stadt gehen";
                NoPuede = "Du kannst im Moment nicht in die Stadt gehen";
            break;

            case 6:
                IrCiudad = input.InteractGeneric + "пойти в город";
                NoPuede = "Сейчас вы не можете пойти в город";
            break;
            
            case 7:
                IrCiudad = input.InteractGeneric + "去城市";
                NoPuede = "你现在不能去市区";
            break;

            case 8:
                IrCiudad = input.InteractGeneric + "街に行く";
                NoPuede = "今は街に行くことはできません";
            break;

            case 9:
                IrCiudad = input.InteractGeneric + "도시로 이동";
                NoPuede = "당신은 지금 도시에 갈 수 없습니다";
            break;
        }
    }
}
