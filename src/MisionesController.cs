/*
 * Applies saved mission progress to the scene: the first two NPCs set up their own mission, and
 * each of the three NPCs is deactivated when its mission state equals 2.
 */
using UnityEngine;
using TMPro;

public class MisionesController : MonoBehaviour
{

    public LogrosMisionesScript misiones;
    public GameObject mision1Npc;
    public GameObject mision2Npc;
    public GameObject mision3Npc;

    public void SetMisiones()
    {
        mision1Npc.GetComponent<RecogerBotellasDial>().SetMision();
        if (misiones.mision1State == 2) mision1Npc.SetActive(false);
        mision2Npc.GetComponent<RecuperarBalonDial>().SetMision();
        if (misiones.mision2State == 2) mision2Npc.SetActive(false);
        if (misiones.mision3State == 2) mision3Npc.SetActive(false);
    }

}
