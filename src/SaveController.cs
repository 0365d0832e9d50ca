/*
 * Saves and restores the game through Easy Save's auto-save manager, and shows a "saving" or
 * "loading" label in the current language with an animation. Saving first copies the player's
 * position and rotation into public fields. Loading runs as a coroutine. It fades the screen and
 * audio out and waits, then loads. It then resets the inventory slots and has the mission, outfit,
 * dancer, furniture, market, day, weather and location controllers rebuild themselves. Finally it
 * teleports the player to the saved pose and fades back in.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using ES3Types;

public class SaveController : MonoBehaviour
{
    public GameObject Player;

    /// <summary>
    /// Written by GuardarPartida just before the save runs, and read again after loading to place
    /// the player.
    /// </summary>
    public Vector3 PlayerPos;
    public Quaternion PlayerRot;

    public GameObject GuardandoObj;

    private BlackscreenScript blackscreen;
    private DiasControllers dias;
    public MarketController market;
    public CondominioController condo;

    public MueblesController muebles;
    public MisionesController misiones;

    public LogrosMisionesScript mis;

    public SpecialObjectPacker apartamentoPacker;
    public SpecialObjectPacker condominioPacker;

    
    public MinijuegoClub rhythm;

    public LangController lang;

    private string guardando;
    private string cargando;

    private void Awake()
    {
       
        // Both cached references are used later by the load coroutine, so they must be present on
        // these objects.
        blackscreen = Player.GetComponent<MasterPlayer>().black;
        dias = gameObject.GetComponent<DiasControllers>();
    }

    public bool CheckSave()
    {
        // Only tests that the save file exists. It does not check that the file will load.
        if (ES3.FileExists("TerminalSave.es3"))
        {
            return true;
        } else
        {
            return false;
        }
    }

    public void GuardarPartida()
    {
        PlayerPos = Player.transform.position;
        PlayerRot = Player.transform.rotation;

        // The labels are rebuilt on every call, so a language change takes effect at the next save
        // or load.
        GenerateText();

        GuardandoObj.GetComponent<TextMeshProUGUI>().text = guardando;
        GuardandoObj.GetComponent<Animator>().Play("Anim");
        // A failed save is only logged. The label animation has already started by this point.
        try
        {
            ES3AutoSaveMgr.Current.Save();
        }
        catch 
        {
            Debug.Log("ERROR! NO SE PUDO GUARDAR EL JUEGO!");
        }
    }

    public void CargarPartida(bool Atenuar)
    {
        MasterPlayer master = Player.GetComponent<MasterPlayer>();
        // Camera and movement stay off until the end of cargandoCoroutine.
        master.DesactivarCamaraMovimiento();

        // If Atenuar is false, the screen is not darkened here, but the coroutine still sets
        // BlackState 2 when it finishes.
        if (Atenuar)
        {
            blackscreen.BlackState = 1;
            blackscreen.Correr();
        }

        GenerateText();

        GuardandoObj.GetComponent<TextMeshProUGUI>().text = cargando;
        GuardandoObj.GetComponent<Animator>().Play("Anim");

        StartCoroutine(cargandoCoroutine(master));
    }

    IEnumerator cargandoCoroutine(MasterPlayer master)
    {
        // Keeps the volume so it can be restored later. At 1 unit per second, a volume of 1.0
        // fades to 0 in about one second, inside the 1.25 s wait.
        float oldVolume = AudioListener.volume;
        StartCoroutine(AtenuarVolumen());
        yield return new WaitForSeconds(1.25f);

        // Cargar
        try
        {
            ES3AutoSaveMgr.Current.Load();
        }
        catch 
        {
            Debug.Log("ERROR! NO SE PUDO CARGAR EL JUEGO!");
        }

        // Waits one frame after Load before the state below is applied.
        yield return null;

        // Drops the held object and selects slot 0, then hides each slot object that exists.
        master.inv.currentObj = null;
        master.inv.ActiveSlot = 0;

        // Slot a la normalidad
        if (master.inv.Slot1 != null)
        {
            master.inv.Slot1.SetActive(false);
        }
        if (master.inv.Slot2 != null)
        {
            master.inv.Slot2.SetActive(false);
        }
        if (master.inv.Slot3 != null)
        {
            master.inv.Slot3.SetActive(false);
        }
        if (master.inv.Slot4 != null)
        {
            master.inv.Slot4.SetActive(false);
        }

        // Misiones
        misiones.SetMisiones();

        // Atuendo
        master.SetAtuendo();

        // Bailarines
        rhythm.SetBailarines();

        // Muebles
        muebles.SetMuebles();

        if (!market.Abierto)
        {
            market.CerrarMercado(false);
        }

        if (market.DebeTrabajar)
        {
            market.PrepararParaTrabajo();
        }

        // This object's own transform carries the saved pose into Teleport, so this GameObject
        // also moves to the player's saved spot.
        Transform pos = gameObject.transform;

        pos.SetPositionAndRotation(PlayerPos, PlayerRot);

        master.Teleport(pos);

        // Dia Correr
        dias.CorrerDia();

        if (master.estaLloviendo)
        {
            master.rain.Play();
            master.sonidos.ComenzarLluvia();
        }

        if (master.estaInterior)
        {
            master.entroInterior();
        }

        // A value of 1 unpacks the apartment, and 2 unpacks the condominium and sets its ambience.
        // Any other value unpacks nothing.
        switch (master.dondeEsta)
        {
            case 1:
                // En el apartamento
                apartamentoPacker.Desempacar();
                break;
            case 2:
                // En el condomino
                condominioPacker.Desempacar();
                condo.SetAmbient();
                break;
            default:
                break;
        }
        
        // Desplazar
        blackscreen.BlackState = 2;
        blackscreen.Correr();

        // Raises the volume back to oldVolume at 1 unit per second, e.g. from 0 to 0.8 in about
        // 0.8 s, within the following wait.
        StartCoroutine(DestenuarVolumen(oldVolume));
        yield return new WaitForSeconds(1.25f);

        master.ActivarCamaraMovimiento();
        // Hides and locks the cursor for gameplay once control returns.
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        mis.SetFantasma();
    }

    IEnumerator AtenuarVolumen()
    {
        // Lowers the volume each frame in proportion to frame time and stops once it is no longer
        // above zero.
        while (AudioListener.volume > 0f)
        {
            AudioListener.volume -= Time.deltaTime * 1f;
            yield return null;
        }
    }

    IEnumerator DestenuarVolumen(float oldVolume)
    {
        while (AudioListener.volume < oldVolume)
        {
            AudioListener.volume += Time.deltaTime * 1f;
            yield return null;
        }
    }

    void GenerateText()
    {
        // LangIndex values 0 to 9 each choose one pair of labels. Any other value leaves the
        // previous strings in place.
        switch (lang.LangIndex)
        {
            case 0:
                guardando = "Guardando...";
                cargando = "Cargando...";
                break;
            case 1:
                guardando = "Saving...";
                cargando = "Loading...";
                break;
            case 2:
                guardando = "Salvando...";
                cargando = "Carregando...";
                break;
            case 3:
                guardando = "Salvataggio...";
                cargando = "Caricando...";
                break;
            case 4:
                guardando = "Sauvegarder...";
                cargando = "Chargement...";
                break;
            case 5:
                guardando = "Speichern...";
                cargando = "Laden...";
                break;
            case 6:
                guardando = "Сохранение...";
                cargando = "Загрузка...";
                break;
            case 7:
                guardando = "正在保存...";
                cargando = "加载中...";
                break;
            case 8:
                guardando = "保存中...";
                cargando = "読み込み中...";
                break;
            case 9:
                guardando = "저장 중...";
                cargando = "로드 중...";
                break;
        }
    }
}
