/*
 * Sends the player home from the bus stop. When puedeIrse is set, Interaction shows a localized
 * prompt. On click it freezes camera movement, unpacks the apartment objects and starts YendoCasa.
 * YendoCasa fades out, changes the outfit, teleports the player to CasaPoint, marks them as
 * indoors, cancels packing on every listed ObjectPacker, and fades back in before restoring
 * control.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BusStopScript : MonoBehaviour
{
    public InputManager input;
    public MasterPlayer master;
    public LangController lang;
    public SpecialObjectPacker ApartamentoPacker;
    public ObjectPacker[] Packers;

    AudioSource sonido;
    public Transform CasaPoint;

    /// <summary>
    /// While false, the stop only shows the can't-go-home message with a normal crosshair.
    /// </summary>
    public bool puedeIrse;

    string IrseAcasa;
    string NoPuede;

    private void Start()
    {
        sonido = gameObject.GetComponent<AudioSource>();
    }

    void Interaction()
    {
        if(puedeIrse)
        {
            GenerateText();
            master.ray.CrosshairRojo();
            master.ray.InfoText.text = IrseAcasa;
            if(input.clickOnce)
            {
                // Camera movement is re-enabled only at the end of YendoCasa, so the player cannot
                // move during its 4 seconds of waits.
                master.DesactivarCamaraMovimiento();
                StartCoroutine(YendoCasa());
                master.ray.NoInteraccion();
                ApartamentoPacker.Desempacar();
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
    /// Total time is 1.5 + 2 + 0.5 = 4 seconds. The teleport and state changes happen at 1.5 s,
    /// between the Correr call with BlackState 1 and the one with BlackState 2.
    /// </summary>
    IEnumerator YendoCasa()
    {

        master.black.BlackState = 1;
        master.black.Correr();

        sonido.Play();

        yield return new WaitForSeconds(1.5f);

        master.Atuendo = 1;
        master.SetAtuendo();

        master.Teleport(CasaPoint);

        // The location flags are set only after the teleport, so they match the new position.
        master.dondeEsta = 1;
        master.estaInterior = true;

        // Cancels packing on each packer in Packers once the player has been moved home.
        foreach(ObjectPacker item in Packers)
        {
            item.CancelarEmpacar();
        }

        yield return new WaitForSeconds(2f);

        master.black.BlackState = 2;
        master.black.Correr();

        yield return new WaitForSeconds(0.5f);

        master.ActivarCamaraMovimiento();

    }

    /// <summary>
    /// Rebuilds both strings from LangIndex on every call; indices outside 0 to 9 keep the earlier
    /// text.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                IrseAcasa = input.InteractGeneric + "para irte a casa";
                NoPuede = "Aun no puedes irte a casa";
                break;
            case 1:
                IrseAcasa = input.InteractGeneric + "to go home";
                NoPuede = "You can't go home yet";
                break;
            case 2:
                IrseAcasa = input.InteractGeneric + "para ir para casa";
                NoPuede = "Você ainda não pode ir para casa";
                break;
            case 3:
                IrseAcasa = input.InteractGeneric + "per andare a casa";
                NoPuede = "Non puoi ancora andare a casa";
                break;
            case 4:
                IrseAcasa = input.InteractGeneric + "pour rentrer à la maison";
                NoPuede = "Vous ne pouvez pas encore rentrer chez vous";
                break;
            case 5:
                IrseAcasa = input.InteractGeneric + "nach Hause gehen";
                NoPuede = "Du kannst noch nicht nach Hause gehen";
                break;
            case 6:
                IrseAcasa = input.InteractGeneric + "идти домой";
                NoPuede = "Вы еще не можете вернуться домой";
                break;
            case 7:
                IrseAcasa = input.InteractGeneric + "回家";
                NoPuede = "你还不能回家";
                break;
            case 8:
                IrseAcasa = input.InteractGeneric + "家に帰ります";
                NoPuede = "まだ家には帰れないよ";
                break;
            case 9:
                IrseAcasa = input.InteractGeneric + "집에 가기";
                NoPuede = "아직 집에 갈 수 없습니다";
                break;
        }
    }

}
