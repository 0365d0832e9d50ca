/*
 * Runs a story of numbered days as a per-frame state machine. ProximoDia, or DiaTesteo for test
 * day 99, moves Dia forward, rerolls city traffic and weather, then calls CorrerDia. CorrerDia
 * refreshes the localized strings and runs the matching Terminar/Empezar pair, which hides the
 * previous day's actors and places the new day's. Update then walks the active day's diaProgreso
 * steps, polling the market, player, dialog and NPC scripts, and moves on as their flags change
 * until a step clears DiaActivo. Every day shares three timers and three doOnce flags, cleared by
 * ResetTimersBools or by direct resets. The routes on days 7 and 8 set EndingIndex and end in
 * Creditos, whose coroutines show localized results, save the epilogue state and reload the scene.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// Most hablo... flags and the relacion... counters are only read in this class, so a step that
/// depends on them moves on only when another component writes them. MurioMaria, murioDaniel,
/// protegioMaria and EndingIndex are written here and carried forward. They select which actors
/// later days enable and which outcome lines the credits print.
/// </summary>
public class DiasControllers : MonoBehaviour
{
    /// <summary>
    /// Gate for the whole Update switch: while it is false no step of any day runs. CorrerDia sets
    /// it true. The final step of each day path sets it false, and the machine then stays idle
    /// until the next CorrerDia call.
    /// </summary>
    public bool DiaActivo;
    /// <summary>
    /// Chooses the branch in CorrerDia and Update. 0 runs the first evening with Casero, 1 to 8 are
    /// story days, 9 runs the epilogue actors and 99 is the test day set by DiaTesteo. Any other
    /// value matches no case, so Update does nothing even with DiaActivo true.
    /// </summary>
    public int Dia;
    /// <summary>
    /// Step label inside the current day. Most steps add one, but several jump: 4 to 7 on day 3, 4
    /// to 6 on day 6, 5 to 10 or 20 and 12 or 24 to 50 on day 7, and 5 to 50 on day 8. The values
    /// are therefore labels, not a dense range.
    /// </summary>
    public int diaProgreso;
    [HideInInspector]
    public float timer1, timer2, timer3;
    [HideInInspector]
    public bool doOnce1, doOnce2, doOnce3;
    /// <summary>
    /// Sleep permission. Step 0 of each day clears it; the evening step sets it once the market is
    /// closed, and on day 7 the home checks in steps 5 and 21 turn it back on.
    /// </summary>
    public bool puedeDormir;
    /// <summary>
    /// Upper bound for Dia in ProximoDia and the value GuardarDiaEpilogo writes. Once Dia equals
    /// it, further ProximoDia calls leave Dia unchanged, so that same day's steps run again.
    /// </summary>
    public int diaFinal;
    public int dineroCaridad;
    /// <summary>
    /// Fetched from this GameObject in OnEnable. Day 0 plays the keys clip on it directly, and
    /// reproducirSonido swaps its clip and volume for the length of one clip.
    /// </summary>
    [HideInInspector]
    public AudioSource audioPlayer;

    [Header("Objetos y Componentes Importantes")]
    public UIEnergyScript energy;
    public TutorialController tuto;
    public LogrosController logros;
    public ChacaraAndCrimeChecker ChacaraCrime;
    public EventosController eventos;
    [HideInInspector]
    public CutscenesController cutscenes;
    [HideInInspector]
    public CondominioController condo;
    /// <summary>
    /// When the credits begin, CreditosCoroutine calls CancelarDesempacar on each entry.
    /// </summary>
    public ObjectPacker[] Packers;
    [HideInInspector]
    public TextMeshProUGUI creditsTexto;
    /// <summary>
    /// CreditosCoroutine fades elements 0 to 4 by fixed index and ContinueCoroutine writes all
    /// five, so the array needs at least five entries.
    /// </summary>
    [HideInInspector]
    public Image[] creditsImages;
    /// <summary>
    /// Sprite sets for EndingIndex 0, 1 and 2. The copy loop in CreditosCoroutine indexes each set
    /// with the counter it uses for creditsImages, so each set needs at least creditsImages.Length
    /// sprites.
    /// </summary>
    [HideInInspector]
    public Sprite[] ImagesFinal0,ImagesFinal1,ImagesFinal2;
    /// <summary>
    /// Shown as non-interactable late in CreditosCoroutine and made interactable only after its
    /// label has fully faded in. ContinueCredits hides it again.
    /// </summary>
    [HideInInspector]
    public Button ContinuarCreds;
    [HideInInspector]
    public TextMeshProUGUI ContinuarCredsText;
    [HideInInspector]
    public GameObject firstSelectCreds;
    /// <summary>
    /// Set by ContinueCredits so that repeated presses during the fade cannot start a second
    /// ContinueCoroutine. Nothing in this class clears it.
    /// </summary>
    bool CredsDoOnce;
    [HideInInspector]
    public PausaScript pausa;
    [HideInInspector]
    public SaveController save;
    [HideInInspector]
    public GameObject CreditsCam;
    [HideInInspector]
    public BlackscreenScript black;
    [HideInInspector]
    public UIDineroScript dinero;
    /// <summary>
    /// Must be assigned before this component is enabled, because OnEnable reads its MasterPlayer
    /// at once. ProximoDia, DiaTesteo and GuardarDiaEpilogo fetch that component again from it.
    /// </summary>
    [HideInInspector]
    public GameObject Player;
    [HideInInspector]
    public PuertaApartamentoScript puertaApart;
    [HideInInspector]
    public BusStopScript busStop;
    [HideInInspector]
    public MarketController market;
    [HideInInspector]
    public UIObjetivoScript objetivo;
    [HideInInspector]
    public LangController lang;
    [HideInInspector]
    public CiudadController ciudad;
    [HideInInspector]
    public DialogoScript dialog;
    [HideInInspector]
    public TutorialScript tutorial;
    [HideInInspector]
    public GameObject TrabajoTriggerer;
    [HideInInspector]
    public PlayerHealth playerH;
    [HideInInspector]
    public MinijuegoClub rhythm;
    [HideInInspector]
    public Material DawnSkybox;
    /// <summary>
    /// Cached in OnEnable. Several evening steps wait for dondeEsta == 1, the same value
    /// GuardarDiaEpilogo writes when it places the player at busStop.CasaPoint and sets
    /// estaInterior.
    /// </summary>
    MasterPlayer master;
    [HideInInspector]
    public Transform TalvatorCeldaPoint;

    [Header("Valores Importantes")]
    public int relacionDaniel;
    /// <summary>
    /// Day 3 step 3 tests &gt; 1, so values of 2 or more spawn MariaSalvadaD3 and set
    /// protegioMaria; at 1 or less the scream branch later sets MurioMaria. EmpezarDiaEpilogo also
    /// needs &gt;= 2 to place the final note.
    /// </summary>
    public int relacionMaria;
    /// <summary>
    /// Exactly 0 moves VagabundoD5 to AltVagabundoD5Pos on day 5. A value of &gt;= 2 enables
    /// VagabundoD6 and VagabundoFinal and selects the green vagabundo line in the credits.
    /// </summary>
    public int relacionVagabundo;
    [Header("Objetos, Componentes y Valores Dia 0")]
    [HideInInspector]
    public GameObject Casero;
    [HideInInspector]
    NPC2DialsCasero npccasero;
    [HideInInspector]
    public AudioClip Llaves;
    /// <summary>
    /// Caption text for the movement tutorial, filled by GenerateText. The
    /// tutorial.tutorialMovimiento read in Update is a separate bool on TutorialScript.
    /// </summary>
    string tutorialMovimiento;
    [HideInInspector]
    public Sprite tutoMovimientoSprite;
    [Header("Objetos, Componentes y Valores Dia 99")]
    [HideInInspector]
    public Sprite tutoExtraSprite;
    [HideInInspector]
    string tutorialExtra;
    [Header("Objetos, Componentes y Valores Dia 1")]
    public bool HabloGerenteD1, HabloMariaD1, HabloDanielD1, prestoDineroMaria, habloArgentinoD1;
    [HideInInspector]
    public GameObject GerenteD1, DanielD1, MariaD1, ParkD1, LoreCV;
    /// <summary>
    /// After the conversation flag is set, day 1 calls Programar(1, 30) on this sphere while its
    /// Estado reads 0.
    /// </summary>
    [HideInInspector]
    public VisibleScript MariaD1Esfera;
    [HideInInspector]
    public VisibleScript DanielD1Esfera;
    [HideInInspector]
    public GameObject ArgentinoD1;
    string veHablarJefe;
    [Header("Objetos, Componentes y Valores Dia 2")]
    public bool habloTV, habloMatteoD2, habloMariaD2, habloHenriqueD2, conocioPark;
    [HideInInspector]
    public bool habloDanielD2;
    [HideInInspector]
    public GameObject MatteoD2;
    public GameObject MariaD2;
    [HideInInspector]
    public GameObject VagabundoD2, PrimerGerenteD2, SegundoGerenteD2, PrimerParkD2, SegundoParkD2, TVD2, Protesta;
    string hablaGerenteHablaParkVeCasa;
    [Header("Objetos, Componentes y Valores Dia 3")]
    public bool habloDanielD3, habloHelenaD3, protegioMaria, AccionoPoliciaD3, MurioMaria, vioSecuestradorD3;
    [HideInInspector]
    public GameObject BolsoDanielD3;
    [HideInInspector]
    public AudioClip gritoMujer;
    [HideInInspector]
    public GameObject PrimerDanielD3, SegundoDanielD3, HelenaD3, MariaSalvadaD3, MariaMuertaD3;
    /// <summary>
    /// Cached in Start from MariaMuertaD3. Its interaccionFinalizada releases the kidnapper and the
    /// church blocker in day 3 step 7.
    /// </summary>
    MariaMuertaDia3Dial mariaMuertaDial;
    [HideInInspector]
    public GameObject SecuestradorD3;
    /// <summary>
    /// Cached in Start. In day 3 step 7, its puedeCorrer flag also serves as the guard that makes
    /// the jumpscare response happen once.
    /// </summary>
    SecuestradorScript secScriptD3;
    [HideInInspector]
    public GameObject IglesiaBlockerD3, AvisoPoliciaD3, MagoD3;
    [HideInInspector]
    public VisibleScript MagoEsferaD3;
    /// <summary>
    /// Localized lines filled by GenerateText. Like every string field here, they stay null until
    /// GenerateText has run once with a LangIndex from 0 to 9.
    /// </summary>
    string investigaGritoVeCasa, talvatorGritoD3, vePoliciaVeCasa, queFueD3;
    [HideInInspector]
    public GameObject ParkD3;
    [HideInInspector]
    public VisibleScript EsferaParkD3;
    [Header("Objetos, Componentes y Valores Dia 4")]
    public bool habloVagabundoD4, habloDanielD4, habloGerenteD4, habloMatteoD4, habloMariaD4, MatteoPreparando, policiaVisitoD4, habloParkD4;
    [HideInInspector]
    public GameObject VagabundoD4;
    /// <summary>
    /// Cached in Start. Near the end of the day-4 shift, step 3 turns off its interaction and
    /// starts its Irse coroutine.
    /// </summary>
    VagabundoDia4Dial Vaga4Dial;
    [HideInInspector]
    public GameObject GerenteD4, MatteoD4, MariaD4, PrimerDanielD4, SegundoDanielD4, MatteoPreparacion, PoliciaD4x1, PoliciaD4x2, PoliciaIglesiaBlocker, HelenaEscandaloD4;
    string hablaMatteoVeCasa;
    [HideInInspector]
    public GameObject ParkD4;
    [HideInInspector]
    public VisibleScript EsferaParkD4;
    [Header("Objetos, Componentes y Valores Dia 5")]
    public bool protegioDaniel, HabloDanielD5, HabloGerenteD5, habloParkD5, habloVagabundoD5;
    [HideInInspector]
    public GameObject PrimerDanielD5, SegundoDanielD5, GerenteD5, ParkD5;
    [HideInInspector]
    public VisibleScript EsferaParkD5;
    [HideInInspector]
    public GameObject VagabundoD5;
    /// <summary>
    /// World position that VagabundoD5 is pinned to on day 5 when relacionVagabundo is 0.
    /// </summary>
    [HideInInspector]
    public Vector3 AltVagabundoD5Pos;

    [HideInInspector]
    public VisibleScript EsferaVagabundoD5;
    [HideInInspector]
    public GameObject HelenaD5;
    string hablaDanielVeCasa;
    [Header("Objetos, Componentes y Valores Dia 6")]
    public bool murioDaniel, habloHelenaD6, habloVagabundoD6, habloGerenteD6, habloParkD6, habloMatteoD6, habloMariaD6, vioSecuestradorD6, accionoPoliciaD6, dialogoTalvatorD6;
    [HideInInspector]
    public GameObject HelenaD6, primerGerenteD6, segundoGerenteD6, MatteoD6, VagabundoD6, ParkD6, DanielNotaMariaMuerta, DanielNotaMariaViva, MariaD6, DanielMuerteTriggerer, PoliciaTriggererD6, Zumba;
    [HideInInspector]
    public VisibleScript EsferaVagabundoD6;
    /// <summary>
    /// Assigned directly instead of being fetched in Start. Day 6 step 6 sets its puedeCorrer once,
    /// on the first jumpscare frame.
    /// </summary>
    [HideInInspector]
    public SecuestradorScript secuestradorD6;
    string NotaSobreEscritorio;
    string OtraVez;
    [Header("Objetos, Componentes y Valores Dia 7")]
    public int aQuienBuscaPolicia;
    /// <summary>
    /// fueApartMatteo and tieneLlavesCondominio choose the day-7 route in step 5.
    /// guardoPartidaCelda makes the cell save happen once and, unlike the doOnce flags,
    /// ResetTimersBools leaves it untouched.
    /// </summary>
    public bool habloPoliciaD7, habloParkD7, habloGerenteD7, habloDanielD7, habloDanielMMD7, habloMatteoD7, habloVagabundoD7, tieneLlavesCondominio, fueApartMatteo, salvoHelena, guardoPartidaCelda;
    [HideInInspector]
    public GameObject HelenaD7;
    /// <summary>
    /// Turned on and off as a group. Day 7 step 3 checks only element 0 to tell whether the group
    /// is already active, so the array needs at least one entry.
    /// </summary>
    [HideInInspector]
    public GameObject[] PoliciasD7;
    [HideInInspector]
    public GameObject primerDanielD7, primerMatteoD7, VagabundoD7, GerenteD7, ParkD7, DanielMariaMuertaD7, SegundoDanielD7, SegundoMatteoD7;
    [Header("Objetos, Componentes y Valores Dia 8")]
    public SecuestroScript secuestro;
    string malPresentimiento, queRaro;
    [Header("Objetos, Componentes y Valores Dia Epilogo")]
    public bool habloNuevaGerente;
    /// <summary>
    /// leyoCartaMaria is set on day 9 when the final note reports Leido. The other hablo...Final
    /// flags are only read, and each one stops its epilogue actor from being re-enabled.
    /// </summary>
    public bool leyoCartaMaria, habloHelenaArrepentida, habloDanielFinal, habloVagabundoFinal, habloParkFinal, habloTVFinal, habloArgentinoFinal, habloMamaDanielFinal, habloMatteoFinal;
    [HideInInspector]
    public GameObject NuevaGerente, NotaMariaFinal;
    NotaScript NotaMariaFinalScript;
    [HideInInspector]
    public GameObject HelenaArrepentida, PrimerDanielFinal, SegundoDanielFinal, VagabundoFinal, ParkFinal, TVFinal, ArgentinoFinal, MamaDanielFinal, MatteoFinal;
    /// <summary>
    /// Makes the opening line of day 9 play once. It is public and never cleared here, so later
    /// runs of day 9 skip the line while it stays true.
    /// </summary>
    public bool haPasadoSemana;
    string haPasado;

    /// <summary>
    /// Objective and dialog lines shared by most days, refilled by GenerateText in the language
    /// selected by lang.LangIndex.
    /// </summary>
    string malditaSea1, malditaSea2, malditaSea3, hagamosRapido, veTrabajar, terminaJornada, terminaAtenderCierra, terminaTareasCierra, Cierra, veCasa, dialMañanaTrabajo, ExplorayDuerme;
    [HideInInspector]
    public AudioSource musicaCreditos;
    /// <summary>
    /// Texts for the day-7 routes and for the credits screen. GenerateTextCredits fills the credits
    /// ones, including the counters for minutes and money, as text at the moment it is called.
    /// </summary>
    string hablaDanielHablaMatteoVeCasaD7, hablaDanielVeCasaD7, hablaMatteoVeCasaD7, hablaRestoMuchachos, veAlCondominio, buscaEvidencias, escapaCondominio, finalTitulo, finalDescripcion,
    salvoDaniel, salvoMaria, ayudoHelena, tratoVagabundo, JugoMinutos, ganoDinero, graciasConclusion, continuarTexto;
    /// <summary>
    /// Play time in minutes. The InvokeRepeating call in Start adds one for every 60 seconds of
    /// scaled time, and the credits print the value current at that moment.
    /// </summary>
    public int tiempoPartida;
    /// <summary>
    /// Number of the last credits camera clip, from 1 to 9. It is 0 before the first CredCamLoop
    /// call, so the first draw can never count as a repeat.
    /// </summary>
    int CredCamAnimNumber;
    /// <summary>
    /// Rich-text colour passed along with the day-9 opening line; Start assigns it.
    /// </summary>
    string whiteHex;
    /// <summary>
    /// Runs before Start. Both caches must exist before CorrerDia or Update first use audioPlayer
    /// and master.
    /// </summary>
    private void OnEnable()
    {
        audioPlayer = gameObject.GetComponent<AudioSource>();
        master = Player.GetComponent<MasterPlayer>();
    }
    /// <summary>
    /// Start runs after OnEnable, so the day objects used here must already be assigned. Each
    /// GetComponent caches a dialog or script that later steps poll every frame.
    /// </summary>
    void Start()
    {
        mariaMuertaDial = MariaMuertaD3.GetComponent<MariaMuertaDia3Dial>();
        secScriptD3 = SecuestradorD3.GetComponent<SecuestradorScript>();
        Vaga4Dial = VagabundoD4.GetComponent<VagabundoDia4Dial>();
        NotaMariaFinalScript = NotaMariaFinal.GetComponent<NotaScript>();
        whiteHex = "#FFFFFF";
        // The method is called by its string name, so renaming TiempoPartidaLoop would silently
        // stop the count. The first call comes after 60 seconds and then every 60, so
        // tiempoPartida counts whole minutes from this Start.
        InvokeRepeating("TiempoPartidaLoop", 60f, 60f);
    }
    /// <summary>
    /// Target of the InvokeRepeating in Start; each call adds one minute to tiempoPartida.
    /// </summary>
    void TiempoPartidaLoop()
    {
        tiempoPartida++;
    }

    /// <summary>
    /// Moves to the next day and starts it. It resets the step, advances Dia, rerolls the world and
    /// weather, and then calls CorrerDia, which runs the Terminar/Empezar pair and re-arms Update.
    /// </summary>
    public void ProximoDia()
    {
        puedeDormir = false;
        diaProgreso = 0;
        // Clamps Dia at diaFinal. Example with diaFinal 9: Dia 5 becomes 6, Dia 9 stays 9, and Dia
        // 99 from the test day becomes 9 through the else branch, because 99 < 9 is false.
        if (Dia < diaFinal)
        {
            Dia++;
        }
        else
        {
            Dia = diaFinal;
        }
        // The rerolls run before CorrerDia, so the Empezar method of the new day already sees the
        // new events, NPC draws, cars and dancers.
        eventos.SetEventos();
        ChacaraCrime.CheckJuegos();
        ciudad.SortearNpcs();
        ciudad.SortearCarros();
        rhythm.SetBailarines();
        // Fetched again instead of using the cached master; both refer to the MasterPlayer on
        // Player.
        MasterPlayer mp = Player.GetComponent<MasterPlayer>();
        // This path never produces two rainy days in a row, because a rainy day is always stopped
        // here. On a dry day, Random.Range(0, 4) returns 0 to 3 and only 0 starts rain, a
        // one-in-four chance.
        if (mp.estaLloviendo)
        {
            mp.rain.Stop(true, ParticleSystemStopBehavior.StopEmitting);
            mp.sonidos.PararLluvia();
            mp.estaLloviendo = false;
        }
        else if (Random.Range(0, 4) == 0)
        {
            mp.rain.Play();
            mp.sonidos.ComenzarLluvia();
            mp.estaLloviendo = true;
        }
        // Must run last, so that the new Dia and the reset diaProgreso are in place before the
        // day's setup and the first Update step.
        CorrerDia();
    }

    /// <summary>
    /// Jumps straight to test day 99. It rerolls NPCs, cars and weather like ProximoDia, but leaves
    /// events, ChacaraCrime and the dancers untouched.
    /// </summary>
    public void DiaTesteo()
    {
        puedeDormir = false;
        diaProgreso = 0;
        // Fixed at 99 with no clamp; the next ProximoDia call clamps it back down to diaFinal.
        Dia = 99;
        ciudad.SortearNpcs();
        ciudad.SortearCarros();
        MasterPlayer mp = Player.GetComponent<MasterPlayer>();
        if (mp.estaLloviendo)
        {
            mp.rain.Stop(true, ParticleSystemStopBehavior.StopEmitting);
            mp.sonidos.PararLluvia();
            mp.estaLloviendo = false;
        }
        else if (Random.Range(0, 4) == 0)
        {
            mp.rain.Play();
            mp.sonidos.ComenzarLluvia();
            mp.estaLloviendo = true;
        }
        // With Dia 99, CorrerDia only runs TerminarDia0 to hide Casero; Update then runs the
        // day-99 steps.
        CorrerDia();
    }

    /// <summary>
    /// Starts the day held in Dia. It refreshes the text, hides the actors of the day before,
    /// places the new day's actors and re-arms Update.
    /// </summary>
    public void CorrerDia()
    {
        // Runs first so that every string the Empezar methods and the first steps may use is
        // filled in the current language.
        GenerateText();
        switch (Dia)
        {
            // Day 0 has an empty setup; everything happens in Update step 0, which plays the keys
            // sound and prepares Casero.
            case 0:
                EmpezarDia0();
                break;
            case 99:
                TerminarDia0();
                break;
            // The two calls touch different objects (TerminarDia0 only hides Casero), so their
            // order here does not matter.
            case 1:
                EmpezarDia1();
                TerminarDia0();
                break;
            // From day 2 on, the pattern is cleanup of the day before, then setup. That way an
            // object the two days share ends up in the state the new day wants.
            case 2:
                TerminarDia1();
                EmpezarDia2();
                break;
            case 3:
                TerminarDia2();
                EmpezarDia3();
                break;
            case 4:
                TerminarDia3();
                EmpezarDia4();
                break;
            case 5:
                TerminarDia4();
                EmpezarDia5();
                break;
            case 6:
                TerminarDia5();
                EmpezarDia6();
                break;
            case 7:
                TerminarDia6();
                EmpezarDia7();
                break;
            case 8:
                TerminarDia7();
                EmpezarDia8();
                break;
            // The epilogue clears days 7 and 8 and its own actors before EmpezarDiaEpilogo
            // re-enables them, so the same setup works whether day 9 follows day 8 or runs again.
            case 9:
                TerminarDia7();
                TerminarDia8();
                TerminarDiaEpilogo();
                EmpezarDiaEpilogo();
                break;
        }
        Debug.Log("estamos en el dia: " + Dia + " y el diaprogreso es: " + diaProgreso);
        // Set after setup, so Update's first step for this day starts on the next frame with
        // everything placed.
        DiaActivo = true;
    }

    /// <summary>
    /// Per-frame step machine. The outer switch picks the day and the inner switch runs one step. A
    /// step either waits (returns early or does nothing), or does its work and changes diaProgreso,
    /// which takes effect from the next frame.
    /// </summary>
    void Update()
    {

        // Idle unless CorrerDia has armed a day and that day's last step has not cleared the flag.
        if (DiaActivo)
        {
            switch (Dia)
            {
                // First evening: keys sound, movement tutorial, then the Casero conversation, a
                // free-roam objective and a bedtime line.
                case 0:
                    switch (diaProgreso)
                    {
                        case 0:
                            // Locks the apartment door and sleeping until the introduction is
                            // done. The keys clip is played directly at half volume, so
                            // audioPlayer keeps volume 0.5 afterwards.
                            npccasero = Casero.GetComponent<NPC2DialsCasero>();
                            puertaApart.PuedeIr = false;
                            puedeDormir = false;
                            audioPlayer.clip = Llaves;
                            audioPlayer.volume = 0.5f;
                            audioPlayer.Play();
                            diaProgreso++;
                            break;
                        case 1:
                            // Counts to 3 seconds before the movement tutorial may show. After
                            // that the tutorial check runs every frame but fires only while
                            // tutorial.tutorialMovimiento is false, which it then sets.
                            if (timer2 < 3)
                            {
                                timer2 += Time.deltaTime * 1f;
                            }
                            else
                            {
                                if (!tutorial.tutorialMovimiento)
                                {
                                    // Refreshes the strings first, so the caption passed to
                                    // NuevoSoftTuto is in the current language.
                                    GenerateText();
                                    tutorial.NuevoSoftTuto(tutoMovimientoSprite, tutorialMovimiento);
                                    tutorial.tutorialMovimiento = true;
                                }
                            }
                            // While Casero is inactive: a finished conversation advances the step,
                            // otherwise Casero is switched back on. The step cannot advance until
                            // interaccionFinalizada is true.
                            if (!Casero.activeInHierarchy)
                            {
                                if (npccasero.interaccionFinalizada)
                                {
                                    diaProgreso++;
                                }
                                else
                                {
                                    Casero.SetActive(true);
                                }
                            }
                            break;
                        case 2:
                            // timer2 belonged to the tutorial delay in step 1 and is cleared here.
                            // timer1 then adds a 3-second pause, using break to skip the rest of
                            // the step until it is done.
                            timer2 = 0;
                            if (timer1 < 3f)
                            {
                                timer1 += Time.deltaTime * 1f;
                                break;
                            }
                            GenerateText();
                            // Gives the explore-and-sleep objective and allows sleeping. timer1 is
                            // zeroed again so the next user starts from 0.
                            objetivo.NuevoObjetivo(ExplorayDuerme, true);
                            puedeDormir = true;
                            timer1 = 0;
                            diaProgreso++;
                            break;
                        case 3:
                            // Holds this step while dialog.TextClamp is true and pushes
                            // dialMañanaTrabajo on the first frame it is false.
                            if (dialog.TextClamp)
                            {
                                break;
                            }
                            GenerateText();
                            dialog.NewDialog(dialMañanaTrabajo);
                            diaProgreso++;
                            break;
                        case 4:
                            // Day 0 ends without waiting for the player to reach home; puedeDormir
                            // has been true since step 2.
                            DiaActivo = false;
                            break;
                    }
                    break;
                // Test day from DiaTesteo: the plain work cycle plus the extras tutorial, with no
                // story actors.
                case 99:
                    switch (diaProgreso)
                    {
                        // Locks door, sleep and bus, and clears all three timers, because this day
                        // reuses timer1 for the start delay and timer3 for the tutorial.
                        case 0:
                            puertaApart.PuedeIr = false;
                            puedeDormir = false;
                            busStop.puedeIrse = false;
                            timer1 = 0;
                            timer2 = 0;
                            timer3 = 0;
                            diaProgreso++;
                            break;
                        case 1:
                            // After 3 seconds the market is prepared for the shift and the door
                            // opens. Until then, break leaves the step early every frame.
                            if (timer1 < 3f)
                            {
                                timer1 += Time.deltaTime * 1f;
                                break;
                            }
                            GenerateText();
                            objetivo.NuevoObjetivo(veTrabajar, true);
                            market.PrepararParaTrabajo();
                            puertaApart.PuedeIr = true;
                            timer1 = 0;
                            diaProgreso++;
                            break;
                        case 2:
                            // Counts timer3 to 5 seconds in parallel with waiting for the shift.
                            // After that, the extras tutorial shows once, guarded by
                            // tutorial.tutorialExtras.
                            if (timer3 < 5f)
                            {
                                timer3 += Time.deltaTime * 1f;
                            }
                            else
                            {
                                if (!tutorial.tutorialExtras)
                                {
                                    Debug.Log("asdasd");
                                    GenerateText();
                                    tutorial.NuevoSoftTuto(tutoExtraSprite, tutorialExtra);
                                    tutorial.tutorialExtras = true;
                                }
                            }
                            // The step advances as soon as market.estaTrabajando turns true, even
                            // if the tutorial delay has not finished.
                            if (market.estaTrabajando)
                            {
                                GenerateText();
                                busStop.puedeIrse = false;
                                objetivo.NuevoObjetivo(terminaJornada, true);
                                diaProgreso++;
                            }
                            break;
                        case 3:
                            // Clears timer2 so it is at zero for whatever uses it next; this day
                            // does not count it up.
                            if (timer2 != 0)
                            {
                                timer2 = 0;
                            }
                            // Picks one of three closing objectives once TerminoTrabajo is true.
                            // Customers still waiting come first, then unfinished tasks, then a
                            // plain close. Example: Clientes.Count 2 picks terminaAtenderCierra
                            // even if tasks are also pending.
                            if (market.TerminoTrabajo)
                            {
                                if (market.Clientes.Count != 0)
                                {
                                    GenerateText();
                                    objetivo.NuevoObjetivo(terminaAtenderCierra, true);
                                    diaProgreso++;
                                }
                                else if (market.Clientes.Count == 0 && !market.markettareas.TerminoTareas)
                                {
                                    GenerateText();
                                    objetivo.NuevoObjetivo(terminaTareasCierra, true);
                                    diaProgreso++;
                                }
                                else
                                {
                                    GenerateText();
                                    objetivo.NuevoObjetivo(Cierra, true);
                                    diaProgreso++;
                                }
                            }
                            break;
                        case 4:
                            // Waits for the market to close, then frees the player: objective
                            // veCasa, bus, door and sleep all enabled.
                            if (!market.Abierto)
                            {
                                GenerateText();
                                objetivo.NuevoObjetivo(veCasa, false);
                                busStop.puedeIrse = true;
                                puertaApart.PuedeIr = true;
                                puedeDormir = true;
                                diaProgreso++;
                            }
                            break;
                        case 5:
                            // Ends right after closing, without the home check the story days use.
                            DiaActivo = false;
                            break;
                    }
                    break;
                // Day 1: talk to the manager, work the first shift with the market tutorials, and
                // meet DanielD1, MariaD1, ParkD1 and ArgentinoD1 along the way.
                case 1:
                    switch (diaProgreso)
                    {
                        case 0:
                            puertaApart.PuedeIr = false;
                            puedeDormir = false;
                            // The full reset also clears the doOnce flags, although day 1 never
                            // uses them.
                            ResetTimersBools();
                            diaProgreso++;
                            break;
                        case 1:
                            if (timer1 < 3f)
                            {
                                timer1 += Time.deltaTime * 1f;
                                break;
                            }
                            // Unlike most days, the first objective asks for the manager
                            // conversation, not for going to work.
                            objetivo.NuevoObjetivo(veHablarJefe, true);
                            market.PrepararParaTrabajo();
                            puertaApart.PuedeIr = true;
                            timer1 = 0;
                            diaProgreso++;
                            break;
                        case 2:
                            // Shows the extras tutorial after 5 seconds, once, while the player
                            // walks to the market.
                            if (timer3 < 5f)
                            {
                                timer3 += Time.deltaTime * 1f;
                            }
                            else
                            {
                                if (!tutorial.tutorialExtras)
                                {
                                    GenerateText();
                                    tutorial.NuevoSoftTuto(tutoExtraSprite, tutorialExtra);
                                    tutorial.tutorialExtras = true;
                                }
                            }
                            // ParkD1 is kept active only until the shift starts; step 3 switches
                            // it off.
                            if (!ParkD1.activeInHierarchy)
                            {
                                ParkD1.SetActive(true);
                            }

                            // TrabajoTriggerer stays off until HabloGerenteD1 is true. On the
                            // first frame it is turned on, the objective changes to veTrabajar.
                            // Because that only happens while the triggerer is inactive, the
                            // objective is not resent every frame.
                            if (HabloGerenteD1)
                            {
                                if (!TrabajoTriggerer.activeInHierarchy)
                                {
                                    TrabajoTriggerer.SetActive(true);
                                    objetivo.NuevoObjetivo(veTrabajar, true);
                                }
                            }
                            else
                            {
                                if (TrabajoTriggerer.activeInHierarchy)
                                {
                                    TrabajoTriggerer.SetActive(false);
                                }
                            }
                            // DanielD1 is switched back on every frame until HabloDanielD1 is
                            // true.
                            if (!HabloDanielD1)
                            {
                                if (!DanielD1.activeInHierarchy)
                                {
                                    DanielD1.SetActive(true);
                                }

                            }
                            // Starting the shift shows the first market tutorial and locks the bus
                            // until closing.
                            if (market.estaTrabajando)
                            {
                                tuto.TutorialMercado1();
                                busStop.puedeIrse = false;
                                objetivo.NuevoObjetivo(terminaJornada, true);
                                diaProgreso++;
                            }
                            break;
                        case 3:
                            // During the shift ParkD1 is removed and DanielD1 kept up; extra
                            // visitors are added as market.PorcentajeTrabajado rises.
                            if (ParkD1.activeInHierarchy)
                            {
                                ParkD1.SetActive(false);
                            }

                            if (!HabloDanielD1)
                            {
                                if (!DanielD1.activeInHierarchy)
                                {
                                    DanielD1.SetActive(true);
                                }

                            }
                            // ArgentinoD1 appears once more than half the shift is worked
                            // (PorcentajeTrabajado > 0.5), unless habloArgentinoD1 is already set.
                            if (!habloArgentinoD1)
                            {
                                if (!ArgentinoD1.activeInHierarchy)
                                {
                                    if (market.PorcentajeTrabajado > 0.5f)
                                    {
                                        ArgentinoD1.SetActive(true);
                                    }
                                }
                            }
                            // MariaD1 appears after 80 percent of the shift and is re-enabled
                            // until HabloMariaD1 is true.
                            if (market.PorcentajeTrabajado > 0.8f)
                            {
                                if (!HabloMariaD1)
                                {
                                    if (!MariaD1.activeInHierarchy)
                                    {
                                        MariaD1.SetActive(true);
                                    }

                                }
                            }
                            // Same three closing objectives as the test day, each followed by the
                            // second market tutorial.
                            if (market.TerminoTrabajo)
                            {
                                if (market.Clientes.Count != 0)
                                {
                                    objetivo.NuevoObjetivo(terminaAtenderCierra, true);
                                    tuto.TutorialMercado2();
                                    diaProgreso++;
                                }
                                else if (market.Clientes.Count == 0 && !market.markettareas.TerminoTareas)
                                {
                                    objetivo.NuevoObjetivo(terminaTareasCierra, true);
                                    tuto.TutorialMercado2();
                                    diaProgreso++;
                                }
                                else
                                {
                                    objetivo.NuevoObjetivo(Cierra, true);
                                    tuto.TutorialMercado2();
                                    diaProgreso++;
                                }
                            }
                            break;
                        case 4:
                            // Once the market is closed, the bus, the door and sleeping are
                            // released.
                            if (!market.Abierto)
                            {
                                objetivo.NuevoObjetivo(veCasa, false);
                                busStop.puedeIrse = true;
                                puertaApart.PuedeIr = true;
                                puedeDormir = true;
                                diaProgreso++;
                            }
                            break;
                        case 5:
                            // Before the conversation, DanielD1 is kept active. After it, his
                            // sphere is programmed with (1, 30), but only while Estado reads 0, so
                            // the call is not repeated once the sphere has left that state.
                            if (!HabloDanielD1)
                            {
                                if (!DanielD1.activeInHierarchy)
                                {
                                    DanielD1.SetActive(true);
                                }
                            }
                            else
                            {
                                if (DanielD1.activeInHierarchy)
                                {
                                    if (DanielD1Esfera.Estado == 0)
                                    {
                                        DanielD1Esfera.Programar(1, 30);
                                    }
                                }
                            }
                            // Same treatment for MariaD1 and her sphere.
                            if (!HabloMariaD1)
                            {
                                if (!MariaD1.activeInHierarchy)
                                {
                                    MariaD1.SetActive(true);
                                }
                            }
                            else
                            {
                                if (MariaD1.activeInHierarchy)
                                {
                                    if (MariaD1Esfera.Estado == 0)
                                    {
                                        MariaD1Esfera.Programar(1, 30);
                                    }
                                }
                            }
                            // Leaves the evening step once master.dondeEsta is 1.
                            if (master.dondeEsta == 1)
                            {
                                diaProgreso++;
                            }
                            break;
                        case 6:
                            // At home, DanielD1 is removed; MariaD1 keeps the same upkeep as in
                            // step 5 for this last frame before the day stops.
                            if (DanielD1.activeInHierarchy)
                            {
                                DanielD1.SetActive(false);
                            }

                            if (!HabloMariaD1)
                            {
                                if (!MariaD1.activeInHierarchy)
                                {
                                    MariaD1.SetActive(true);
                                }
                            }
                            else
                            {
                                if (MariaD1.activeInHierarchy)
                                {
                                    if (MariaD1Esfera.Estado == 0)
                                    {
                                        MariaD1Esfera.Programar(1, 30);
                                    }
                                }
                            }
                            DiaActivo = false;
                            break;

                    }
                    break;
                // Day 2: MariaD2 and the first manager before the shift, PrimerParkD2 and MatteoD2
                // during it, and the second manager and SegundoParkD2 afterwards.
                case 2:
                    switch (diaProgreso)
                    {
                        case 0:
                            puertaApart.PuedeIr = false;
                            puedeDormir = false;
                            busStop.puedeIrse = false;
                            timer1 = 0;
                            timer2 = 0;
                            diaProgreso++;
                            break;
                        case 1:
                            if (timer1 < 3f)
                            {
                                timer1 += Time.deltaTime * 1f;
                                break;
                            }
                            objetivo.NuevoObjetivo(veTrabajar, true);
                            market.PrepararParaTrabajo();
                            puertaApart.PuedeIr = true;
                            timer1 = 0;
                            diaProgreso++;
                            break;
                        case 2:
                            // MariaD2 and PrimerGerenteD2 are kept up while the player heads to
                            // work; MariaD2 stops being re-enabled once habloMariaD2 is true.
                            if (!MariaD2.activeInHierarchy && !habloMariaD2)
                            {
                                MariaD2.SetActive(true);
                            }
                            if (!PrimerGerenteD2.activeInHierarchy)
                            {
                                PrimerGerenteD2.SetActive(true);
                            }
                            if (market.estaTrabajando)
                            {
                                busStop.puedeIrse = false;
                                objetivo.NuevoObjetivo(terminaJornada, true);
                                diaProgreso++;
                            }
                            break;
                        case 3:
                            // PrimerParkD2 is enabled only on frames where PorcentajeTrabajado
                            // lies strictly between 0.2 and 0.22. Example: if it jumps from 0.19
                            // to 0.23 in one frame, this step never enables him.
                            if (market.PorcentajeTrabajado > 0.2f && market.PorcentajeTrabajado < 0.22f)
                            {
                                if (!PrimerParkD2.activeInHierarchy)
                                {
                                    PrimerParkD2.SetActive(true);
                                }
                            }
                            // MatteoD2 appears after 60 percent of the shift unless habloMatteoD2
                            // is set.
                            if (market.PorcentajeTrabajado > 0.6f)
                            {
                                if (!MatteoD2.activeInHierarchy && !habloMatteoD2)
                                {
                                    MatteoD2.SetActive(true);
                                }
                            }
                            // The closing objective is chosen the same way as on day 1, with
                            // GenerateText run just before each choice.
                            if (market.TerminoTrabajo)
                            {
                                if (market.Clientes.Count != 0)
                                {
                                    GenerateText();
                                    objetivo.NuevoObjetivo(terminaAtenderCierra, true);
                                    diaProgreso++;
                                }
                                else if (market.Clientes.Count == 0 && !market.markettareas.TerminoTareas)
                                {
                                    GenerateText();
                                    objetivo.NuevoObjetivo(terminaTareasCierra, true);
                                    diaProgreso++;
                                }
                                else
                                {
                                    GenerateText();
                                    objetivo.NuevoObjetivo(Cierra, true);
                                    diaProgreso++;
                                }
                            }
                            break;
                        case 4:
                            // After the shift the first manager is swapped for the second, and
                            // SegundoParkD2 is added. The second manager stays up until
                            // habloHenriqueD2 and the park actor until conocioPark.
                            if (PrimerGerenteD2.activeInHierarchy)
                            {
                                PrimerGerenteD2.SetActive(false);
                            }
                            if (!SegundoGerenteD2.activeInHierarchy && !habloHenriqueD2)
                            {
                                SegundoGerenteD2.SetActive(true);
                            }
                            if (!SegundoParkD2.activeInHierarchy && !conocioPark)
                            {
                                SegundoParkD2.SetActive(true);
                            }
                            // The objective lists the manager, the restaurant meeting and home;
                            // the bus, door and sleep open together.
                            if (!market.Abierto)
                            {
                                GenerateText();
                                objetivo.NuevoObjetivo(hablaGerenteHablaParkVeCasa, false);
                                busStop.puedeIrse = true;
                                puertaApart.PuedeIr = true;
                                puedeDormir = true;
                                diaProgreso++;
                            }
                            break;
                        case 5:
                            // Same actor upkeep as step 4 while waiting for dondeEsta == 1.
                            if (PrimerGerenteD2.activeInHierarchy)
                            {
                                PrimerGerenteD2.SetActive(false);
                            }
                            if (!SegundoGerenteD2.activeInHierarchy && !habloHenriqueD2)
                            {
                                SegundoGerenteD2.SetActive(true);
                            }
                            if (!SegundoParkD2.activeInHierarchy && !conocioPark)
                            {
                                SegundoParkD2.SetActive(true);
                            }
                            if (master.dondeEsta == 1)
                            {
                                diaProgreso++;
                            }
                            break;
                        case 6:
                            // At home MariaD2 is removed and the evening actors kept, then the day
                            // stops in the same frame.
                            if (MariaD2.activeInHierarchy)
                            {
                                MariaD2.SetActive(false);
                            }
                            if (PrimerGerenteD2.activeInHierarchy)
                            {
                                PrimerGerenteD2.SetActive(false);
                            }
                            if (!SegundoGerenteD2.activeInHierarchy && !habloHenriqueD2)
                            {
                                SegundoGerenteD2.SetActive(true);
                            }
                            if (!SegundoParkD2.activeInHierarchy && !conocioPark)
                            {
                                SegundoParkD2.SetActive(true);
                            }
                            DiaActivo = false;
                            break;
                    }
                    break;
                // Day 3: MariaD3's fate depends on relacionMaria. With protection the evening is
                // normal; without it a scream leads to the body, the kidnapper, the knockout and
                // the police notice.
                case 3:
                    switch (diaProgreso)
                    {
                        case 0:
                            // All three timers are cleared here because this day later uses timer1
                            // for the scream delay, timer2 after the knockout and timer3 before
                            // the wake-up line.
                            puertaApart.PuedeIr = false;
                            puedeDormir = false;
                            busStop.puedeIrse = false;
                            timer1 = 0;
                            timer2 = 0;
                            timer3 = 0;
                            diaProgreso++;
                            break;
                        case 1:
                            // No break here: while the 3-second delay runs, the code below still
                            // places PrimerDanielD3, his bag and MagoD3 each frame.
                            if (timer1 < 3f)
                            {
                                timer1 += Time.deltaTime * 1f;
                            }
                            else
                            {
                                objetivo.NuevoObjetivo(veTrabajar, true);
                                market.PrepararParaTrabajo();
                                puertaApart.PuedeIr = true;
                                timer1 = 0;
                                diaProgreso++;
                            }
                            if (!PrimerDanielD3.activeInHierarchy)
                            {
                                PrimerDanielD3.SetActive(true);
                                BolsoDanielD3.SetActive(true);
                            }
                            if (!MagoD3.activeInHierarchy)
                            {
                                MagoD3.SetActive(true);
                            }
                            break;
                        case 2:
                            // Same actors kept up until the shift starts.
                            if (market.estaTrabajando)
                            {
                                busStop.puedeIrse = false;
                                objetivo.NuevoObjetivo(terminaJornada, true);
                                diaProgreso++;
                            }
                            if (!PrimerDanielD3.activeInHierarchy)
                            {
                                PrimerDanielD3.SetActive(true);
                                BolsoDanielD3.SetActive(true);
                            }
                            if (!MagoD3.activeInHierarchy)
                            {
                                MagoD3.SetActive(true);
                            }
                            break;
                        case 3:
                            // PrimerDanielD3 is swapped for SegundoDanielD3, and the bag removed,
                            // after 30 percent of the shift. The !master.Interactuando check
                            // delays the swap until the player is not in an interaction.
                            if (market.PorcentajeTrabajado > 0.3f)
                            {
                                if (!master.Interactuando)
                                {
                                    if (PrimerDanielD3.activeInHierarchy)
                                    {
                                        SegundoDanielD3.SetActive(true);
                                        PrimerDanielD3.SetActive(false);
                                        BolsoDanielD3.SetActive(false);
                                    }
                                }
                            }
                            // HelenaD3 appears after 45 percent unless habloHelenaD3 is set.
                            if (market.PorcentajeTrabajado > 0.45f)
                            {
                                if (!HelenaD3.activeInHierarchy && !habloHelenaD3)
                                {
                                    HelenaD3.SetActive(true);
                                }
                            }
                            // After 65 percent, relacionMaria of 2 or more saves MariaD3 once:
                            // MariaSalvadaD3 is shown and protegioMaria set, which stops the
                            // check. Example: relacionMaria 1 never takes this branch, so step 4
                            // goes to the scream.
                            if (market.PorcentajeTrabajado > 0.65f)
                            {
                                if (!protegioMaria)
                                {
                                    if (relacionMaria > 1)
                                    {
                                        MariaSalvadaD3.SetActive(true);
                                        protegioMaria = true;
                                    }
                                }
                            }
                            // ParkD3 can only appear on frames with PorcentajeTrabajado strictly
                            // between 0.66 and 0.68, and only if MariaSalvadaD3 is active, so he
                            // depends on the rescue above.
                            if (market.PorcentajeTrabajado > 0.66f && market.PorcentajeTrabajado < 0.68f)
                            {
                                if (MariaSalvadaD3.activeInHierarchy)
                                {
                                    if (!ParkD3.activeInHierarchy)
                                    {
                                        ParkD3.SetActive(true);
                                    }

                                }
                            }
                            // After 90 percent the park sphere is programmed with (1, 10) and the
                            // magician's with (1, 15). Each call is made only while that sphere
                            // reports Estado 0.
                            if (market.PorcentajeTrabajado > 0.9f)
                            {
                                if (ParkD3.activeInHierarchy)
                                {
                                    if (EsferaParkD3.Estado == 0)
                                    {
                                        EsferaParkD3.Programar(1, 10);
                                    }
                                }
                            }
                            if (market.PorcentajeTrabajado > 0.9f)
                            {
                                if (MagoEsferaD3.Estado == 0)
                                {
                                    MagoEsferaD3.Programar(1, 15);
                                }
                            }
                            // Closing objectives as on the other days.
                            if (market.TerminoTrabajo)
                            {
                                if (market.Clientes.Count != 0)
                                {
                                    GenerateText();
                                    objetivo.NuevoObjetivo(terminaAtenderCierra, true);
                                    diaProgreso++;
                                }
                                else if (market.Clientes.Count == 0 && !market.markettareas.TerminoTareas)
                                {
                                    GenerateText();
                                    objetivo.NuevoObjetivo(terminaTareasCierra, true);
                                    diaProgreso++;
                                }
                                else
                                {
                                    GenerateText();
                                    objetivo.NuevoObjetivo(Cierra, true);
                                    diaProgreso++;
                                }
                            }
                            break;
                        case 4:
                            // Nothing here happens until the market is closed. With protegioMaria
                            // the evening is normal and leads to step 5.
                            if (!market.Abierto)
                            {
                                if (protegioMaria)
                                {
                                    GenerateText();
                                    objetivo.NuevoObjetivo(veCasa, false);
                                    busStop.puedeIrse = true;
                                    puertaApart.PuedeIr = true;
                                    puedeDormir = true;
                                    diaProgreso++;
                                }
                                else
                                {
                                    // Without protection the scream plays through
                                    // reproducirSonido, only while audioPlayer is idle so it is
                                    // not restarted each frame. timer1 then counts 4 seconds
                                    // before the investigate objective, the reaction line and
                                    // MurioMaria = true.
                                    if (!audioPlayer.isPlaying)
                                    {
                                        StartCoroutine(reproducirSonido(gritoMujer, 0.5f));
                                    }
                                    if (timer1 < 4f)
                                    {
                                        timer1 += Time.deltaTime * 1f;
                                        break;
                                    }
                                    GenerateText();
                                    objetivo.NuevoObjetivo(investigaGritoVeCasa, false);
                                    dialog.NewDialog(talvatorGritoD3);
                                    busStop.puedeIrse = true;
                                    puertaApart.PuedeIr = true;
                                    puedeDormir = true;
                                    MurioMaria = true;
                                    // Jumps over 5 and 6 to the body sequence in step 7. The
                                    // player is free to leave, since the bus, door and sleep were
                                    // just opened.
                                    diaProgreso = 7;

                                }
                            }
                            break;
                        case 5:
                            // Protected path: the day ends once the player is home.
                            if (master.dondeEsta == 1)
                            {
                                DiaActivo = false;
                            }
                            break;
                        case 7:
                            // The body is kept in place. Once its conversation is finished, the
                            // church blocker and the kidnapper are enabled together.
                            if (!MariaMuertaD3.activeInHierarchy)
                            {
                                MariaMuertaD3.SetActive(true);
                            }
                            if (mariaMuertaDial.interaccionFinalizada)
                            {
                                if (!SecuestradorD3.activeInHierarchy)
                                {
                                    IglesiaBlockerD3.SetActive(true);
                                    SecuestradorD3.SetActive(true);
                                }
                            }
                            // The first jumpscare frame lets the kidnapper run and records
                            // vioSecuestradorD3. puedeCorrer being true afterwards keeps this from
                            // running again.
                            if (playerH.Jumpscared)
                            {
                                if (!secScriptD3.puedeCorrer)
                                {
                                    secScriptD3.puedeCorrer = true;
                                    vioSecuestradorD3 = true;
                                }
                            }
                            // Once the player is stunned, timer2 gives 1.5 seconds before the
                            // scene is cleaned up in step 8.
                            if (playerH.aturdido)
                            {
                                if (timer2 < 1.5f)
                                {
                                    timer2 += Time.deltaTime * 1f;
                                    break;
                                }
                                diaProgreso++;
                            }
                            break;
                        case 8:
                            // Removes the body, the kidnapper and the blocker, and shows the
                            // police notice unless AccionoPoliciaD3 is already true.
                            if (MariaMuertaD3.activeInHierarchy)
                            {
                                MariaMuertaD3.SetActive(false);
                            }
                            if (SecuestradorD3.activeInHierarchy)
                            {
                                IglesiaBlockerD3.SetActive(false);
                                SecuestradorD3.SetActive(false);
                            }
                            if (!AccionoPoliciaD3)
                            {
                                if (!AvisoPoliciaD3.activeInHierarchy)
                                {
                                    AvisoPoliciaD3.SetActive(true);
                                }
                            }
                            // 5 seconds with timer3, then the police-or-home objective and the
                            // dazed wake-up line.
                            if (timer3 < 5f)
                            {
                                timer3 += Time.deltaTime * 1f;
                                break;
                            }
                            GenerateText();
                            objetivo.NuevoObjetivo(vePoliciaVeCasa, false);
                            dialog.NewDialog(queFueD3);
                            diaProgreso++;
                            break;
                        case 9:
                            // The day stops only once AccionoPoliciaD3 turns true; until then the
                            // police notice is kept active. This step never checks where the
                            // player is.
                            if (!AccionoPoliciaD3)
                            {
                                if (!AvisoPoliciaD3.activeInHierarchy)
                                {
                                    AvisoPoliciaD3.SetActive(true);
                                }
                            }
                            else
                            {

                                DiaActivo = false;
                            }
                            break;
                    }
                    break;
                // Day 4: VagabundoD4, MariaD4 (if she lived) and PrimerDanielD4 in the morning,
                // police visitors if she died, MatteoPreparacion and ParkD4 in the evening.
                case 4:
                    switch (diaProgreso)
                    {
                        case 0:
                            puertaApart.PuedeIr = false;
                            puedeDormir = false;
                            busStop.puedeIrse = false;
                            timer1 = 0;
                            timer2 = 0;
                            diaProgreso++;
                            break;
                        case 1:
                            // No early return before this block, so these actors appear during the
                            // 3-second wait too; the break only skips the go-to-work part.
                            if (!VagabundoD4.activeInHierarchy)
                            {
                                VagabundoD4.SetActive(true);
                            }
                            if (!MurioMaria)
                            {
                                if (!MariaD4.activeInHierarchy)
                                {
                                    MariaD4.SetActive(true);
                                }
                            }
                            if (!PrimerDanielD4.activeInHierarchy)
                            {
                                PrimerDanielD4.SetActive(true);
                            }
                            if (timer1 < 3f)
                            {
                                timer1 += Time.deltaTime * 1f;
                                break;
                            }
                            objetivo.NuevoObjetivo(veTrabajar, true);
                            market.PrepararParaTrabajo();
                            puertaApart.PuedeIr = true;
                            timer1 = 0;
                            diaProgreso++;
                            break;
                        case 2:
                            // Same morning upkeep until the shift starts.
                            if (!VagabundoD4.activeInHierarchy)
                            {
                                VagabundoD4.SetActive(true);
                            }
                            if (!MurioMaria)
                            {
                                if (!MariaD4.activeInHierarchy)
                                {
                                    MariaD4.SetActive(true);
                                }
                            }
                            if (!PrimerDanielD4.activeInHierarchy)
                            {
                                PrimerDanielD4.SetActive(true);
                            }
                            if (market.estaTrabajando)
                            {
                                busStop.puedeIrse = false;
                                objetivo.NuevoObjetivo(terminaJornada, true);
                                diaProgreso++;
                            }
                            break;
                        case 3:
                            // If MariaD4 is alive, she leaves as soon as the shift begins.
                            if (!MurioMaria)
                            {
                                if (MariaD4.activeInHierarchy)
                                {
                                    MariaD4.SetActive(false);
                                }
                            }
                            // The Daniel swap happens after 30 percent of the shift, and only on
                            // frames where the player is not interacting.
                            if (!master.Interactuando)
                            {
                                if (PrimerDanielD4.activeInHierarchy)
                                {
                                    if (market.PorcentajeTrabajado > 0.3f)
                                    {
                                        SegundoDanielD4.SetActive(true);
                                        PrimerDanielD4.SetActive(false);
                                    }
                                }
                            }
                            // MatteoD4 appears after half the shift unless habloMatteoD4 is set.
                            if (market.PorcentajeTrabajado > 0.5f)
                            {
                                if (!habloMatteoD4)
                                {
                                    if (!MatteoD4.activeInHierarchy)
                                    {
                                        MatteoD4.SetActive(true);
                                    }
                                }

                            }
                            // After 75 percent, and only if MurioMaria is true and policiaVisitoD4
                            // is false, both police officers are enabled. Only PoliciaD4x1 is
                            // checked to see whether the pair is already out.
                            if (market.PorcentajeTrabajado > 0.75f)
                            {
                                if (MurioMaria)
                                {
                                    if (!policiaVisitoD4)
                                    {
                                        if (!PoliciaD4x1.activeInHierarchy)
                                        {
                                            PoliciaD4x2.SetActive(true);
                                            PoliciaD4x1.SetActive(true);
                                        }

                                    }

                                }
                            }
                            // After 95 percent the vagabundo stops accepting interaction and
                            // leaves through Vaga4Dial.Irse; the call is made while seFue is still
                            // false.
                            if (market.PorcentajeTrabajado > 0.95f)
                            {
                                if (!Vaga4Dial.seFue)
                                {
                                    Vaga4Dial.puedeInteractuar = false;
                                    StartCoroutine(Vaga4Dial.Irse());
                                }
                            }
                            // ParkD4 appears after 90 percent until habloParkD4 is true.
                            if (market.PorcentajeTrabajado > 0.9f)
                            {
                                if (!habloParkD4)
                                {
                                    if (!ParkD4.activeInHierarchy)
                                    {
                                        ParkD4.SetActive(true);
                                    }
                                }
                            }
                            // Closing objectives as on the other days.
                            if (market.TerminoTrabajo)
                            {
                                if (market.Clientes.Count != 0)
                                {
                                    GenerateText();
                                    objetivo.NuevoObjetivo(terminaAtenderCierra, true);
                                    diaProgreso++;
                                }
                                else if (market.Clientes.Count == 0 && !market.markettareas.TerminoTareas)
                                {
                                    GenerateText();
                                    objetivo.NuevoObjetivo(terminaTareasCierra, true);
                                    diaProgreso++;
                                }
                                else
                                {
                                    GenerateText();
                                    objetivo.NuevoObjetivo(Cierra, true);
                                    diaProgreso++;
                                }
                            }
                            break;
                        case 4:
                            // Before the park conversation ParkD4 is kept up; after it his sphere
                            // gets Programar(1, 60) while Estado reads 0.
                            if (!habloParkD4)
                            {
                                if (!ParkD4.activeInHierarchy)
                                {
                                    ParkD4.SetActive(true);
                                }
                            }
                            else
                            {
                                if (ParkD4.activeInHierarchy)
                                {
                                    if (EsferaParkD4.Estado == 0)
                                    {
                                        EsferaParkD4.Programar(1, 60);
                                    }
                                }
                            }
                            // MatteoPreparacion stays active through the evening. Its objective
                            // points the player to Matteo, or home.
                            if (!MatteoPreparacion.activeInHierarchy)
                            {
                                MatteoPreparacion.SetActive(true);
                            }
                            if (!market.Abierto)
                            {
                                GenerateText();
                                objetivo.NuevoObjetivo(hablaMatteoVeCasa, false);
                                busStop.puedeIrse = true;
                                puertaApart.PuedeIr = true;
                                puedeDormir = true;
                                diaProgreso++;
                            }
                            break;
                        case 5:
                            // Same evening upkeep while waiting for the player to get home.
                            if (!habloParkD4)
                            {
                                if (!ParkD4.activeInHierarchy)
                                {
                                    ParkD4.SetActive(true);
                                }
                            }
                            else
                            {
                                if (ParkD4.activeInHierarchy)
                                {
                                    if (EsferaParkD4.Estado == 0)
                                    {
                                        EsferaParkD4.Programar(1, 60);
                                    }
                                }
                            }
                            if (!MatteoPreparacion.activeInHierarchy)
                            {
                                MatteoPreparacion.SetActive(true);
                            }
                            if (master.dondeEsta == 1)
                            {
                                diaProgreso++;
                            }
                            break;
                        case 6:
                            // Keeps MatteoPreparacion up on the final frame; TerminarDia4 hides it
                            // when the next day starts.
                            if (!MatteoPreparacion.activeInHierarchy)
                            {
                                MatteoPreparacion.SetActive(true);
                            }
                            DiaActivo = false;
                            break;
                    }
                    break;
                // Day 5: the vagabundo's spot depends on relacionVagabundo, DanielD5 comes during
                // and after the shift, and the park and vagabundo spheres are scheduled near the
                // end.
                case 5:
                    switch (diaProgreso)
                    {
                        case 0:
                            puertaApart.PuedeIr = false;
                            puedeDormir = false;
                            busStop.puedeIrse = false;
                            timer1 = 0;
                            timer2 = 0;
                            diaProgreso++;
                            break;
                        case 1:
                            if (timer1 < 3f)
                            {
                                timer1 += Time.deltaTime * 1f;
                                break;
                            }
                            objetivo.NuevoObjetivo(veTrabajar, true);
                            market.PrepararParaTrabajo();
                            puertaApart.PuedeIr = true;
                            timer1 = 0;
                            diaProgreso++;
                            break;
                        case 2:
                            // With relacionVagabundo 0 the vagabundo is moved to
                            // AltVagabundoD5Pos; the position is written again on any frame it
                            // differs, pinning him there. Any other value leaves him where the
                            // scene placed him.
                            if (relacionVagabundo == 0)
                            {
                                if (!VagabundoD5.activeInHierarchy)
                                {
                                    VagabundoD5.SetActive(true);
                                }
                                if (VagabundoD5.transform.position != AltVagabundoD5Pos)
                                {
                                    VagabundoD5.transform.position = AltVagabundoD5Pos;
                                }
                            }
                            else
                            {
                                if (!VagabundoD5.activeInHierarchy)
                                {
                                    VagabundoD5.SetActive(true);
                                }
                            }
                            // ParkD5 is kept active from the morning on.
                            if (!ParkD5.activeInHierarchy)
                            {
                                ParkD5.SetActive(true);
                            }
                            if (market.estaTrabajando)
                            {
                                busStop.puedeIrse = false;
                                objetivo.NuevoObjetivo(terminaJornada, true);
                                diaProgreso++;
                            }
                            break;
                        case 3:
                            // PrimerDanielD5 appears only on frames with PorcentajeTrabajado
                            // strictly between 0.5 and 0.51, the same narrow-window approach as on
                            // day 2.
                            if (market.PorcentajeTrabajado > 0.5f && market.PorcentajeTrabajado < 0.51f)
                            {
                                if (!PrimerDanielD5.activeInHierarchy)
                                {
                                    PrimerDanielD5.SetActive(true);
                                }
                            }
                            // After 90 percent the vagabundo sphere gets Programar(1, 20) while
                            // Estado reads 0.
                            if (market.PorcentajeTrabajado > 0.9f)
                            {
                                if (VagabundoD5.activeInHierarchy)
                                {
                                    if (EsferaVagabundoD5.Estado == 0)
                                    {
                                        EsferaVagabundoD5.Programar(1, 20);
                                    }
                                }
                            }
                            // The park sphere is scheduled only after habloParkD5 is set, also
                            // with (1, 20).
                            if (market.PorcentajeTrabajado > 0.9f)
                            {
                                if (ParkD5.activeInHierarchy)
                                {
                                    if (habloParkD5)
                                    {
                                        if (EsferaParkD5.Estado == 0)
                                        {
                                            EsferaParkD5.Programar(1, 20);
                                        }
                                    }
                                }
                            }
                            // Closing objectives as on the other days.
                            if (market.TerminoTrabajo)
                            {
                                if (market.Clientes.Count != 0)
                                {
                                    GenerateText();
                                    objetivo.NuevoObjetivo(terminaAtenderCierra, true);
                                    diaProgreso++;
                                }
                                else if (market.Clientes.Count == 0 && !market.markettareas.TerminoTareas)
                                {
                                    GenerateText();
                                    objetivo.NuevoObjetivo(terminaTareasCierra, true);
                                    diaProgreso++;
                                }
                                else
                                {
                                    GenerateText();
                                    objetivo.NuevoObjetivo(Cierra, true);
                                    diaProgreso++;
                                }
                            }
                            break;
                        case 4:
                            // After the shift SegundoDanielD5 waits unless HabloDanielD5 is
                            // already set, and the objective points to him in the park.
                            if (!SegundoDanielD5.activeInHierarchy)
                            {
                                if (!HabloDanielD5)
                                {
                                    SegundoDanielD5.SetActive(true);
                                }
                            }
                            if (ParkD5.activeInHierarchy)
                            {
                                if (habloParkD5)
                                {
                                    if (EsferaParkD5.Estado == 0)
                                    {
                                        EsferaParkD5.Programar(1, 20);
                                    }
                                }
                            }
                            if (!market.Abierto)
                            {
                                GenerateText();
                                objetivo.NuevoObjetivo(hablaDanielVeCasa, false);
                                busStop.puedeIrse = true;
                                puertaApart.PuedeIr = true;
                                puedeDormir = true;
                                diaProgreso++;
                            }
                            break;
                        case 5:
                            // Same upkeep while waiting for the player to get home.
                            if (!SegundoDanielD5.activeInHierarchy)
                            {
                                if (!HabloDanielD5)
                                {
                                    SegundoDanielD5.SetActive(true);
                                }
                            }
                            if (ParkD5.activeInHierarchy)
                            {
                                if (habloParkD5)
                                {
                                    if (EsferaParkD5.Estado == 0)
                                    {
                                        EsferaParkD5.Programar(1, 20);
                                    }
                                }
                            }
                            if (master.dondeEsta == 1)
                            {
                                diaProgreso++;
                            }
                            break;
                        case 6:
                            // Final upkeep on the last frame before the day stops.
                            if (!SegundoDanielD5.activeInHierarchy)
                            {
                                if (!HabloDanielD5)
                                {
                                    SegundoDanielD5.SetActive(true);
                                }
                            }
                            if (ParkD5.activeInHierarchy)
                            {
                                if (habloParkD5)
                                {
                                    if (EsferaParkD5.Estado == 0)
                                    {
                                        EsferaParkD5.Programar(1, 20);
                                    }
                                }
                            }
                            DiaActivo = false;
                            break;
                    }
                    break;
                // Day 6: Daniel's fate is fixed at the start. His note appears if he lived.
                // Workers come in during the shift, and the evening either ends normally or, if he
                // died, leads to the abduction scene.
                case 6:
                    switch (diaProgreso)
                    {
                        case 0:
                            puertaApart.PuedeIr = false;
                            puedeDormir = false;
                            busStop.puedeIrse = false;
                            timer1 = 0;
                            timer2 = 0;
                            // protegioDaniel false makes murioDaniel true here; nothing in this
                            // step sets it back to false.
                            if (!protegioDaniel)
                            {
                                murioDaniel = true;
                            }
                            diaProgreso++;
                            break;
                        case 1:
                            if (timer1 < 3f)
                            {
                                timer1 += Time.deltaTime * 1f;
                                break;
                            }
                            objetivo.NuevoObjetivo(veTrabajar, true);
                            market.PrepararParaTrabajo();
                            puertaApart.PuedeIr = true;
                            timer1 = 0;
                            diaProgreso++;
                            break;
                        case 2:
                            // The first manager stays up; VagabundoD6 appears only with
                            // relacionVagabundo of 2 or more.
                            if (!primerGerenteD6.activeInHierarchy)
                            {
                                primerGerenteD6.SetActive(true);
                            }
                            if (relacionVagabundo >= 2)
                            {
                                if (!VagabundoD6.activeInHierarchy)
                                {
                                    VagabundoD6.SetActive(true);
                                }
                            }
                            // If Daniel lived, one of two notes is placed depending on MurioMaria;
                            // if he died, no note appears.
                            if (!murioDaniel)
                            {
                                if (!MurioMaria)
                                {
                                    if (!DanielNotaMariaViva.activeInHierarchy)
                                    {
                                        DanielNotaMariaViva.SetActive(true);
                                    }
                                }
                                else
                                {
                                    if (!DanielNotaMariaMuerta.activeInHierarchy)
                                    {
                                        DanielNotaMariaMuerta.SetActive(true);
                                    }
                                }
                            }
                            // On the shift start the objective changes, and if Daniel lived the
                            // note line is pushed as a dialog.
                            if (market.estaTrabajando)
                            {
                                busStop.puedeIrse = false;
                                objetivo.NuevoObjetivo(terminaJornada, true);
                                GenerateText();
                                if (!murioDaniel)
                                {
                                    dialog.NewDialog(NotaSobreEscritorio);
                                }
                                diaProgreso++;
                            }
                            break;
                        case 3:
                            // After 10 percent the first manager is replaced by the second, unless
                            // habloGerenteD6 is set.
                            if (market.PorcentajeTrabajado > 0.1f)
                            {
                                if (!segundoGerenteD6.activeInHierarchy && !habloGerenteD6)
                                {
                                    primerGerenteD6.SetActive(false);
                                    segundoGerenteD6.SetActive(true);
                                }
                            }
                            // MatteoD6 after 45 percent and HelenaD6 after 75 percent, each unless
                            // its talked flag is set.
                            if (market.PorcentajeTrabajado > 0.45f)
                            {
                                if (!MatteoD6.activeInHierarchy && !habloMatteoD6)
                                {
                                    MatteoD6.SetActive(true);
                                }
                            }
                            if (market.PorcentajeTrabajado > 0.75f)
                            {
                                if (!HelenaD6.activeInHierarchy && !habloHelenaD6)
                                {
                                    HelenaD6.SetActive(true);
                                }
                            }
                            // After 90 percent the vagabundo sphere gets Programar(1, 25), only if
                            // he is present and Estado is 0.
                            if (market.PorcentajeTrabajado > 0.9f)
                            {
                                if (VagabundoD6.activeInHierarchy)
                                {
                                    if (EsferaVagabundoD6.Estado == 0)
                                    {
                                        EsferaVagabundoD6.Programar(1, 25);
                                    }
                                }
                            }
                            // Closing objectives as on the other days.
                            if (market.TerminoTrabajo)
                            {
                                if (market.Clientes.Count != 0)
                                {
                                    GenerateText();
                                    objetivo.NuevoObjetivo(terminaAtenderCierra, true);
                                    diaProgreso++;
                                }
                                else if (market.Clientes.Count == 0 && !market.markettareas.TerminoTareas)
                                {
                                    GenerateText();
                                    objetivo.NuevoObjetivo(terminaTareasCierra, true);
                                    diaProgreso++;
                                }
                                else
                                {
                                    GenerateText();
                                    objetivo.NuevoObjetivo(Cierra, true);
                                    diaProgreso++;
                                }
                            }
                            break;
                        case 4:
                            // After the shift ParkD6 is shown, and MariaD6 too when both Maria and
                            // Daniel are alive.
                            if (!ParkD6.activeInHierarchy)
                            {
                                ParkD6.SetActive(true);
                            }
                            if (!MurioMaria && !murioDaniel)
                            {
                                if (!MariaD6.activeInHierarchy)
                                {
                                    MariaD6.SetActive(true);
                                }
                            }
                            if (!market.Abierto)
                            {
                                // Both branches free the player with the same objective. The
                                // murioDaniel branch also arms DanielMuerteTriggerer and jumps to
                                // step 6 instead of 5.
                                if (!murioDaniel)
                                {
                                    GenerateText();
                                    objetivo.NuevoObjetivo(veCasa, false);
                                    busStop.puedeIrse = true;
                                    puertaApart.PuedeIr = true;
                                    puedeDormir = true;
                                    diaProgreso++;
                                }
                                else
                                {
                                    GenerateText();
                                    objetivo.NuevoObjetivo(veCasa, false);
                                    busStop.puedeIrse = true;
                                    puertaApart.PuedeIr = true;
                                    puedeDormir = true;
                                    DanielMuerteTriggerer.SetActive(true);
                                    diaProgreso = 6;
                                }
                            }
                            break;
                        case 5:
                            // Evening with Daniel alive: the actors stay until their talked flags
                            // are set, and the day ends at home.
                            if (!ParkD6.activeInHierarchy)
                            {
                                if (!habloParkD6)
                                {
                                    ParkD6.SetActive(true);
                                }
                            }
                            if (!MurioMaria && !murioDaniel)
                            {
                                if (!MariaD6.activeInHierarchy)
                                {
                                    if (!habloMariaD6)
                                    {
                                        MariaD6.SetActive(true);
                                    }
                                }
                            }
                            if (master.dondeEsta == 1)
                            {
                                DiaActivo = false;
                            }
                            break;
                        case 6:
                            // The first jumpscare lets secuestradorD6 run and records
                            // vioSecuestradorD6; puedeCorrer blocks repeats. Unlike day 3, stun
                            // moves on immediately, with no timer.
                            if (playerH.Jumpscared)
                            {
                                if (!secuestradorD6.puedeCorrer)
                                {
                                    vioSecuestradorD6 = true;
                                    secuestradorD6.puedeCorrer = true;
                                }
                            }
                            if (playerH.aturdido)
                            {
                                diaProgreso++;
                            }
                            break;
                        case 7:
                            // Runs only after the player has recovered. The wake-up line is chosen
                            // once, by dialogoTalvatorD6: the repeat line if the kidnapper was seen
                            // on Dia 3, otherwise the confused line. The police trigger is then
                            // armed.
                            if (!playerH.aturdido)
                            {
                                if (!PoliciaTriggererD6.activeInHierarchy)
                                {
                                    if (!accionoPoliciaD6)
                                    {
                                        if (!dialogoTalvatorD6)
                                        {
                                            if (vioSecuestradorD3)
                                            {
                                                dialog.NewDialog(OtraVez);
                                            }
                                            else
                                            {
                                                dialog.NewDialog(queFueD3);
                                            }
                                            dialogoTalvatorD6 = true;
                                            objetivo.NuevoObjetivo(vePoliciaVeCasa, false);
                                        }

                                        PoliciaTriggererD6.SetActive(true);
                                    }

                                }
                            }
                            // The day ends once the player is home, whether or not the police
                            // trigger was used.
                            if (master.dondeEsta == 1)
                            {
                                DiaActivo = false;
                            }
                            break;
                    }
                    break;
                // Day 7: the normal shift, then a choice in step 5. fueApartMatteo leads to the
                // capture route (10 to 12, EndingIndex 1); tieneLlavesCondominio leads to the
                // condominium (20 to 24, EndingIndex 2). Both join the escape at 50 and the
                // credits at 51.
                case 7:
                    switch (diaProgreso)
                    {
                        case 0:
                            puertaApart.PuedeIr = false;
                            puedeDormir = false;
                            busStop.puedeIrse = false;
                            // Full reset, because the later route steps rely on the doOnce flags
                            // starting false.
                            ResetTimersBools();
                            diaProgreso++;
                            break;
                        case 1:
                            if (timer1 < 3f)
                            {
                                timer1 += Time.deltaTime * 1f;
                                break;
                            }
                            objetivo.NuevoObjetivo(veTrabajar, true);
                            market.PrepararParaTrabajo();
                            puertaApart.PuedeIr = true;
                            timer1 = 0;
                            diaProgreso++;
                            break;
                        case 2:
                            if (market.estaTrabajando)
                            {
                                busStop.puedeIrse = false;
                                objetivo.NuevoObjetivo(terminaJornada, true);
                                diaProgreso++;
                            }
                            break;
                        case 3:
                            // After 15 percent the whole police group is enabled at once, until
                            // habloPoliciaD7 is true.
                            if (!habloPoliciaD7)
                            {
                                if (market.PorcentajeTrabajado > 0.15f)
                                {
                                    if (!PoliciasD7[0].activeInHierarchy)
                                    {
                                        foreach (GameObject g in PoliciasD7)
                                        {
                                            g.SetActive(true);
                                        }
                                    }
                                }
                            }
                            // primerDanielD7 appears after half the shift only if relacionDaniel
                            // >= 2, both MurioMaria and murioDaniel are false, and habloDanielD7
                            // is not set.
                            if (relacionDaniel >= 2)
                            {
                                if (!murioDaniel)
                                {
                                    if (!MurioMaria)
                                    {
                                        if (!habloDanielD7)
                                        {
                                            if (market.PorcentajeTrabajado > 0.5f)
                                            {
                                                if (!primerDanielD7.activeInHierarchy)
                                                {
                                                    primerDanielD7.SetActive(true);
                                                }
                                            }
                                        }

                                    }

                                }
                            }
                            // primerMatteoD7 appears after 75 percent only if MatteoPreparando was
                            // set earlier and habloMatteoD7 is false.
                            if (MatteoPreparando)
                            {
                                if (!habloMatteoD7)
                                {
                                    if (market.PorcentajeTrabajado > 0.75f)
                                    {
                                        if (!primerMatteoD7.activeInHierarchy)
                                        {
                                            primerMatteoD7.SetActive(true);
                                        }
                                    }
                                }
                            }
                            // Closing objectives as on the other days.
                            if (market.TerminoTrabajo)
                            {
                                if (market.Clientes.Count != 0)
                                {
                                    GenerateText();
                                    objetivo.NuevoObjetivo(terminaAtenderCierra, true);
                                    diaProgreso++;
                                }
                                else if (market.Clientes.Count == 0 && !market.markettareas.TerminoTareas)
                                {
                                    GenerateText();
                                    objetivo.NuevoObjetivo(terminaTareasCierra, true);
                                    diaProgreso++;
                                }
                                else
                                {
                                    GenerateText();
                                    objetivo.NuevoObjetivo(Cierra, true);
                                    diaProgreso++;
                                }
                            }
                            break;
                        case 4:
                            // At the bus stop SegundoDanielD7 is shown under the same relationship
                            // and survival conditions as during the shift, and SegundoMatteoD7
                            // under MatteoPreparando.
                            if (relacionDaniel >= 2)
                            {
                                if (!murioDaniel)
                                {
                                    if (!MurioMaria)
                                    {
                                        if (!SegundoDanielD7.activeInHierarchy)
                                        {
                                            SegundoDanielD7.SetActive(true);
                                        }
                                    }

                                }

                            }
                            if (MatteoPreparando)
                            {
                                if (!SegundoMatteoD7.activeInHierarchy)
                                {
                                    SegundoMatteoD7.SetActive(true);
                                }
                            }
                            if (!market.Abierto)
                            {
                                GenerateText();
                                // The closing objective follows which of the pair is active. Both
                                // gives the joint line, only Daniel or only Matteo gives that
                                // one's line, neither gives veCasa. Example: relacionDaniel 1 with
                                // MatteoPreparando true gives hablaMatteoVeCasaD7.
                                if (SegundoDanielD7.activeInHierarchy && SegundoMatteoD7.activeInHierarchy)
                                {
                                    objetivo.NuevoObjetivo(hablaDanielHablaMatteoVeCasaD7, false);
                                }
                                else if (SegundoDanielD7.activeInHierarchy && !SegundoMatteoD7.activeInHierarchy)
                                {
                                    objetivo.NuevoObjetivo(hablaDanielVeCasaD7, false);
                                }
                                else if (!SegundoDanielD7.activeInHierarchy && SegundoMatteoD7.activeInHierarchy)
                                {
                                    objetivo.NuevoObjetivo(hablaMatteoVeCasaD7, false);
                                }
                                else
                                {
                                    objetivo.NuevoObjetivo(veCasa, false);
                                }
                                busStop.puedeIrse = true;
                                puertaApart.PuedeIr = true;
                                puedeDormir = true;
                                diaProgreso++;
                            }
                            break;
                        case 5:
                            if (relacionDaniel >= 2)
                            {
                                if (!murioDaniel)
                                {
                                    if (!MurioMaria)
                                    {
                                        if (!SegundoDanielD7.activeInHierarchy)
                                        {
                                            SegundoDanielD7.SetActive(true);
                                        }
                                    }

                                }

                            }
                            if (MatteoPreparando)
                            {
                                if (!SegundoMatteoD7.activeInHierarchy)
                                {
                                    SegundoMatteoD7.SetActive(true);
                                }
                            }
                            // Routes are chosen by flags set elsewhere. If both are true on the
                            // same frame the condominium wins, because its assignment of 20 runs
                            // after the 10.
                            if (fueApartMatteo)
                            {
                                ResetTimersBools();
                                diaProgreso = 10;
                            }
                            if (tieneLlavesCondominio)
                            {
                                ResetTimersBools();
                                diaProgreso = 20;
                            }

                            // Going home re-enables sleeping, so the day can also end without
                            // either route.
                            if (master.dondeEsta == 1)
                            {
                                if (!puedeDormir)
                                {
                                    puedeDormir = true;
                                }
                            }
                            break;
                        case 10:
                            // Matteo route: records ending 1. After 2 seconds the objective to
                            // talk to the others is shown once.
                            if (EndingIndex != 1)
                            {
                                EndingIndex = 1;
                            }
                            if (timer1 < 2f)
                            {
                                timer1 += Time.deltaTime * 1f;
                            }
                            else
                            {
                                if (!doOnce1)
                                {
                                    objetivo.NuevoObjetivo(hablaRestoMuchachos, true);
                                    doOnce1 = true;
                                }
                            }
                            // Once the player is stunned, timer2 gives 5 seconds, then clears the
                            // dialog text and starts the Matteo cutscene.
                            if (playerH.aturdido)
                            {
                                if (timer2 < 5f)
                                {
                                    timer2 += Time.deltaTime * 1f;
                                    break;
                                }
                                dialog.dialogText.text = "";
                                cutscenes.StartCutsceneMatteo();
                                diaProgreso++;
                            }
                            break;
                        case 11:
                            // While the cutscene runs, the bus-stop pair is kept hidden.
                            if (SegundoDanielD7.activeInHierarchy)
                            {
                                SegundoDanielD7.SetActive(false);
                            }
                            if (SegundoMatteoD7.activeInHierarchy)
                            {
                                SegundoMatteoD7.SetActive(false);
                            }
                            // When the cutscene reports it has finished, 3 more seconds pass. Then
                            // the player is placed in the cell with camera movement off, stood up
                            // with energy 0.7, and the escape section is started.
                            if (cutscenes.terminoCutscene)
                            {
                                if (timer3 < 3f)
                                {
                                    timer3 += Time.deltaTime * 1f;
                                    break;
                                }
                                ResetTimersBools();
                                master.DesactivarCamaraMovimiento();
                                master.Teleport(TalvatorCeldaPoint);
                                playerH.levantarseManual();
                                master.energy.Energia = 0.7f;
                                condo.SetJuego();
                                diaProgreso++;

                            }
                            break;
                        case 12:
                            // 12 seconds in the cell, then the shared escape step 50 with cleared
                            // timers and flags.
                            if (timer1 < 12f)
                            {
                                timer1 += Time.deltaTime * 1f;
                            }
                            else
                            {
                                ResetTimersBools();
                                diaProgreso = 50;
                            }
                            break;
                        case 20:
                            // Condominium route: hides the bus-stop pair and gives the investigate
                            // objective once, because the step advances in the same frame.
                            if (SegundoDanielD7.activeInHierarchy)
                            {
                                SegundoDanielD7.SetActive(false);
                            }
                            if (SegundoMatteoD7.activeInHierarchy)
                            {
                                SegundoMatteoD7.SetActive(false);
                            }
                            objetivo.NuevoObjetivo(veAlCondominio, false);
                            diaProgreso++;
                            break;
                        case 21:
                            if (SegundoDanielD7.activeInHierarchy)
                            {
                                SegundoDanielD7.SetActive(false);
                            }
                            if (SegundoMatteoD7.activeInHierarchy)
                            {
                                SegundoMatteoD7.SetActive(false);
                            }
                            // The player may still go home and sleep. Entering the condominium is
                            // allowed and leaving is blocked, written once when puedeEntrar is
                            // found false.
                            if (master.dondeEsta == 1)
                            {
                                if (!puedeDormir)
                                {
                                    puedeDormir = true;
                                }
                            }
                            if (!condo.puedeEntrar)
                            {
                                condo.puedeEntrar = true;
                                condo.puedeSalir = false;
                            }
                            // Either the condominium's own flag or dondeEsta == 2 counts as being
                            // inside; the evidence document is then prepared and the timers and
                            // flags cleared.
                            if (condo.entroCondominio || master.dondeEsta == 2)
                            {
                                condo.PrepararDocumento();
                                ResetTimersBools();
                                diaProgreso++;
                            }
                            break;
                        case 22:

                            // Records ending 2 and keeps blocking the exit every frame.
                            if (EndingIndex != 2)
                            {
                                EndingIndex = 2;
                            }
                            if (condo.puedeSalir)
                            {
                                condo.puedeSalir = false;
                            }
                            // timer2 is zero after the reset in step 21 and is not counted up
                            // here, so the hagamosRapido line plays on the first frame, guarded by
                            // doOnce1.
                            if (timer2 < 2f)
                            {
                                if (!doOnce1)
                                {
                                    dialog.NewDialog(hagamosRapido);
                                    doOnce1 = true;
                                }
                            }
                            // Once the player is stunned, timer1 gives 5 seconds before the dialog
                            // is cleared and the good cutscene starts.
                            if (playerH.aturdido)
                            {
                                if (timer1 < 5f)
                                {
                                    timer1 += Time.deltaTime * 1f;
                                    break;
                                }
                                dialog.dialogText.text = "";
                                cutscenes.StartCutsceneGood();
                                diaProgreso++;
                            }
                            break;
                        case 23:
                            // Same transfer to the cell as step 11, with a 5-second wait and the
                            // dialog text cleared again.
                            if (cutscenes.terminoCutscene)
                            {
                                if (timer3 < 5f)
                                {
                                    timer3 += Time.deltaTime * 1f;
                                    break;
                                }
                                dialog.dialogText.text = "";
                                ResetTimersBools();
                                master.DesactivarCamaraMovimiento();
                                master.Teleport(TalvatorCeldaPoint);
                                playerH.levantarseManual();
                                master.energy.Energia = 0.7f;
                                condo.SetJuego();
                                diaProgreso++;

                            }
                            break;
                        case 24:
                            // 12 seconds in the cell, then the shared escape step.
                            if (timer1 < 12f)
                            {
                                timer1 += Time.deltaTime * 1f;
                            }
                            else
                            {
                                ResetTimersBools();
                                diaProgreso = 50;
                            }
                            break;
                        case 50:
                            // Shared escape step, also used by day 8. If the condominium game has
                            // not started yet, SetJuego is called. Three timers then drive
                            // separate one-time events at 2, 3 and 5 seconds.
                            if (!condo.ComenzoJuego)
                            {
                                condo.SetJuego();
                            }
                            // At 2 seconds: the condominium tutorial and the escape objective,
                            // once, through doOnce1.
                            if (timer1 < 2f)
                            {
                                timer1 += Time.deltaTime * 1f;
                            }
                            else
                            {
                                if (!doOnce1)
                                {
                                    GenerateText();
                                    tuto.TutorialCondominio();
                                    objetivo.NuevoObjetivo(escapaCondominio, true);
                                    doOnce1 = true;
                                }
                            }
                            // At 3 seconds the game is saved once. guardoPartidaCelda survives
                            // ResetTimersBools, so no further cell save happens while it stays
                            // true.
                            if (timer2 < 3f)
                            {
                                timer2 += Time.deltaTime * 1f;
                            }
                            else
                            {
                                if (!guardoPartidaCelda)
                                {
                                    guardoPartidaCelda = true;
                                    save.GuardarPartida();
                                    Debug.Log("Guardo!");
                                }
                            }
                            // At 5 seconds one of three curse lines is picked. Random.Range(0, 3)
                            // returns 0, 1 or 2, one for each case.
                            if (timer3 < 5f)
                            {
                                timer3 += Time.deltaTime * 1f;
                            }
                            else
                            {
                                if (!doOnce2)
                                {
                                    GenerateText();
                                    int randomDialog = Random.Range(0, 3);
                                    switch (randomDialog)
                                    {
                                        case 0:
                                            dialog.NewDialog(malditaSea1);
                                            break;
                                        case 1:
                                            dialog.NewDialog(malditaSea2);
                                            break;
                                        case 2:
                                            dialog.NewDialog(malditaSea3);
                                            break;
                                    }
                                    doOnce2 = true;
                                }
                            }
                            // Leaving the condominium resets timers and flags for the fade in step
                            // 51.
                            if (condo.salioCondominio)
                            {
                                ResetTimersBools();
                                diaProgreso++;
                            }
                            break;
                        case 51:
                            // Over 8 seconds: on the first frame past 5 seconds the screen fade
                            // starts and pausing is disabled, once. When 8 seconds are reached,
                            // Creditos starts and this day stops.
                            if (timer1 < 8f)
                            {
                                timer1 += Time.deltaTime * 1f;
                                if (!doOnce2)
                                {
                                    if (timer1 > 5f)
                                    {
                                        black.BlackState = 1;
                                        black.Correr();
                                        pausa.puedePausar = false;
                                        doOnce2 = true;
                                    }

                                }

                            }
                            else
                            {
                                Creditos();
                                DiaActivo = false;
                            }
                            break;
                    }
                    break;

                // Day 8: a day with no customers that ends in a kidnapping (EndingIndex 0), then
                // the same cell and escape steps as day 7.
                case 8:
                    switch (diaProgreso)
                    {
                        case 0:
                            puertaApart.PuedeIr = false;
                            puedeDormir = false;
                            busStop.puedeIrse = false;
                            ResetTimersBools();
                            diaProgreso++;
                            break;
                        case 1:
                            if (timer1 < 3f)
                            {
                                timer1 += Time.deltaTime * 1f;
                                break;
                            }
                            // The uneasy line and the go-to-work objective are sent together after
                            // the 3-second delay.
                            GenerateText();
                            dialog.NewDialog(malPresentimiento);
                            objetivo.NuevoObjetivo(veTrabajar, true);
                            market.PrepararParaTrabajo();
                            puertaApart.PuedeIr = true;
                            timer1 = 0;
                            diaProgreso++;
                            break;
                        case 2:
                            // Customer spawning is switched off on every frame while this step
                            // waits; EmpezarDiaEpilogo turns it back on.
                            if (market.spawnearClientes)
                            {
                                market.spawnearClientes = false;
                            }
                            if (market.estaTrabajando)
                            {
                                busStop.puedeIrse = false;
                                objetivo.NuevoObjetivo(terminaJornada, true);
                                diaProgreso++;
                            }
                            break;
                        case 3:
                            // Keeps the kidnapping object active and spawning off throughout the
                            // shift.
                            if (!secuestro.gameObject.activeInHierarchy)
                            {
                                secuestro.gameObject.SetActive(true);
                            }
                            if (market.spawnearClientes)
                            {
                                market.spawnearClientes = false;
                            }
                            // After 15 percent the no-customers line is shown once.
                            if (market.PorcentajeTrabajado > 0.15f)
                            {
                                if (!doOnce1)
                                {
                                    GenerateText();
                                    dialog.NewDialog(queRaro);
                                    doOnce1 = true;
                                }
                            }
                            // After 20 percent the shift is interrupted and the kidnapping starts.
                            // comenzoSecuestro keeps Secuestro from being called twice.
                            if (market.PorcentajeTrabajado > 0.2f)
                            {
                                if (!market.interrumpirTrabajo)
                                {
                                    market.interrumpirTrabajo = true;
                                }
                                if (!secuestro.comenzoSecuestro)
                                {
                                    secuestro.Secuestro();
                                }
                            }
                            // Stun records ending 0; timer2 gives 7 seconds before the dialog
                            // clears and the day-8 cutscene starts.
                            if (playerH.aturdido)
                            {
                                if (EndingIndex != 0)
                                {
                                    EndingIndex = 0;
                                }
                                if (timer2 < 7f)
                                {
                                    timer2 += Time.deltaTime * 1f;
                                    break;
                                }
                                dialog.dialogText.text = "";
                                cutscenes.StartCutsceneDia8();
                                diaProgreso++;
                            }
                            break;
                        case 4:
                            // Same transfer to the cell as on day 7 once the cutscene has finished
                            // and 5 more seconds have passed.
                            if (cutscenes.terminoCutscene)
                            {
                                if (timer3 < 5f)
                                {
                                    timer3 += Time.deltaTime * 1f;
                                    break;
                                }
                                dialog.dialogText.text = "";
                                ResetTimersBools();
                                master.DesactivarCamaraMovimiento();
                                master.Teleport(TalvatorCeldaPoint);
                                playerH.levantarseManual();
                                master.energy.Energia = 0.7f;
                                condo.SetJuego();
                                diaProgreso++;

                            }
                            break;
                        case 5:
                            // 12 seconds in the cell, making sure the condominium game is running,
                            // then the shared escape steps below.
                            if (!condo.ComenzoJuego)
                            {
                                condo.SetJuego();
                            }
                            if (timer1 < 12f)
                            {
                                timer1 += Time.deltaTime * 1f;
                            }
                            else
                            {
                                ResetTimersBools();
                                diaProgreso = 50;
                            }
                            break;
                        case 50:
                            // Copy of day 7 step 50: tutorial and objective at 2 seconds, one cell
                            // save at 3, a random curse line at 5, and on leaving the condominium
                            // the step moves to 51.
                            if (!condo.ComenzoJuego)
                            {
                                condo.SetJuego();
                            }
                            if (timer1 < 2f)
                            {
                                timer1 += Time.deltaTime * 1f;
                            }
                            else
                            {
                                if (!doOnce1)
                                {
                                    GenerateText();
                                    tuto.TutorialCondominio();
                                    objetivo.NuevoObjetivo(escapaCondominio, true);
                                    doOnce1 = true;
                                }
                            }
                            if (timer2 < 3f)
                            {
                                timer2 += Time.deltaTime * 1f;
                            }
                            else
                            {
                                if (!guardoPartidaCelda)
                                {
                                    guardoPartidaCelda = true;
                                    save.GuardarPartida();
                                    Debug.Log("Guardo!");
                                }
                            }
                            if (timer3 < 5f)
                            {
                                timer3 += Time.deltaTime * 1f;
                            }
                            else
                            {
                                if (!doOnce2)
                                {
                                    GenerateText();
                                    int randomDialog = Random.Range(0, 3);
                                    switch (randomDialog)
                                    {
                                        case 0:
                                            dialog.NewDialog(malditaSea1);
                                            break;
                                        case 1:
                                            dialog.NewDialog(malditaSea2);
                                            break;
                                        case 2:
                                            dialog.NewDialog(malditaSea3);
                                            break;
                                    }
                                    doOnce2 = true;
                                }
                            }
                            if (condo.salioCondominio)
                            {
                                ResetTimersBools();
                                diaProgreso++;
                            }
                            break;
                        case 51:
                            // Copy of day 7 step 51: fade after 5 seconds, credits at 8.
                            if (timer1 < 8f)
                            {
                                timer1 += Time.deltaTime * 1f;
                                if (!doOnce2)
                                {
                                    if (timer1 > 5f)
                                    {
                                        black.BlackState = 1;
                                        black.Correr();
                                        pausa.puedePausar = false;
                                        doOnce2 = true;
                                    }

                                }

                            }
                            else
                            {
                                Creditos();
                                DiaActivo = false;
                            }
                            break;
                    }
                    break;
                // Epilogue day: a free shift with actors chosen by earlier outcomes, and
                // leyoCartaMaria tracked from the final note.
                case 9:
                    switch (diaProgreso)
                    {
                        case 0:
                            // Refreshes the text here as well, because this step's later lines are
                            // used with no other GenerateText call before them.
                            GenerateText();
                            ResetTimersBools();
                            puertaApart.PuedeIr = false;
                            puedeDormir = false;
                            busStop.puedeIrse = false;
                            diaProgreso++;
                            break;
                        case 1:
                            // 5 seconds of delay, then the week-passed line in white, only while
                            // haPasadoSemana is false. The work objective and market setup run on
                            // every epilogue morning.
                            if (timer1 < 5f)
                            {
                                timer1 += Time.deltaTime * 1f;
                                break;
                            }
                            if (!haPasadoSemana)
                            {
                                dialog.NewDialog(haPasado, whiteHex);
                                haPasadoSemana = true;
                            }
                            objetivo.NuevoObjetivo(veTrabajar, true);
                            market.PrepararParaTrabajo();
                            puertaApart.PuedeIr = true;
                            timer1 = 0;
                            diaProgreso++;
                            break;
                        case 2:
                            // NuevaGerente is kept active until habloNuevaGerente is true.
                            if (!habloNuevaGerente)
                            {
                                if (!NuevaGerente.activeInHierarchy)
                                {
                                    NuevaGerente.SetActive(true);
                                }
                            }
                            // PrimerDanielFinal needs Daniel alive, relacionDaniel >= 2 and
                            // habloDanielFinal false.
                            if (!murioDaniel)
                            {
                                if (relacionDaniel >= 2)
                                {
                                    if (!habloDanielFinal)
                                    {
                                        if (!PrimerDanielFinal.activeInHierarchy)
                                        {
                                            PrimerDanielFinal.SetActive(true);
                                        }
                                    }
                                }
                            }
                            if (market.estaTrabajando)
                            {
                                busStop.puedeIrse = false;
                                objetivo.NuevoObjetivo(terminaJornada, true);
                                diaProgreso++;
                            }
                            break;
                        case 3:
                            // After 20 percent the repentant Helena appears only if salvoHelena
                            // was set and she has not been talked to.
                            if (market.PorcentajeTrabajado > 0.2f)
                            {
                                if (salvoHelena)
                                {
                                    if (!habloHelenaArrepentida)
                                    {
                                        if (!HelenaArrepentida.activeInHierarchy)
                                        {
                                            HelenaArrepentida.SetActive(true);
                                        }
                                    }
                                }
                            }
                            // After half the shift PrimerDanielFinal is swapped for
                            // SegundoDanielFinal, on a frame with no interaction. This only
                            // happens if the first actor was placed in step 2.
                            if (market.PorcentajeTrabajado > 0.5f)
                            {
                                if (PrimerDanielFinal.activeInHierarchy)
                                {
                                    if (!SegundoDanielFinal.activeInHierarchy)
                                    {
                                        if (!master.Interactuando)
                                        {
                                            PrimerDanielFinal.SetActive(false);
                                            SegundoDanielFinal.SetActive(true);
                                        }
                                    }
                                }
                            }
                            // ArgentinoFinal after half the shift unless habloArgentinoFinal is
                            // set.
                            if (market.PorcentajeTrabajado > 0.5f)
                            {
                                if (!habloArgentinoFinal)
                                {
                                    if (!ArgentinoFinal.activeInHierarchy)
                                    {
                                        ArgentinoFinal.SetActive(true);
                                    }
                                }

                            }
                            // After 80 percent MamaDanielFinal appears only if murioDaniel is
                            // true.
                            if (market.PorcentajeTrabajado > 0.8f)
                            {
                                if (!habloMamaDanielFinal)
                                {
                                    if (murioDaniel)
                                    {
                                        if (!MamaDanielFinal.activeInHierarchy)
                                        {
                                            MamaDanielFinal.SetActive(true);
                                        }
                                    }

                                }

                            }
                            // leyoCartaMaria becomes true while the note is active and its script
                            // reports Leido. EmpezarDiaEpilogo then stops placing the note on
                            // later epilogue days.
                            if (NotaMariaFinal.activeInHierarchy)
                            {
                                if (!leyoCartaMaria)
                                {
                                    if (NotaMariaFinalScript.Leido)
                                    {
                                        leyoCartaMaria = true;
                                    }
                                }
                            }
                            // Closing objectives as on the other days.
                            if (market.TerminoTrabajo)
                            {
                                if (market.Clientes.Count != 0)
                                {
                                    GenerateText();
                                    objetivo.NuevoObjetivo(terminaAtenderCierra, true);
                                    diaProgreso++;
                                }
                                else if (market.Clientes.Count == 0 && !market.markettareas.TerminoTareas)
                                {
                                    GenerateText();
                                    objetivo.NuevoObjetivo(terminaTareasCierra, true);
                                    diaProgreso++;
                                }
                                else
                                {
                                    GenerateText();
                                    objetivo.NuevoObjetivo(Cierra, true);
                                    diaProgreso++;
                                }
                            }
                            break;
                        case 4:
                            // Normal evening: free the player once the market is closed.
                            if (!market.Abierto)
                            {
                                GenerateText();
                                objetivo.NuevoObjetivo(veCasa, false);
                                busStop.puedeIrse = true;
                                puertaApart.PuedeIr = true;
                                puedeDormir = true;
                                diaProgreso++;
                            }
                            break;
                        case 5:
                            // Waits for the player to get home, then stops on the next frame
                            // through step 6.
                            if (master.dondeEsta == 1)
                            {
                                diaProgreso++;
                            }
                            break;
                        case 6:
                            DiaActivo = false;
                            break;

                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Which ending was reached: 0 for the day-8 kidnapping, 1 for the day-7 Matteo route, 2 for
    /// the day-7 condominium route. Read by logros.NuevoFinal, the credits sprites and text, and
    /// EmpezarDiaEpilogo for MatteoFinal.
    /// </summary>
    public int EndingIndex;
    /// <summary>
    /// Clears the three shared timers and the three doOnce flags so the next step starts counting
    /// from zero. guardoPartidaCelda and CredsDoOnce are outside its reach.
    /// </summary>
    public void ResetTimersBools()
    {
        timer1 = 0;
        timer2 = 0;
        timer3 = 0;
        doOnce1 = false;
        doOnce2 = false;
        doOnce3 = false;
    }
    /// <summary>
    /// Nothing to set up; day 0's actions happen in Update step 0.
    /// </summary>
    public void EmpezarDia0()
    {

    }
    /// <summary>
    /// Called for days 1 and 99 so Casero does not stay in the scene after the first evening.
    /// </summary>
    public void TerminarDia0()
    {
        Casero.SetActive(false);
    }

    public void EmpezarDia99()
    {
    }
    public void TerminarDia99()
    {

    }

    /// <summary>
    /// Places the manager and LoreCV, turns on the manager's light and closes the fair for day 1.
    /// </summary>
    public void EmpezarDia1()
    {
        market.EncenderLuzGerente();
        GerenteD1.SetActive(true);
        LoreCV.SetActive(true);
        ciudad.CerrarFeria();
    }
    /// <summary>
    /// Removes every actor day 1 may have enabled, whichever conversations happened.
    /// </summary>
    public void TerminarDia1()
    {
        GerenteD1.SetActive(false);
        LoreCV.SetActive(false);
        DanielD1.SetActive(false);
        MariaD1.SetActive(false);
        ParkD1.SetActive(false);
    }
    /// <summary>
    /// Places the protest, the TV and VagabundoD2, and closes the fair.
    /// </summary>
    public void EmpezarDia2()
    {
        Protesta.SetActive(true);
        TVD2.SetActive(true);
        VagabundoD2.SetActive(true);
        ciudad.CerrarFeria();
    }
    /// <summary>
    /// Removes every actor day 2 may have enabled, including both managers and both park actors.
    /// </summary>
    public void TerminarDia2()
    {
        Protesta.SetActive(false);
        TVD2.SetActive(false);
        MatteoD2.SetActive(false);
        PrimerGerenteD2.SetActive(false);
        SegundoGerenteD2.SetActive(false);
        PrimerParkD2.SetActive(false);
        SegundoParkD2.SetActive(false);
        SegundoGerenteD2.SetActive(false);
        MariaD2.SetActive(false);
        VagabundoD2.SetActive(false);
    }
    /// <summary>
    /// Opens the fair and puts the protest back for day 3; the other day-3 actors are placed by
    /// Update steps.
    /// </summary>
    public void EmpezarDia3()
    {

        ciudad.AbrirFeria();
        Protesta.SetActive(true);
    }
    /// <summary>
    /// Removes every actor day 3 may have enabled, on both the rescue and the death path, and turns
    /// off the manager's light.
    /// </summary>
    public void TerminarDia3()
    {
        market.ApagarLuzGerente();
        PrimerDanielD3.SetActive(false);
        SegundoDanielD3.SetActive(false);
        HelenaD3.SetActive(false);
        MariaSalvadaD3.SetActive(false);
        MariaMuertaD3.SetActive(false);
        SecuestradorD3.SetActive(false);
        IglesiaBlockerD3.SetActive(false);
        AvisoPoliciaD3.SetActive(false);
        MagoD3.SetActive(false);
        Protesta.SetActive(false);
    }
    /// <summary>
    /// Places the day-4 manager and Helena's scene. If MurioMaria is true, the police blocker at
    /// the church is also placed.
    /// </summary>
    public void EmpezarDia4()
    {

        market.EncenderLuzGerente();
        ciudad.AbrirFeria();
        HelenaEscandaloD4.SetActive(true);
        GerenteD4.SetActive(true);
        if (MurioMaria)
        {
            PoliciaIglesiaBlocker.SetActive(true);
        }
    }
    /// <summary>
    /// Removes every actor day 4 may have enabled, including MatteoPreparacion and both police
    /// officers.
    /// </summary>
    public void TerminarDia4()
    {
        HelenaEscandaloD4.SetActive(false);
        GerenteD4.SetActive(false);
        MatteoD4.SetActive(false);
        MatteoPreparacion.SetActive(false);
        MariaD4.SetActive(false);
        PrimerDanielD4.SetActive(false);
        SegundoDanielD4.SetActive(false);
        PoliciaD4x1.SetActive(false);
        PoliciaD4x2.SetActive(false);
        ParkD4.SetActive(false);
    }
    /// <summary>
    /// MatteoPreparacion is shown only when MatteoPreparando is false. The church blocker returns
    /// if MurioMaria is true.
    /// </summary>
    public void EmpezarDia5()
    {
        if (!MatteoPreparando)
        {
            MatteoPreparacion.SetActive(true);
        }
        GerenteD5.SetActive(true);
        market.EncenderLuzGerente();
        HelenaD5.SetActive(true);
        ciudad.AbrirFeria();
        if (MurioMaria)
        {
            PoliciaIglesiaBlocker.SetActive(true);
        }
    }
    /// <summary>
    /// Removes every actor day 5 may have enabled.
    /// </summary>
    public void TerminarDia5()
    {
        GerenteD5.SetActive(false);
        HelenaD5.SetActive(false);
        Protesta.SetActive(false);
        PrimerDanielD5.SetActive(false);
        SegundoDanielD5.SetActive(false);
        ParkD5.SetActive(false);
        VagabundoD5.SetActive(false);
    }
    /// <summary>
    /// Same MatteoPreparacion rule as day 5. The church blocker is removed here whatever MurioMaria
    /// holds, and the manager's light is turned off.
    /// </summary>
    public void EmpezarDia6()
    {
        if (!MatteoPreparando)
        {
            MatteoPreparacion.SetActive(true);
        }
        Zumba.SetActive(true);
        PoliciaIglesiaBlocker.SetActive(false);
        market.ApagarLuzGerente();

        ciudad.AbrirFeria();
    }
    /// <summary>
    /// Removes every actor and trigger day 6 may have enabled, on both of Daniel's paths.
    /// </summary>
    public void TerminarDia6()
    {
        Zumba.SetActive(false);
        HelenaD6.SetActive(false);
        primerGerenteD6.SetActive(false);
        segundoGerenteD6.SetActive(false);
        MatteoD6.SetActive(false);
        VagabundoD6.SetActive(false);
        ParkD6.SetActive(false);
        DanielNotaMariaMuerta.SetActive(false);
        DanielNotaMariaViva.SetActive(false);
        MariaD6.SetActive(false);
        DanielMuerteTriggerer.SetActive(false);
        PoliciaTriggererD6.SetActive(false);
    }
    /// <summary>
    /// Hides MatteoPreparacion and sets the day-7 world from earlier outcomes.
    /// </summary>
    public void EmpezarDia7()
    {
        MatteoPreparacion.SetActive(false);
        ciudad.AbrirFeria();
        Zumba.SetActive(true);

        // If either MurioMaria or murioDaniel is true: manager absent with the light off, ParkD7
        // present, aQuienBuscaPolicia 0. With both alive the opposite holds and aQuienBuscaPolicia
        // is 1.
        if (MurioMaria || murioDaniel)
        {
            aQuienBuscaPolicia = 0;
            market.ApagarLuzGerente();
            GerenteD7.SetActive(false);
            ParkD7.SetActive(true);

        }
        else
        {
            aQuienBuscaPolicia = 1;
            market.EncenderLuzGerente();
            GerenteD7.SetActive(true);
            ParkD7.SetActive(false);
        }
        VagabundoD7.SetActive(true);


        HelenaD7.SetActive(true);
        // DanielMariaMuertaD7 appears only when Maria died and Daniel lived.
        if (MurioMaria && !murioDaniel)
        {
            DanielMariaMuertaD7.SetActive(true);
        }

    }
    /// <summary>
    /// Removes every day-7 actor, including each entry of PoliciasD7. It is also called from
    /// Creditos and for day 9.
    /// </summary>
    public void TerminarDia7()
    {
        VagabundoD7.SetActive(false);
        HelenaD7.SetActive(false);
        DanielMariaMuertaD7.SetActive(false);
        foreach (GameObject g in PoliciasD7)
        {
            g.SetActive(false);
        }
        primerDanielD7.SetActive(false);
        primerMatteoD7.SetActive(false);
        GerenteD7.SetActive(false);
        ParkD7.SetActive(false);
        SegundoDanielD7.SetActive(false);
        SegundoMatteoD7.SetActive(false);
    }
    /// <summary>
    /// Blocks entering the condominium and turns off the manager's light for day 8.
    /// </summary>
    public void EmpezarDia8()
    {
        condo.puedeEntrar = false;
        condo.puedeEntrar = false;
        market.ApagarLuzGerente();
    }
    public void TerminarDia8()
    {

    }
    /// <summary>
    /// Undoes the day-8 market changes (customer spawning back on, work no longer interrupted)
    /// before placing the epilogue actors.
    /// </summary>
    public void EmpezarDiaEpilogo()
    {
        market.EncenderLuzGerente();
        if (!market.spawnearClientes)
        {
            market.spawnearClientes = true;
        }
        if (market.interrumpirTrabajo)
        {
            market.interrumpirTrabajo = false;
        }
        // The final note needs MurioMaria false, relacionMaria >= 2 and leyoCartaMaria false.
        if (!MurioMaria)
        {
            if (relacionMaria >= 2)
            {
                if (!leyoCartaMaria)
                {
                    if (!NotaMariaFinal.activeInHierarchy)
                    {
                        NotaMariaFinal.SetActive(true);
                    }
                }
            }
        }
        // ParkFinal and TVFinal appear unless their talked flags are set. VagabundoFinal also
        // needs relacionVagabundo >= 2.
        if (!habloParkFinal)
        {
            if (!ParkFinal.activeInHierarchy)
            {
                ParkFinal.SetActive(true);
            }
        }
        if (!habloVagabundoFinal && relacionVagabundo >= 2)
        {
            if (!VagabundoFinal.activeInHierarchy)
            {
                VagabundoFinal.SetActive(true);
            }
        }
        if (!habloTVFinal)
        {
            if (!TVFinal.activeInHierarchy)
            {
                TVFinal.SetActive(true);
            }
        }
        // MatteoFinal appears only after the Matteo route (EndingIndex 1) and until
        // habloMatteoFinal is true.
        if (!habloMatteoFinal && EndingIndex == 1)
        {
            if (!MatteoFinal.activeInHierarchy)
            {
                MatteoFinal.SetActive(true);
            }
        }

    }
    /// <summary>
    /// Removes every epilogue actor so that EmpezarDiaEpilogo and day 9's steps start from a clean
    /// scene.
    /// </summary>
    public void TerminarDiaEpilogo()
    {
        NotaMariaFinal.SetActive(false);
        NuevaGerente.SetActive(false);
        ParkFinal.SetActive(false);
        VagabundoFinal.SetActive(false);
        TVFinal.SetActive(false);
        MatteoFinal.SetActive(false);
        HelenaArrepentida.SetActive(false);
        PrimerDanielFinal.SetActive(false);
        SegundoDanielFinal.SetActive(false);
        ArgentinoFinal.SetActive(false);
        MamaDanielFinal.SetActive(false);
    }
    /// <summary>
    /// Switches from play to the credits. It clears the day-7 and day-8 actors, blocks pause, hides
    /// the player and turns off the player camera, darkens the screen, and starts the credits music
    /// and camera. The coroutine does its first visible work after a 1-second wait.
    /// </summary>
    public void Creditos()
    {
        TerminarDia7();
        TerminarDia8();
        StartCoroutine(CreditosCoroutine());
        pausa.puedePausar = false;
        master.DesactivarCamaraMovimiento();
        master.Invisible();
        master.DeshabilitarCamara(true);
        black.Oscurecer();
        musicaCreditos.Play();
        CreditsCam.SetActive(true);
    }
    IEnumerator CreditosCoroutine()
    {
        // The first wait lets the darkening from Creditos take effect before the ending is
        // recorded and the screen state is changed to 2.
        yield return new WaitForSeconds(1f);
        logros.NuevoFinal(EndingIndex);
        black.BlackState = 2;
        black.Correr();
        foreach (ObjectPacker p in Packers)
        {
            p.CancelarDesempacar();
        }
        // The credits camera plays CreditCam0 at 0.75 speed. CredCamLoop then switches clips every
        // 10 seconds, starting 10 seconds from now.
        Animator camanim = CreditsCam.GetComponent<Animator>();
        camanim.speed = 0.75f;
        camanim.Play("CreditCam0");
        InvokeRepeating("CredCamLoop", 10f, 10f);


        // Switches the lighting to the dawn look for the credits: DawnSkybox, fog density 0.0125
        // and fog colour (226, 93, 62) in 8-bit channels.
        var sky = RenderSettings.skybox;
        RenderSettings.skybox = DawnSkybox;
        var floatfog = RenderSettings.fogDensity;
        RenderSettings.fogDensity = 0.0125f;
        Color color = new Color32(226, 93, 62, 255);
        var colorfog = RenderSettings.fogColor;
        RenderSettings.fogColor = color;


        yield return new WaitForSeconds(1f);

        Color colorBg = new Color(1f, 1f, 1f, 0f);


        // The result lines are generated just before use, so they reflect the final flags,
        // tiempoPartida and logros.dineroTotalGanado at this moment.
        GenerateTextCredits();
        creditsTexto.gameObject.SetActive(true);
        creditsTexto.enabled = true;
        creditsTexto.gameObject.GetComponent<Animator>().Play("CreditsTextAnim");
        // Builds the text with TextMeshPro rich-text tags. The title is drawn 25 units larger and
        // the size then drops back by 5. The white colour tags reset the colour left by the red or
        // green outcome lines before the minutes and money lines. Appending with += keeps any text
        // already in the component ahead of this.
        creditsTexto.text += "<size=+25>" + finalTitulo + "<size=-5>";
        creditsTexto.text += "<br><br><br>";
        creditsTexto.text += "" + finalDescripcion;
        creditsTexto.text += "<br><br>";
        creditsTexto.text += "" + salvoDaniel;
        creditsTexto.text += "<br><br>";
        creditsTexto.text += "" + salvoMaria;
        creditsTexto.text += "<br><br>";
        creditsTexto.text += "" + tratoVagabundo;
        creditsTexto.text += "<br><br>";
        creditsTexto.text += "" + ayudoHelena;
        creditsTexto.text += "<br><br>";
        creditsTexto.text += "<color=white>" + JugoMinutos;
        creditsTexto.text += "<br><br>";
        creditsTexto.text += "<color=white>" + ganoDinero;
        creditsTexto.text += "<br><br>";
        creditsTexto.text += "" + graciasConclusion;





        // All images start fully transparent. The sprites come from the set that matches
        // EndingIndex; a value other than 0, 1 or 2 leaves the existing sprites.
        foreach (Image image in creditsImages)
        {
            image.gameObject.SetActive(true);
            image.color = new Color(1f, 1f, 1f, 0f);
        }
        switch (EndingIndex)
        {
            case 0:
                for (int i = 0; i < creditsImages.Length; i++)
                {
                    creditsImages[i].sprite = ImagesFinal0[i];
                }
                break;
            case 1:
                for (int q = 0; q < creditsImages.Length; q++)
                {
                    creditsImages[q].sprite = ImagesFinal1[q];
                }
                break;
            case 2:
                for (int w = 0; w < creditsImages.Length; w++)
                {
                    creditsImages[w].sprite = ImagesFinal2[w];
                }
                break;
        }

        //mostrar creditos
        yield return new WaitForSeconds(11f);
        colorBg = new Color(1f, 1f, 1f, 0f);
        // Each image fades to alpha 0.7 at a rate of 1/0.7 per second, so about 0.49 seconds per
        // image, with 2-second gaps. From the first wait to the button becoming usable takes
        // roughly 1 + 1 + 11 + 2.45 + 8 + 14 + 1 = 38.5 seconds.
        while (colorBg.a < 0.7f)
        {
            colorBg.a += Time.deltaTime * 1f / 0.7f;
            creditsImages[0].color = colorBg;
            yield return null;
        }
        yield return new WaitForSeconds(2f);
        colorBg = new Color(1f, 1f, 1f, 0f);
        while (colorBg.a < 0.7f)
        {
            colorBg.a += Time.deltaTime * 1f / 0.7f;
            creditsImages[1].color = colorBg;
            yield return null;
        }
        yield return new WaitForSeconds(2f);
        colorBg = new Color(1f, 1f, 1f, 0f);
        while (colorBg.a < 0.7f)
        {
            colorBg.a += Time.deltaTime * 1f / 0.7f;
            creditsImages[2].color = colorBg;
            yield return null;
        }
        yield return new WaitForSeconds(2f);
        colorBg = new Color(1f, 1f, 1f, 0f);
        while (colorBg.a < 0.7f)
        {
            colorBg.a += Time.deltaTime * 1f / 0.7f;
            creditsImages[3].color = colorBg;
            yield return null;
        }
        yield return new WaitForSeconds(2f);
        colorBg = new Color(1f, 1f, 1f, 0f);
        while (colorBg.a < 0.7f)
        {
            colorBg.a += Time.deltaTime * 1f / 0.7f;
            creditsImages[4].color = colorBg;
            yield return null;
        }
        yield return new WaitForSeconds(14f);
        // The continue button shows first with its label transparent and stays non-interactable
        // while the label fades in over about one second.
        ContinuarCreds.gameObject.SetActive(true);
        ContinuarCreds.interactable = false;
        ContinuarCredsText.text = continuarTexto;
        colorBg = new Color(1f, 1f, 1f, 0f);
        ContinuarCredsText.color = colorBg;
        // Frees and shows the mouse cursor so the button can be clicked.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        while (colorBg.a < 1f)
        {
            colorBg.a += Time.deltaTime * 1f / 1f;
            ContinuarCredsText.color = colorBg;
            yield return null;
        }

        // Activates the default selection object and only then allows the press, so the button
        // cannot be used before its label is fully visible.
        firstSelectCreds.SetActive(true);
        ContinuarCreds.interactable = true;
    }

    /// <summary>
    /// Picks the next credits camera clip at random. Random.Range(1, 10) gives 1 to 9. A repeat of
    /// the last number is bumped by one and wraps from 10 to 1, so consecutive clips always differ.
    /// Example: last 9, drawn 9, becomes 10, then 1.
    /// </summary>
    void CredCamLoop()
    {
        int oldnumber = CredCamAnimNumber;
        CredCamAnimNumber = Random.Range(1, 10);
        if (CredCamAnimNumber == oldnumber)
        {
            CredCamAnimNumber += 1;
            if (CredCamAnimNumber > 9)
            {
                CredCamAnimNumber = 1;
            }
        }
        // Animator state names CreditCam1 to CreditCam9 must exist on the credits camera.
        string anim = "CreditCam" + CredCamAnimNumber;
        CreditsCam.GetComponent<Animator>().Play(anim);
    }
    /// <summary>
    /// Handler for the continue button. The first press hides the button and its selection object
    /// and starts the fade-out; later presses do nothing.
    /// </summary>
    public void ContinueCredits()
    {

        if (!CredsDoOnce)
        {
            StartCoroutine(ContinueCoroutine());
            ContinuarCreds.gameObject.SetActive(false);
            firstSelectCreds.SetActive(false);
            CredsDoOnce = true;
        }

    }

    IEnumerator ContinueCoroutine()
    {
        // Sets the screen state back to 1 and starts the fade while the credits text and images
        // fade out here.
        black.BlackState = 1;
        black.Correr();
        // current rises by deltaTime, so the loop lasts about one second. Mathf.Lerp clamps its
        // factor at 1, so the final frame writes alpha 0 exactly. The five images share image 0's
        // RGB and fade from 0.5; the text fades from 1.
        float current = 0;
        Color col = creditsImages[0].color;
        Color colText = creditsTexto.color;

        while (current < 1)
        {
            current += Time.deltaTime * 1;
            col.a = Mathf.Lerp(0.5f, 0f, current);
            creditsImages[0].color = col;
            creditsImages[1].color = col;
            creditsImages[2].color = col;
            creditsImages[3].color = col;
            creditsImages[4].color = col;
            colText.a = Mathf.Lerp(1f, 0f, current);
            creditsTexto.color = colText;

            yield return null;
        }

        yield return new WaitForSeconds(0.5f);
        // The save happens half a second after the fade, while the screen is still dark.
        GuardarDiaEpilogo();

        yield return new WaitForSeconds(5f);

        // Reloads the current scene by name after 5 more seconds, starting play again from the
        // scene's initial state.
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);

    }

    /// <summary>
    /// Puts the game into the epilogue's starting state and writes it out: full energy, Dia set to
    /// diaFinal with step 0, the player at home in outfit 1, and the apartment unpacked. The values
    /// are set before the save calls so those calls store them.
    /// </summary>
    public void GuardarDiaEpilogo()
    {
        energy.Energia = 1;
        DiaActivo = false;
        Dia = diaFinal;
        diaProgreso = 0;
        MasterPlayer mp = Player.GetComponent<MasterPlayer>();
        mp.Atuendo = 1;
        mp.estaInterior = true;
        mp.dondeEsta = 1;
        busStop.ApartamentoPacker.Desempacar();
        master.Teleport(busStop.CasaPoint);
        // The money total is zeroed before GuardarLogros. The credits text already holds the
        // earlier figure, so the screen is unaffected.
        logros.dineroTotalGanado = 0;
        logros.GuardarLogros();
        ChacaraCrime.Guardar();
        save.GuardarPartida();
    }
    // Credits Ending
    public void GenerateTextCredits()
    {
        // Fills the credits fields for lang.LangIndex 0 to 9; any other value leaves them
        // unchanged. Within each language, EndingIndex picks the title and description, and four
        // flags pick green or red outcome lines.
        int num = lang.LangIndex;
        switch (num)
        {
            // Spanish. Every other language case below sets the same fields under the same
            // conditions, so a new outcome or ending must be added to all ten.
            case 0: //Espanol
                // An EndingIndex outside 0 to 2 leaves finalTitulo and finalDescripcion as they
                // were.
                switch (EndingIndex)
                {
                    case 0:
                        finalTitulo = "<color=grey>Primer Final Neutral<color=white>";
                        finalDescripcion = "Despues de una semana de trabajar en el supermercado de Terminal 81, Talvator Alves fue a la delegacia policial para denunciar una tentativa de secuestro y trafico de personas. " +
                            "<br><br>La policia, sin embargo, hizo muy poco esfuerzo para investigar profundamente las denuncias hechas por Talvator. " +
                            "<br><br>Sin embargo, el caso tuvo un impacto importante en el colectivo popular de Terminal 81, donde se hizo conocido como 'El Incidente de la muchacha del supermercado'. Gracias a esto, mucho del crimen organizado de Terminal 81 se reubico, y hubo un cambio en la gerencia del Supermercado, Henrique Dias, el antiguo gerente, desaparecio subitamente del Barrio.";
                        break;
                    case 1:
                        finalTitulo = "<color=grey>Segundo Final Neutral<color=white>";
                        finalDescripcion = "Despues de una semana de trabajar en el supermercado de Terminal 81, Talvator Alves fue a la delegacia policial para denunciar una tentativa de secuestro y trafico de personas. " +
                            "<br><br>Debido a la extensa y certera evidencia que presento Talvator, la policia no tuvo mas opcion que actuar, en los siguientes dias fueron detenidas 5 personas, entre ellas, Matteo Rossi, un colaborador del crimen organizado de Terminal 81, ademas de esto tambien se allanaron multiples locales y viviendas. " +
                            "<br><br>El caso estuvo lejos de poner fin al conflicto de Terminal 81, pero tuvo un impacto importante, se hizo conocido como 'El Incidente de la muchacha del supermercado'. Gracias a esto, mucho del crimen organizado de Terminal 81 se reubico, y hubo un cambio en la gerencia del Supermercado, Henrique Dias, el antiguo gerente, desaparecio subitamente del Barrio.";
                        break;
                    case 2:
                        finalTitulo = "<color=green>Final Bueno<color=white>";
                        finalDescripcion = "Despues de una semana de trabajar en el supermercado de Terminal 81, Talvator Alves fue a la delegacia policial para denunciar una tentativa de secuestro y trafico de personas, trajo con ella una importante coleccion de evidencias. " +
                            "<br><br>La cantidad de evidencia que Talvator trajo fue tan importante que se llevaron a cabo reformas dentro de la policia de Terminal 81, y se llevo a cabo una gigantesca redada que dio como resultado el arresto de 31 personas, entre ellas, Matteo Rossi, un joven colaborador del crimen organizado, y Henrique Dias, antiguo gerente del supermercado del barrio. " +
                            "<br><br>Este caso, que se hizo conocido como 'el incidente de la chica del supermercado', tuvo un impacto importantisimo en el barrio, pues, mucha de la estructura criminal de Terminal 81 fue desmantelada, algunos remanentes sin embargo lograron escapar.";
                        break;
                }
                // Each outcome line opens with a colour tag: green for the good result, red for
                // the bad one. CreditosCoroutine adds these lines as they are.
                if (!murioDaniel)
                {
                    salvoDaniel = "<color=green>Lograste salvar a Daniel";
                }
                else
                {
                    salvoDaniel = "<color=red>No lograste salvar a Daniel";
                }

                if (!MurioMaria)
                {
                    salvoMaria = "<color=green>Lograste salvar a Maria";
                }
                else
                {
                    salvoMaria = "<color=red>No lograste salvar a Maria";
                }

                if (salvoHelena)
                {
                    ayudoHelena = "<color=green>Ayudaste a Helena a escapar del Condominio";
                }
                else
                {
                    ayudoHelena = "<color=red>No ayudaste a Helena a escapar del Condominio";
                }

                // The same >= 2 threshold as the epilogue vagabundo decides which line is shown.
                if (relacionVagabundo >= 2)
                {
                    tratoVagabundo = "<color=green>Trataste bien al vagabundo";
                }
                else
                {
                    tratoVagabundo = "<color=red>Trataste mal al vagabundo";
                }

                // Numbers are turned into text here, so calling this earlier would show stale
                // minutes or money.
                JugoMinutos = "Jugaste por: " + tiempoPartida + " Minutos";
                ganoDinero = "Ganaste un total de: " + logros.dineroTotalGanado + " Reales";
                graciasConclusion = "<color=yellow>¡Muchas gracias por jugar a Terminal 81! de ahora en adelante podras seguir jugando infinitamente con tu partida, ademas de explorar el epilogo del juego, donde podras ver que paso con algunos de los personajes de Terminal 81 luego de concluir la historia.";
                // Label for the continue button, written by CreditosCoroutine.
                continuarTexto = "Continuar";
                break;
            // English: same fields and conditions as case 0.
            case 1: //ENG
                switch (EndingIndex)
                {
                    case 0:
                        finalTitulo = "<color=grey>First Neutral Ending<color=white>";
                        finalDescripcion = "After a week of working at the Terminal 81 supermarket, Talvator Alves went to the police station to report an attempted kidnapping and human trafficking. " +
                            "<br><br>The police, however, made very little effort to fully investigate the allegations made by Talvator. " +
                            "<br><br>Nevertheless, the case had a major impact on the popular Terminal 81 collective, where it became known as 'The Supermarket Girl Incident.' Thanks to this, much of the organized crime of Terminal 81 relocated, and there was a change in the management of the Supermarket, Henrique Dias, the former manager, suddenly disappeared from the neighborhood.";
                        break;
                    case 1:
                        finalTitulo = "<color=grey>Second Neutral Ending<color=white>";
                        finalDescripcion = "After a week of working at the Terminal 81 supermarket, Talvator Alves went to the police station to report an attempted kidnapping and human trafficking. " +
                            "<br><br>Due to the extensive and accurate evidence presented by Talvator, the police had no choice but to act, in the following days 5 people were arrested, including Matteo Rossi, a collaborator of Terminal 81 organized crime, In addition to this, multiple premises and homes were also raided. " +
                            "<br><br>The case was far from ending the Terminal 81 conflict, but it had a major impact, becoming known as 'The Supermarket Girl Incident.' Thanks to this, much of the organized crime of Terminal 81 relocated, and there was a change in the management of the Supermarket, Henrique Dias, the former manager, suddenly disappeared from the neighborhood.";
                        break;
                    case 2:
                        finalTitulo = "<color=green>Good Ending<color=white>";
                        finalDescripcion = "After a week of working in the Terminal 81 supermarket, Talvator Alves went to the police station to report an attempted kidnapping and human trafficking, bringing with her an important collection of evidence. " +
                            "<br><br>The amount of evidence that Talvator brought back was so important that reforms were carried out within the Terminal 81 police, and a gigantic raid was carried out that resulted in the arrest of 31 people, including , Matteo Rossi, a young collaborator of organized crime, and Henrique Dias, former manager of the neighborhood supermarket. " +
                            "<br><br>This case, which became known as 'the supermarket girl incident', had a very important impact on the neighborhood, since much of the criminal structure of Terminal 81 was dismantled, some remnants nevertheless managed to escape.";
                        break;
                }
                if (!murioDaniel)
                {
                    salvoDaniel = "<color=green>You managed to save Daniel";
                }
                else
                {
                    salvoDaniel = "<color=red>You failed to save Daniel";
                }

                if (!MurioMaria)
                {
                    salvoMaria = "<color=green>You managed to save Maria";
                }
                else
                {
                    salvoMaria = "<color=red>You failed to save Maria";
                }

                if (salvoHelena)
                {
                    ayudoHelena = "<color=green>You helped Helena escape from the Condo";
                }
                else
                {
                    ayudoHelena = "<color=red>You didn't help Helena escape from the Condo";
                }

                if (relacionVagabundo >= 2)
                {
                    tratoVagabundo = "<color=green>You treated the homeless man right";
                }
                else
                {
                    tratoVagabundo = "<color=red>You treated the homeless man badly";
                }

                JugoMinutos = "You played for: " + tiempoPartida + " Minutes";
                ganoDinero = "You won a total of: " + logros.dineroTotalGanado + " Reales";
                graciasConclusion = "<color=yellow>Thank you very much for playing Terminal 81! From now on you can continue playing infinitely with your game, in addition to exploring the epilogue of the game, where you can see what happened to some of the Terminal 81 characters after concluding the story.";
                continuarTexto = "Continue";
                break;
            // Portuguese: same fields and conditions as case 0.
            case 2: //POR
                switch (EndingIndex)
                {
                    case 0:
                        finalTitulo = "<color=grey>Primeiro Final Neutro<color=white>";
                        finalDescripcion = "Após uma semana trabalhando no supermercado Terminal 81, Talvator Alves foi à delegacia denunciar uma tentativa de sequestro e tráfico de pessoas. " +
                            "<br><br>A polícia, no entanto, fez muito pouco esforço para investigar completamente as acusações feitas por Talvator. " +
                            "<br><br>No entanto, o caso teve um grande impacto no popular coletivo Terminal 81, onde ficou conhecido como 'O Incidente da Garota do Supermercado'. Graças a isso, grande parte do crime organizado do Terminal 81 se deslocou, e houve mudança na gestão do Supermercado, Henrique Dias, o ex-gerente, sumiu repentinamente do bairro.";
                        break;
                    case 1:
                        finalTitulo = "<color=grey>Segundo Final Neutro<color=white>";
                        finalDescripcion = "Após uma semana trabalhando no supermercado Terminal 81, Talvator Alves foi à delegacia denunciar uma tentativa de sequestro e tráfico de pessoas. " +
                            "<br><br>Devido às extensas e precisas provas apresentadas por Talvator, a polícia não teve escolha a não ser agir, nos dias seguintes 5 pessoas foram presas, entre elas Matteo Rossi, colaborador do crime organizado do Terminal 81, além de isso, várias instalações e casas também foram invadidas. " +
                            "<br><br>O caso estava longe de encerrar o conflito do Terminal 81, mas teve grande impacto, ficando conhecido como 'O Incidente da Garota do Supermercado'. Graças a isso, grande parte do crime organizado do Terminal 81 se deslocou, e houve mudança na gestão do Supermercado, Henrique Dias, o ex-gerente, sumiu repentinamente do bairro.";
                        break;
                    case 2:
                        finalTitulo = "<color=green>Final Bom<color=white>";
                        finalDescripcion = "Após uma semana trabalhando no supermercado Terminal 81, Talvator Alves foi à delegacia denunciar uma tentativa de sequestro e tráfico de pessoas, trazendo consigo um importante acervo de provas. " +
                            "<br><br>A quantidade de provas que Talvator trouxe de volta foi tão importante que foram feitas reformas na polícia do Terminal 81, e foi realizada uma operação gigantesca que resultou na prisão de 31 pessoas, entre elas, Matteo Rossi, um jovem colaborador do crime organizado, e Henrique Dias, ex-gerente do supermercado do bairro. " +
                            "<br><br>Este caso, que ficou conhecido como 'o incidente da garota do supermercado', teve um impacto muito importante no bairro, uma vez que grande parte da estrutura criminosa do Terminal 81 foi desmantelada, alguns remanescentes conseguiram escapar.";
                        break;
                }
                if (!murioDaniel)
                {
                    salvoDaniel = "<color=green>Você conseguiu salvar Daniel";
                }
                else
                {
                    salvoDaniel = "<color=red>Você falhou em salvar Daniel";
                }

                if (!MurioMaria)
                {
                    salvoMaria = "<color=green>Você conseguiu salvar Maria";
                }
                else
                {
                    salvoMaria = "<color=red>Você falhou em salvar Maria";
                }

                if (salvoHelena)
                {
                    ayudoHelena = "<color=green>Você ajudou Helena a fugir do Condomínio";
                }
                else
                {
                    ayudoHelena = "<color=red>Você não ajudou Helena a escapar do Condomínio";
                }

                if (relacionVagabundo >= 2)
                {
                    tratoVagabundo = "<color=green>Você tratou bem o morador de rua";
                }
                else
                {
                    tratoVagabundo = "<color=red>Você tratou mal o morador de rua";
                }

                JugoMinutos = "Você jogou por: " + tiempoPartida + " minutos";
                ganoDinero = "Você ganhou um total de: " + logros.dineroTotalGanado + " Reais";
                graciasConclusion = "<color=yellow>Muito obrigado por jogar Terminal 81! A partir de agora você pode continuar jogando infinitamente com o seu jogo, além de explorar o epílogo do jogo, onde poderá ver o que aconteceu com alguns dos personagens do Terminal 81 após a conclusão da história.";
                continuarTexto = "Continuar";

                break;
            // Italian: same fields and conditions as case 0.
            case 3: //ITA
                switch (EndingIndex)
                {
                    case 0:
                        finalTitulo = "<color=grey>Primo finale neutro<color=white>";
                        finalDescripcion = "Dopo una settimana di lavoro al supermercato Terminal 81, Talvator Alves si è recata in questura per denunciare un tentato rapimento e traffico di esseri umani. " +
                            "<br><br>La polizia, tuttavia, ha fatto pochissimi sforzi per indagare a fondo sulle accuse fatte da Talvator. " +
                            "<br><br>Tuttavia, il caso ha avuto un grande impatto sul popolare collettivo Terminal 81, dove è diventato noto come 'l'incidente della ragazza del supermercato'. Grazie a questo, gran parte della criminalità organizzata del Terminal 81 si è trasferita e c'è stato un cambio nella gestione del Supermercato, Henrique Dias, l'ex manager, è improvvisamente scomparso dal quartiere.";
                        break;
                    case 1:
                        finalTitulo = "<color=grey>Secondo finale neutrale<color=white>";
                        finalDescripcion = "Dopo una settimana di lavoro al supermercato Terminal 81, Talvator Alves si è recata in questura per denunciare un tentato rapimento e traffico di esseri umani. " +
                            "<br><br>A causa delle ampie e accurate prove presentate da Talvator, la polizia non ha avuto altra scelta che agire, nei giorni successivi sono state arrestate 5 persone, tra cui Matteo Rossi, collaboratore della criminalità organizzata del Terminal 81, oltre a questo, anche più locali e case sono stati perquisiti. " +
                            "<br><br>Il caso era ben lungi dal porre fine al conflitto del Terminal 81, ma ebbe un impatto notevole, diventando noto come 'l'incidente della ragazza del supermercato'. Grazie a questo, gran parte della criminalità organizzata del Terminal 81 si è trasferita e c'è stato un cambio nella gestione del Supermercato, Henrique Dias, l'ex manager, è improvvisamente scomparso dal quartiere.";
                        break;
                    case 2:
                        finalTitulo = "<color=grey>Buon finale<color=white>";
                        finalDescripcion = "Dopo una settimana di lavoro nel supermercato Terminal 81, Talvator Alves si è recata in Questura per denunciare un tentato rapimento e tratta di esseri umani, portando con sé un'importante raccolta di prove. " +
                            "<br><br>La quantità di prove che Talvator ha portato indietro è stata così importante che sono state effettuate riforme all'interno della polizia del Terminal 81, ed è stata effettuata una gigantesca irruzione che ha portato all'arresto di 31 persone, tra cui , Matteo Rossi, un giovane collaboratore della criminalità organizzata, e Henrique Dias, ex direttore del supermercato di quartiere. " +
                            "<br><br>Questo caso, che divenne noto come 'l'incidente della ragazza del supermercato', ebbe un impatto molto importante sul quartiere, poiché gran parte della struttura criminale del Terminal 81 fu smantellata, alcuni resti riuscirono comunque a fuggire.";
                        break;
                }
                if (!murioDaniel)
                {
                    salvoDaniel = "<color=green>Sei riuscito a salvare Daniel";
                }
                else
                {
                    salvoDaniel = "<color=red>Non sei riuscito a salvare Daniel";
                }

                if (!MurioMaria)
                {
                    salvoMaria = "<color=green>Sei riuscito a salvare Maria";
                }
                else
                {
                    salvoMaria = "<color=red>Non sei riuscito a salvare Maria";
                }

                if (salvoHelena)
                {
                    ayudoHelena = "<color=green>Hai aiutato Helena a fuggire dal condominio";
                }
                else
                {
                    ayudoHelena = "<color=red>Non hai aiutato Helena a scappare dal condominio.";
                }

                if (relacionVagabundo >= 2)
                {
                    tratoVagabundo = "<color=green>Hai trattato bene il senzatetto";
                }
                else
                {
                    tratoVagabundo = "<color=red>Hai trattato male il senzatetto";
                }

                JugoMinutos = "Hai giocato per: " + tiempoPartida + " minuti";
                ganoDinero = "Hai vinto un totale di: " + logros.dineroTotalGanado + " Reales";
                graciasConclusion = "<color=yellow>Grazie mille per aver giocato a Terminal 81! D'ora in poi puoi continuare a giocare all'infinito con il tuo gioco, oltre ad esplorare l'epilogo del gioco, dove puoi vedere cosa è successo ad alcuni dei personaggi del Terminal 81 dopo aver concluso la storia.";
                continuarTexto = "Continua";

                break;
            // French: same fields and conditions as case 0.
            case 4: //FRANC
                switch (EndingIndex)
                {
                    case 0:
                        finalTitulo = "<color=grey>Première fin neutre<color=white>";
                        finalDescripcion = "Après une semaine de travail au supermarché Terminal 81, Talvator Alves s'est rendue au commissariat pour signaler une tentative d'enlèvement et de traite des êtres humains. " +
                            "<br><br>La police, cependant, a fait très peu d'efforts pour enquêter pleinement sur les allégations de Talvator. " +
                            "<br><br>Néanmoins, l'affaire a eu un impact majeur sur le populaire collectif Terminal 81, où elle est devenue connue sous le nom de 'l'incident de la fille du supermarché'. Grâce à cela, une grande partie du crime organisé du Terminal 81 a déménagé, et il y a eu un changement dans la direction du Supermarché, Henrique Dias, l'ancien gérant, a subitement disparu du quartier.";
                        break;
                    case 1:
                        finalTitulo = "<color=grey>Deuxième fin neutre<color=white>";
                        finalDescripcion = "Après une semaine de travail au supermarché Terminal 81, Talvator Alves s'est rendue au commissariat pour signaler une tentative d'enlèvement et de traite des êtres humains. " +
                            "<br><br>En raison des preuves détaillées et précises présentées par Talvator, la police n'a eu d'autre choix que d'agir, dans les jours suivants, 5 personnes ont été arrêtées, dont Matteo Rossi, un collaborateur du crime organisé du Terminal 81, En plus de cela, plusieurs locaux et maisons ont également été perquisitionnés. " +
                            "<br><br>L'affaire était loin de mettre fin au conflit du Terminal 81, mais elle a eu un impact majeur, devenant connue sous le nom de 'l'incident de la fille du supermarché'. Grâce à cela, une grande partie du crime organisé du Terminal 81 a déménagé, et il y a eu un changement dans la direction du Supermarché, Henrique Dias, l'ancien gérant, a subitement disparu du quartier.";
                        break;
                    case 2:
                        finalTitulo = "<color=green>Bonne fin<color=white>";
                        finalDescripcion = "Après une semaine de travail au supermarché Terminal 81, Talvator Alves s'est rendue au commissariat pour signaler une tentative d'enlèvement et de traite des êtres humains, emportant avec elle une importante collection de preuves. " +
                            "<br><br>La quantité de preuves que Talvator a ramenées était si importante que des réformes ont été menées au sein de la police du Terminal 81, et un gigantesque raid a été effectué qui a abouti à l'arrestation de 31 personnes, dont , Matteo Rossi, un jeune collaborateur du crime organisé, et Henrique Dias, ancien gérant du supermarché de quartier. " +
                            "<br><br>Cette affaire, connue sous le nom de 'l'incident de la fille du supermarché', a eu un impact très important sur le quartier, car une grande partie de la structure criminelle du terminal 81 a été démantelée, certains restants ont néanmoins réussi à s'échapper.";
                        break;
                }
                if (!murioDaniel)
                {
                    salvoDaniel = "<color=green>Vous avez réussi à sauver Daniel";
                }
                else
                {
                    salvoDaniel = "<color=red>Vous n'avez pas réussi à sauver Daniel";
                }

                if (!MurioMaria)
                {
                    salvoMaria = "<color=green>Vous avez réussi à sauver Maria";
                }
                else
                {
                    salvoMaria = "<color=red>Vous n'avez pas réussi à sauver Maria";
                }

                if (salvoHelena)
                {
                    ayudoHelena = "<color=green>Vous avez aidé Helena à s'échapper du Condo";
                }
                else
                {
                    ayudoHelena = "<color=red>Vous n'avez pas aidé Helena à s'échapper du Condo.";
                }

                if (relacionVagabundo >= 2)
                {
                    tratoVagabundo = "<color=green>Tu as bien traité le SDF";
                }
                else
                {
                    tratoVagabundo = "<color=red>Tu as mal traité le SDF";
                }

                JugoMinutos = "Vous avez joué pendant : " + tiempoPartida + " minutes";
                ganoDinero = "Vous avez gagné un total de : " + logros.dineroTotalGanado + " Reales";
                graciasConclusion = "<color=yellow>Merci beaucoup d'avoir joué au Terminal 81 ! À partir de maintenant, vous pouvez continuer à jouer à l'infini avec votre jeu, en plus d'explorer l'épilogue du jeu, où vous pouvez voir ce qui est arrivé à certains des personnages du Terminal 81 après avoir conclu l'histoire.";
                continuarTexto = "Continuer";

                break;
            // German: same fields and conditions as case 0.
            case 5: //DEU
                switch (EndingIndex)
                {
                    case 0:
                        finalTitulo = "<color=grey>Erstes neutrales Ende<color=white>";
                        finalDescripcion = "Nach einer Woche Arbeit im Supermarkt Terminal 81 ging Talvator Alves zur Polizeistation, um einen Entführungs- und Menschenhandelsversuch anzuzeigen. " +
                            "<br><br>Die Polizei unternahm jedoch kaum Anstrengungen, die von Talvator erhobenen Vorwürfe vollständig zu untersuchen. " +
                            "<br><br>Dennoch hatte der Fall große Auswirkungen auf die beliebte Kollektivgruppe Terminal 81, wo er als 'Supermarktmädchen-Vorfall' bekannt wurde. Dadurch verlagerte sich ein Großteil der organisierten Kriminalität des Terminals 81, und es kam zu einem Wechsel in der Leitung des Supermarkts. Henrique Dias, der frühere Geschäftsführer, verschwand plötzlich aus der Nachbarschaft.";
                        break;
                    case 1:
                        finalTitulo = "<color=grey>Zweites neutrales Ende<color=white>";
                        finalDescripcion = "Nach einer Woche Arbeit im Supermarkt Terminal 81 ging Talvator Alves zur Polizeistation, um einen Entführungs- und Menschenhandelsversuch anzuzeigen. " +
                            "<br><br>Aufgrund der umfangreichen und genauen Beweise, die Talvator vorgelegt hatte, hatte die Polizei keine andere Wahl, als zu handeln. In den folgenden Tagen wurden fünf Personen festgenommen, darunter Matteo Rossi, ein Kollaborateur der organisierten Kriminalität im Terminal 81 Dabei wurden auch mehrere Räumlichkeiten und Häuser durchsucht. " +
                            "<br><br>Der Fall beendete den Konflikt im Terminal 81 zwar noch lange nicht, aber er hatte große Auswirkungen und wurde als 'Supermarktmädchen-Vorfall' bekannt. Dadurch verlagerte sich ein Großteil der organisierten Kriminalität des Terminals 81, und es kam zu einem Wechsel in der Leitung des Supermarkts. Henrique Dias, der frühere Geschäftsführer, verschwand plötzlich aus der Nachbarschaft.";
                        break;
                    case 2:
                        finalTitulo = "<color=green>Gutes Ende<color=white>";
                        finalDescripcion = "Nachdem Talvator Alves eine Woche lang im Supermarkt am Terminal 81 gearbeitet hatte, ging sie zur Polizeistation, um einen versuchten Entführungs- und Menschenhandelsversuch anzuzeigen, und brachte eine wichtige Beweissammlung mit. " +
                            "<br><br>Die Menge an Beweisen, die Talvator zurückbrachte, war so wichtig, dass innerhalb der Polizei des Terminals 81 Reformen durchgeführt wurden und eine gigantische Razzia durchgeführt wurde, die zur Festnahme von 31 Personen führte, darunter Matteo Rossi, a junger Kollaborateur der organisierten Kriminalität, und Henrique Dias, ehemaliger Manager des Nachbarschaftssupermarkts. " +
                            "<br><br>Dieser Fall, der als 'Supermarktmädchen-Vorfall' bekannt wurde, hatte große Auswirkungen auf die Nachbarschaft, da ein Großteil der kriminellen Struktur des Terminals 81 aufgelöst wurde, einigen Überresten gelang jedoch die Flucht.";
                        break;
                }
                if (!murioDaniel)
                {
                    salvoDaniel = "<color=green>Du hast es geschafft, Daniel zu retten";
                }
                else
                {
                    salvoDaniel = "<color=red>Es ist dir nicht gelungen, Daniel zu retten";
                }

                if (!MurioMaria)
                {
                    salvoMaria = "<color=green>Du hast es geschafft, Maria zu retten";
                }
                else
                {
                    salvoMaria = "<color=red>Es ist dir nicht gelungen, Maria zu retten";
                }

                if (salvoHelena)
                {
                    ayudoHelena = "<color=green>Du hast Helena bei der Flucht aus der Wohnanlage geholfen";
                }
                else
                {
                    ayudoHelena = "<color=red>Du hast Helena nicht bei der Flucht aus der Wohnung geholfen";
                }

                if (relacionVagabundo >= 2)
                {
                    tratoVagabundo = "<color=green>Sie haben den Obdachlosen richtig behandelt";
                }
                else
                {
                    tratoVagabundo = "<color=red>Sie haben den Obdachlosen schlecht behandelt";
                }

                JugoMinutos = "Du hast gespielt: " + tiempoPartida + " Minuten";
                ganoDinero = "Sie haben insgesamt gewonnen: " + logros.dineroTotalGanado + " Reales";
                graciasConclusion = "<color=yellow>Vielen Dank, dass Sie Terminal 81 gespielt haben! Von nun an können Sie Ihr Spiel unbegrenzt weiterspielen und zusätzlich den Epilog des Spiels erkunden, in dem Sie nach Abschluss der Geschichte sehen können, was mit einigen der Terminal-81-Charaktere passiert ist.";
                continuarTexto = "Weitermachen";

                break;
            // Russian: same fields and conditions as case 0.
            case 6: //RUSO
                switch (EndingIndex)
                {
                    case 0:
                        finalTitulo = "<color=grey>Первая нейтральная концовка<color=white>";
                        finalDescripcion = "После недели работы в супермаркете «Терминал 81» Лорена Алвес обратилась в полицейский участок, чтобы сообщить о попытке похищения и торговле людьми. " +
                            "<br><br>Полиция, однако, предприняла очень мало усилий для полного расследования утверждений, сделанных Лореной. " +
                            "<br><br>Тем не менее, это дело оказало большое влияние на популярный коллектив Терминала 81, где оно стало известно как «Инцидент с девушкой из супермаркета». Благодаря этому большая часть организованной преступности Терминала 81 переехала, а в руководстве супермаркета произошла смена, Энрике Диас, бывший менеджер, внезапно исчез из района.";
                        break;
                    case 1:
                        finalTitulo = "<color=grey>Вторая нейтральная концовка<color=white>";
                        finalDescripcion = "После недели работы в супермаркете «Терминал 81» Лорена Алвес обратилась в полицейский участок, чтобы сообщить о попытке похищения и торговле людьми. " +
                            "<br><br>Из-за обширных и точных доказательств, представленных Лореной, у полиции не было другого выбора, кроме как действовать, в последующие дни были арестованы 5 человек, в том числе Маттео Росси, сотрудник организованной преступности Терминала 81, в дополнение к при этом были совершены обыски в нескольких помещениях и домах. " +
                            "<br><br>Это дело далеко не положило конец конфликту в Терминале 81, но оно оказало большое влияние, получив известность как «Инцидент с девушкой из супермаркета». Благодаря этому большая часть организованной преступности Терминала 81 переехала, а в руководстве супермаркета произошла смена, Энрике Диас, бывший менеджер, внезапно исчез из района.";
                        break;
                    case 2:
                        finalTitulo = "<color=green>Хорошая концовка<color=white>";
                        finalDescripcion = "После недели работы в супермаркете «Терминал 81» Лорена Алвес обратилась в полицейский участок, чтобы сообщить о попытке похищения и торговле людьми, привезя с собой важную коллекцию улик. " +
                            "<br><br>Количество улик, которые привезла Лорена, было настолько важным, что в полиции Терминала 81 были проведены реформы, и был проведен гигантский рейд, в результате которого был арестован 31 человек, в том числе Маттео Росси, молодой пособник организованной преступности и Энрике Диас, бывший менеджер соседнего супермаркета. " +
                            "<br><br>Этот случай, который стал известен как «инцидент с девушкой из супермаркета», оказал очень важное влияние на район, поскольку большая часть криминальной структуры Терминала 81 была демонтирована, некоторым остаткам тем не менее удалось сбежать.";
                        break;
                }
                if (!murioDaniel)
                {
                    salvoDaniel = "<color=green>Вам удалось спасти Даниэля";
                }
                else
                {
                    salvoDaniel = "<color=red>Вам не удалось спасти Даниэля";
                }

                if (!MurioMaria)
                {
                    salvoMaria = "<color=green>Вам удалось спасти Марию";
                }
                else
                {
                    salvoMaria = "<color=red>Вам не удалось спасти Марию";
                }

                if (salvoHelena)
                {
                    ayudoHelena = "<color=green>Вы помогли Елене сбежать из кондоминиума.";
                }
                else
                {
                    ayudoHelena = "<color=red>Вы не помогли Хелене сбежать из квартиры";
                }

                if (relacionVagabundo >= 2)
                {
                    tratoVagabundo = "<color=green>Вы правильно обращались с бездомным";
                }
                else
                {
                    tratoVagabundo = "<color=red>Вы плохо обращались с бомжом";
                }

                JugoMinutos = "Вы играли: " + tiempoPartida + " минут";
                ganoDinero = "Всего вы выиграли: " + logros.dineroTotalGanado + " реалов";
                graciasConclusion = "<color=yellow>Большое спасибо за игру в Терминал 81! С этого момента вы можете бесконечно продолжать играть в свою игру, в дополнение к изучению эпилога игры, где вы можете увидеть, что случилось с некоторыми персонажами Терминала 81 после завершения истории.";
                continuarTexto = "Продолжать";

                break;
            // Chinese: same fields and conditions as case 0.
            case 7: //CHI
                switch (EndingIndex)
                {
                    case 0:
                        finalTitulo = "<color=grey>第一个中性结局<color=white>";
                        finalDescripcion = "在 Terminal 81 超市工作一周后，洛雷娜·阿尔维斯 (Talvator Alves) 前往警察局报告一起未遂绑架和人口贩卖案件。 " +
                            "<br><br>然而，警方几乎没有努力全面调查 Talvator 提出的指控。 <br><br>尽管如此，此案对广受欢迎的 81 号航站楼集体产生了重大影响，在那里它被称为'超市女孩事件'。 得益于此，81航站楼的大部分有组织犯罪分子都转移了，超市的管理也发生了变化，前任经理恩里克·迪亚斯突然从附近消失了。";
                        break;
                    case 1:
                        finalTitulo = "<color=grey>第二个中性结局<color=white>";
                        finalDescripcion = "在 Terminal 81 超市工作一周后，洛雷娜·阿尔维斯 (Talvator Alves) 前往警察局报告一起未遂绑架和人口贩卖案件。 " +
                            "<br><br>由于Lorena提供的证据广泛而准确，警方不得不采取行动，在接下来的几天内逮捕了5人，其中包括Terminal 81有组织犯罪的合作者Matteo Rossi，此外 为此，多个场所和房屋也遭到搜查。 <br><br>此案远未结束 81 号航站楼的冲突，但产生了重大影响，被称为'超市女孩事件'”'。 得益于此，81航站楼的大部分有组织犯罪分子都转移了，超市的管理也发生了变化，前任经理恩里克·迪亚斯突然从附近消失了。";
                        break;
                    case 2:
                        finalTitulo = "<color=green>好结局<color=white>";
                        finalDescripcion = "在 Terminal 81 超市工作一周后，洛雷娜·阿尔维斯 (Talvator Alves) 前往警察局报告一起未遂绑架和人口贩卖案件，并带来了她收集的重要证据。 <br><br>Talvator 带回的大量证据非常重要，以至于在 81 号航站楼警察内部进行了改革，并进行了一次大规模突袭，逮捕了 31 人，其中包括 Matteo Rossi，一名 有组织犯罪的年轻合作者，以及附近超市的前经理恩里克·迪亚斯 (Henrique Dias)。 <br><br>这起被称为'超市女孩事件'的案件对社区产生了非常重要的影响，由于 81 号航站楼的大部分犯罪结构被拆除，一些残余人员仍然设法逃脱。";
                        break;
                }
                if (!murioDaniel)
                {
                    salvoDaniel = "<color=green>你成功地救了丹尼尔";
                }
                else
                {
                    salvoDaniel = "<color=red>你没能救丹尼尔";
                }

                if (!MurioMaria)
                {
                    salvoMaria = "<color=green>你成功地救了玛丽亚";
                }
                else
                {
                    salvoMaria = "<color=red>你没能救玛丽亚";
                }

                if (salvoHelena)
                {
                    ayudoHelena = "<color=green>你帮助海伦娜逃离公寓";
                }
                else
                {
                    ayudoHelena = "<color=red>你没有帮助海伦娜逃离公寓。";
                }

                if (relacionVagabundo >= 2)
                {
                    tratoVagabundo = "<color=green>你正确对待流浪汉";
                }
                else
                {
                    tratoVagabundo = "<color=red>你虐待流浪汉";
                }

                JugoMinutos = "您玩了：" + tiempoPartida + "分钟";
                ganoDinero = "您总共赢得了：" + logros.dineroTotalGanado + "雷亚尔";
                graciasConclusion = "<color=yellow>非常感谢您游玩《Terminal 81》！ 从现在开始，您可以继续无限地玩您的游戏，此外还可以探索游戏的尾声，在这里您可以看到一些 81 号航站楼角色在故事结束后发生了什么。";
                continuarTexto = "继续";

                break;
            // Japanese: same fields and conditions as case 0.
            case 8: //JAP
                switch (EndingIndex)
                {
                    case 0:
                        finalTitulo = "<color=grey>最初のニュートラルエンディング<color=white>";
                        finalDescripcion = "ターミナル 81 のスーパーマーケットで 1 週間働いた後、ロレーナ アウベスさんは警察署に行き、誘拐未遂と人身売買の被害を報告しました。 " +
                            "<br><br>しかし、警察はロレーナの申し立てを徹底的に捜査する努力をほとんどしなかった。 <br><br>それにもかかわらず、この事件は人気のターミナル 81 集団に大きな影響を与え、「スーパーマーケット ガール事件」として知られるようになりました。 このおかげで、ターミナル 81 の組織犯罪組織の多くが移転し、スーパーマーケットの経営陣に変化が生じ、前経営者のエンリケ ディアスが突然近所から姿を消しました。";
                        break;
                    case 1:
                        finalTitulo = "<color=grey>2番目のニュートラルエンディング<color=white>";
                        finalDescripcion = "ターミナル 81 のスーパーマーケットで 1 週間働いた後、ロレーナ アウベスさんは警察署に行き、誘拐未遂と人身売買の被害を報告しました。 " +
                            "<br><br>ロレーナが提示した広範かつ正確な証拠により、警察は行動せざるを得ず、翌日、ターミナル81組織犯罪の協力者マッテオ・ロッシを含む5人が逮捕された。 これに加えて、複数の施設や家屋も襲撃された。 <br><br>この事件はターミナル81紛争の終結には程遠いですが、大きな影響を与え、「スーパーマーケットガール事件」として知られるようになりました。 このおかげで、ターミナル 81 の組織犯罪組織の多くが移転し、スーパーマーケットの経営陣に変化が生じ、前経営者のエンリケ ディアスが突然近所から姿を消しました。";
                        break;
                    case 2:
                        finalTitulo = "<color=green>グッドエンディング<color=white>";
                        finalDescripcion = "ターミナル 81 のスーパーマーケットで 1 週間働いた後、ロレーナ アウベスさんは重要な証拠コレクションを携えて、誘拐未遂と人身売買の通報をするために警察署に行きました。 " +
                            "<br><br>ロレーナが持ち帰った証拠の量が非常に重要だったので、ターミナル81の警察内で改革が行われ、大規模な強制捜査が行われ、その結果、マッテオ・ロッシ容疑者を含む31人が逮捕された。 組織犯罪の若い協力者、そして近所のスーパーマーケットの元マネージャーであるエンリケ・ディアス。 <br><br>「スーパーマーケットガール事件」として知られるようになったこの事件は、ターミナル81の犯罪構造の大部分が解体されたにもかかわらず、残党の一部がなんとか逃走したため、近隣に非常に重要な影響を与えました。";
                        break;
                }
                if (!murioDaniel)
                {
                    salvoDaniel = "<color=green>あなたはダニエルを救うことができました";
                }
                else
                {
                    salvoDaniel = "<color=red>ダニエルを救えなかった";
                }

                if (!MurioMaria)
                {
                    salvoMaria = "<color=green>マリアを救うことができました";
                }
                else
                {
                    salvoMaria = "<color=red>マリアを救えなかった";
                }

                if (salvoHelena)
                {
                    ayudoHelena = "<color=green>ヘレナがマンションから脱出するのを手伝った";
                }
                else
                {
                    ayudoHelena = "<color=red>あなたはヘレナがコンドミニアムから脱出するのを助けませんでした。";
                }

                if (relacionVagabundo >= 2)
                {
                    tratoVagabundo = "<color=green>あなたはホームレスの男性を適切に扱いました";
                }
                else
                {
                    tratoVagabundo = "<color=red>あなたはホームレスの男性にひどい扱いをしました";
                }

                JugoMinutos = "プレイ時間: " + tiempoPartida + "分";
                ganoDinero = "合計: " + logros.dineroTotalGanado + " レアルを獲得しました";
                graciasConclusion = "<color=yellow>いつも『ターミナル 81』をプレイしていただき誠にありがとうございます！ これからは、ゲームのエピローグを探索することに加えて、ゲームを無限にプレイし続けることができます。そこでは、物語の終了後にターミナル 81 のキャラクターの一部に何が起こったのかを見ることができます。";
                continuarTexto = "続く";

                break;
            // Korean: same fields and conditions as case 0.
            case 9: //KOR
                switch (EndingIndex)
                {
                    case 0:
                        finalTitulo = "<color=grey>첫 번째 중립 엔딩<color=white>";
                        finalDescripcion = "터미널 81 슈퍼마켓에서 일한 지 일주일 후 Talvator Alves는 경찰서에 납치 및 인신매매 미수를 신고했습니다. " +
                            "<br><br>그러나 경찰은 로레나의 주장을 완전히 조사하기 위해 거의 노력하지 않았습니다. <br><br>그럼에도 불구하고 이 사건은 '슈퍼마켓 소녀 사건'으로 알려지게 된 인기 있는 터미널 81 집단에 큰 영향을 미쳤습니다. 덕분에 터미널 81의 조직범죄 대부분이 이전되고, 슈퍼마켓 경영에 변화가 생기고, 전 매니저였던 엔리케 디아스가 갑자기 동네에서 사라졌다.";
                        break;
                    case 1:
                        finalTitulo = "<color=grey>두 번째 중립 엔딩<color=white>";
                        finalDescripcion = "터미널 81 슈퍼마켓에서 일한 지 일주일 후 Talvator Alves는 경찰서에 납치 및 인신매매 미수를 신고했습니다. " +
                            "<br><br>로레나가 제시한 광범위하고 정확한 증거로 인해 경찰은 행동에 나설 수밖에 없었고, 다음 날 터미널 81 조직범죄의 협력자인 마테오 로시를 포함해 5명이 체포됐다. 이로 인해 여러 건물과 집도 습격당했습니다. <br><br>이 사건은 터미널 81 분쟁의 종식과는 거리가 멀었지만 '슈퍼마켓 소녀 사건'으로 알려지게 되는 큰 영향을 미쳤습니다. 덕분에 터미널 81의 조직범죄 대부분이 이전되고, 슈퍼마켓 경영에 변화가 생기고, 전 매니저였던 엔리케 디아스가 갑자기 동네에서 사라졌다.";
                        break;
                    case 2:
                        finalTitulo = "<color=grey>좋은 결말<color=white>";
                        finalDescripcion = "터미널 81 슈퍼마켓에서 일주일 동안 일한 후 Talvator Alves는 중요한 증거 수집품을 가지고 경찰서에 납치 및 인신매매 미수를 신고했습니다. " +
                            "<br><br>로레나가 가져온 증거의 양은 매우 중요해서 터미널 81 경찰 내에서 개혁이 이루어졌고 대대적인 급습이 실시되어 31명을 체포했습니다. 조직 범죄의 젊은 협력자이자 이웃 슈퍼마켓의 전 관리자였던 Henrique Dias. <br><br>'슈퍼걸 사건'으로 알려지게 된 이 사건은 터미널 81의 범죄 구조 대부분이 해체되었기 때문에 이웃에 매우 중요한 영향을 미쳤습니다.";
                        break;
                }
                if (!murioDaniel)
                {
                    salvoDaniel = "<color=green>당신은 다니엘을 구했습니다";
                }
                else
                {
                    salvoDaniel = "<color=red>당신은 다니엘을 구하지 못했습니다";
                }

                if (!MurioMaria)
                {
                    salvoMaria = "<color=green>당신은 마리아를 구했습니다";
                }
                else
                {
                    salvoMaria = "<color=red>당신은 마리아를 구하지 못했습니다";
                }

                if (salvoHelena)
                {
                    ayudoHelena = "<color=green>헬레나가 콘도미니엄에서 탈출하는 것을 도왔습니다";
                }
                else
                {
                    ayudoHelena = "<color=red>당신은 헬레나가 콘도에서 탈출하는 것을 돕지 않았습니다";
                }

                if (relacionVagabundo >= 2)
                {
                    tratoVagabundo = "<color=green>당신은 노숙자를 올바르게 대했습니다";
                }
                else
                {
                    tratoVagabundo = "<color=red>당신은 그 노숙자를 나쁘게 대했습니다";
                }

                JugoMinutos = "플레이한 시간:" + tiempoPartida + "분";
                ganoDinero = "당신은 총" + logros.dineroTotalGanado + "레알을 얻었습니다";
                graciasConclusion = "<color=yellow>터미널 81을 플레이해주셔서 대단히 감사합니다! 이제부터 게임을 무한정 플레이할 수 있으며, 게임의 에필로그를 탐색하여 스토리를 마친 후 일부 터미널 81 캐릭터에게 무슨 일이 일어났는지 확인할 수 있습니다.";
                continuarTexto = "계속하다";
                break;
        }
    }

    // Game Base
    public void GenerateText()
    {
        // Refills every objective and dialog string for lang.LangIndex 0 to 9; any other index
        // leaves the previous values. It is called before most uses, so a language change made
        // during play shows up in the next line sent.
        int num = lang.LangIndex;
        switch (num)
        {
            // Spanish. The other nine cases assign the same fields, so a new line must be added to
            // every case or it stays null in the missing languages.
            case 0: //Espanol
                //DIA PLANTILLA
                ExplorayDuerme = "Explora tu apartamento y ve a dormir";
                // Bedtime line pushed in day 0 step 3; ExplorayDuerme above is the objective from
                // step 2.
                dialMañanaTrabajo = "Muy bien, necesito descansar, mañana es mi primer dia de trabajo en el supermercado";
                // The five work-cycle lines: veTrabajar after the morning delay, terminaJornada
                // when the shift starts, the three closing variants chosen by customers and tasks,
                // and veCasa once the market is closed.
                veTrabajar = "Ve a trabajar";
                terminaJornada = "Termina tu jornada laboral";
                terminaAtenderCierra = "Termina de atender a los clientes que quedan y cierra el mercado";
                terminaTareasCierra = "Termina las tareas pendientes y cierra el mercado";
                Cierra = "Cierra el mercado";
                veCasa = "Explora la ciudad o ve a casa";
                //dia 0
                tutorialMovimiento = "Movimiento e Interaccion";
                //dia 99
                tutorialExtra = "Caracteristicas y Objetivos";
                //dia 1
                veHablarJefe = "Ve y habla con tu nuevo jefe en el supermercado";
                //dia 2
                hablaGerenteHablaParkVeCasa = "Habla con el gerente sobre el chico raro, encuentrate con el hombre misterioso en el restaurante asiatico, ve a casa";
                //dia 3
                investigaGritoVeCasa = "Investiga el grito en la iglesia o ve a casa";
                // Day-3 death path: talvatorGritoD3 plays with the investigate objective.
                // vePoliciaVeCasa and queFueD3 follow the knockout, and day 6 step 7 reuses both.
                talvatorGritoD3 = "¿Que es eso? Vino desde la iglesia";
                vePoliciaVeCasa = "Ve con la policia o ve a casa";
                queFueD3 = "¿Que?... ¿Que fue?... ¿Donde estoy?...";
                //dia 4
                hablaMatteoVeCasa = "Habla con Matteo en la parte superior del club nocturno o ve a casa";
                //dia 5
                hablaDanielVeCasa = "Habla con Daniel en el parque o ve a casa";
                //dia 6
                NotaSobreEscritorio = "Hay una nota sobre mi escritorio...";
                // Played in day 6 step 7 instead of queFueD3 when vioSecuestradorD3 is true.
                OtraVez = "Fue otra vez ese hombre... Oh... Daniel...";
                //dia 7
                hablaDanielHablaMatteoVeCasaD7 = "Habla con Daniel y Matteo en la parada de Autobus, o ve a casa";
                // The three bus-stop objectives for day 7 step 4 cover Daniel and Matteo, Daniel
                // only and Matteo only; with neither present, veCasa is used.
                hablaDanielVeCasaD7 = "Habla con Daniel en la parada de Autobus, o ve a casa";
                hablaMatteoVeCasaD7 = "Habla con Matteo en la parada de Autobus, o ve a casa";
                // Objective in day 7 step 10 on the Matteo route. veAlCondominio below opens the
                // condominium route in step 20.
                hablaRestoMuchachos = "Habla con el resto de los Muchachos";
                veAlCondominio = "Ve a investigar el Condominio abandonado frente al parque, o ve a casa";
                //dia 8
                buscaEvidencias = "Busca evidencias referentes a los secuestros";
                // Escape objective and the three curse lines used by the shared step 50 on days 7
                // and 8. One curse line is picked at random there.
                escapaCondominio = "Escapa del Condominio";
                malditaSea1 = "Maldita sea, maldito gerente, tengo que salir de aqui";
                malditaSea2 = "Gerente, eres un maldito... voy a salir de aqui";
                malditaSea3 = "Este maldito lugar huele fatal... Tengo que salir cuanto antes";
                // Played once on entering the condominium in day 7 step 22.
                hagamosRapido = "Muy bien, hagamos esto rapido... Ahi en frente parece haber una oficina...";
                // Day-8 lines: malPresentimiento with the morning objective, queRaro once 15
                // percent of the empty shift is worked.
                malPresentimiento = "Me desperte con una muy mala sensacion en el cuerpo... Espero que solo sea paranoia";
                queRaro = "Que raro, no viene ningun cliente";
                //dia epilogo
                haPasado = "Ya ha pasado una semana... Creo que ya he tenido suficiente descanso...";




                break;
            // English: same keys as case 0.
            case 1: //ENG
                //DIA PLANTILLA
                ExplorayDuerme = "Explore your apartment and go to sleep";
                dialMañanaTrabajo = "Okay, I need to rest, tomorrow is my first day of work at the supermarket";
                veTrabajar = "Go to work";
                terminaJornada = "Finish your working day";
                terminaAtenderCierra = "Finish serving the remaining customers and close the market";
                terminaTareasCierra = "Finish pending tasks and close the market";
                Cierra = "Close the market";
                veCasa = "Explore the city or go home";
                //dia 0
                tutorialMovimiento = "Movement and Interaction";
                //dia 99
                tutorialExtra = "Characteristics and Objectives";
                //dia 1
                veHablarJefe = "Go and talk to your new boss at the supermarket";
                //dia 2
                hablaGerenteHablaParkVeCasa = "Talk to the manager about the weird guy, meet the mysterious man at the Asian restaurant, go home";
                //dia 3
                investigaGritoVeCasa = "Investigate the scream at the church or go home";
                talvatorGritoD3 = "What is that? It came from the church";
                vePoliciaVeCasa = "Go with the police or go home";
                queFueD3 = "What?... What was it?... Where am I?...";
                //dia 4
                hablaMatteoVeCasa = "Talk to Matteo at the top of the nightclub or go home";
                //dia 5
                hablaDanielVeCasa = "Talk to Daniel in the park or go home";
                //dia 6
                NotaSobreEscritorio = "There is a note on my desk...";
                OtraVez = "It was that man again... Oh... Daniel...";
                //dia 7
                hablaDanielHablaMatteoVeCasaD7 = "Talk to Daniel and Matteo at the bus stop, or go home";
                hablaDanielVeCasaD7 = "Talk to Daniel at the bus stop, or go home";
                hablaMatteoVeCasaD7 = "Talk to Matteo at the bus stop, or go home";
                hablaRestoMuchachos = "Talk to the rest of the Boys";
                veAlCondominio = "Go investigate the abandoned Condominium in front of the park, or go home";
                //dia 8
                buscaEvidencias = "Search for evidence regarding the kidnappings";
                escapaCondominio = "Escape the Condominium ";
                malditaSea1 = "Damn it, damn manager, I have to get out of here";
                malditaSea2 = "Manager, you're a bastard... I'm going to get out of here";
                malditaSea3 = "This damn place smells horrible... I have to get out as soon as possible";
                hagamosRapido = "Okay, let's do this quick... There seems to be an office in front...";
                malPresentimiento = "I woke up with a really bad feeling in my body... I hope it's just paranoia";
                queRaro = "How strange, no customer comes";
                //dia epilogo 
                haPasado = "It's been a week already... I think I've had enough rest...";



                break;
            // Portuguese: same keys as case 0.
            case 2: //POR
                //DIA PLANTILLA
                ExplorayDuerme = "Explore seu apartamento e vá dormir";
                dialMañanaTrabajo = "Ok, preciso descansar, amanhã é meu primeiro dia de trabalho no supermercado";
                veTrabajar = "Va para o trabalho";
                terminaJornada = "Termine seu dia de trabalho";
                terminaAtenderCierra = "Terminar de atender os demais clientes e fechar o mercado";
                terminaTareasCierra = "Concluir as tarefas pendentes e fechar o mercado";
                Cierra = "Feche o mercado";
                veCasa = "Explore a cidade ou vá para casa";
                //dia 0
                tutorialMovimiento = "Movimento e Interação";
                //dia 99
                tutorialExtra = "Características e Objetivos";
                //dia 1
                veHablarJefe = "Vá falar com seu novo chefe no supermercado";
                //dia 2
                hablaGerenteHablaParkVeCasa = "Fale com o gerente sobre o cara estranho, conheça o homem misterioso no restaurante asiático, vá para casa";
                //dia 3
                investigaGritoVeCasa = "Investigue o grito na igreja ou vá para casa";
                talvatorGritoD3 = "O que é isso? Veio da igreja";
                vePoliciaVeCasa = "Vá com a polícia ou vá para casa";
                queFueD3 = "O quê?... O que foi?... Onde estou?...";
                //dia 4
                hablaMatteoVeCasa = "Fale com Matteo no topo da boate ou vá para casa";
                //dia 5
                hablaDanielVeCasa = "Fale com Daniel no parque ou vá para casa";
                //dia 6
                NotaSobreEscritorio = "Há uma nota de papel na minha mesa...";
                OtraVez = "Era aquele homem de novo... Não... Daniel...";
                //dia 7
                hablaDanielHablaMatteoVeCasaD7 = "Fale com Daniel e Matteo no ponto de ônibus, ou vá para casa";
                hablaDanielVeCasaD7 = "Fale com Daniel no ponto de ônibus, ou vá para casa";
                hablaMatteoVeCasaD7 = "Fale com Matteo no ponto de ônibus ou vá para casa";
                hablaRestoMuchachos = "Falar com o resto dos Garotos";
                veAlCondominio = "Vá investigar o Condomínio abandonado em frente ao parque, ou vá para casa";
                //dia 8
                buscaEvidencias = "Busca provas sobre os sequestros";
                escapaCondominio = "Fuja do Condomínio";
                malditaSea1 = "Droga, maldito gerente, tenho que sair daqui";
                malditaSea2 = "Gerente, seu filho da puta... vou sair daqui";
                malditaSea3 = "Este maldito lugar cheira mal... Tenho que sair o mais rápido possível";
                hagamosRapido = "Ok, vamos fazer isso rápido... Parece haver um escritório na frente...";
                malPresentimiento = "Acordei com uma sensação muito ruim no corpo... espero que seja apenas paranóia";
                queRaro = "Que estranho, nenhum cliente vem";
                //dia epilogo 
                haPasado = "Já faz uma semana... Acho que já descansei o suficiente...";


                break;
            // Italian: same keys as case 0.
            case 3: //ITA
                //DIA PLANTILLA
                ExplorayDuerme = "Esplora il tuo appartamento e vai a dormire";
                dialMañanaTrabajo = "Va bene, ho bisogno di riposare, domani è il mio primo giorno di lavoro al supermercato";
                veTrabajar = "Vai a lavorare";
                terminaJornada = "Termina la tua giornata lavorativa";
                terminaAtenderCierra = "Termina di servire i restanti clienti e chiudi il mercato";
                terminaTareasCierra = "Termina le attività in sospeso e chiudi il mercato";
                Cierra = "Chiudi il mercato";
                veCasa = "Esplora la città o torna a casa";
                //dia 0
                tutorialMovimiento = "Movimento e interazione";
                //dia 99
                tutorialExtra = "Caratteristiche e obiettivi";
                //dia 1
                veHablarJefe = "Vai a parlare con il tuo nuovo capo al supermercato";
                //dia 2
                hablaGerenteHablaParkVeCasa = "Parla con il capo del tipo strano, incontra l'uomo misterioso al ristorante asiatico, vai a casa";
                //dia 3
                investigaGritoVeCasa = "Indaga sull'urlo in chiesa o vai a casa";
                talvatorGritoD3 = "Che cos'è? Viene dalla chiesa";
                vePoliciaVeCasa = "Vai con la polizia o vai a casa";
                queFueD3 = "Cosa?... Cos'era?... Dove sono?...";
                //dia 4
                hablaMatteoVeCasa = "Parla con Matteo in cima alla discoteca o vai a casa";
                //dia 5
                hablaDanielVeCasa = "Parla con Daniel nel parco o vai a casa";
                //dia 6
                NotaSobreEscritorio = "C'è un biglietto di carta sulla mia scrivania...";
                OtraVez = "Era ancora quell'uomo... No... Daniel...";
                //dia 7
                hablaDanielHablaMatteoVeCasaD7 = "Parla con Daniel e Matteo alla fermata dell'autobus, oppure vai a casa";
                hablaDanielVeCasaD7 = "Parla con Daniel alla fermata dell'autobus o vai a casa";
                hablaMatteoVeCasaD7 = "Parla con Matteo alla fermata dell'autobus, oppure vai a casa";
                hablaRestoMuchachos = "Parla con il resto dei Ragazzi";
                veAlCondominio = "Vai ad indagare nel Condominio abbandonato davanti al parco, oppure vai a casa";
                //dia 8
                buscaEvidencias = "Ricerca di prove sui rapimenti";
                escapaCondominio = "Scappa dal Condominio";
                malditaSea1 = "Dannazione, dannato manager, devo uscire di qui";
                malditaSea2 = "Direttore, sei un bastardo... me ne vado da qui";
                malditaSea3 = "Questo dannato posto ha un odore orribile... devo uscire il prima possibile";
                hagamosRapido = "Okay, facciamo in fretta... Sembra che ci sia un ufficio di fronte...";
                malPresentimiento = "Mi sono svegliato con una brutta sensazione in corpo... spero sia solo paranoia";
                queRaro = "Che strano, non viene nessun cliente";
                //dia epilogo 
                haPasado = "È già passata una settimana... credo di aver riposato abbastanza...";
                break;
            // French: same keys as case 0.
            case 4: //FRANC

                //DIA PLANTILLA
                ExplorayDuerme = "Explorez votre appartement et allez dormir";
                dialMañanaTrabajo = "D'accord, je dois me reposer, demain c'est mon premier jour de travail au supermarché";
                veTrabajar = "Aller au travail";
                terminaJornada = "Terminez votre journée de travail";
                terminaAtenderCierra = "Terminer de servir les clients restants et fermer le marché";
                terminaTareasCierra = "Terminer les tâches en attente et fermer le marché";
                Cierra = "Fermer le marché";
                veCasa = "Explorez la ville ou rentrez chez vous";
                //dia 0
                tutorialMovimiento = "Mouvement et interaction";
                //dia 99
                tutorialExtra = "Caractéristiques et objectifs";
                //dia 1
                veHablarJefe = "Allez parler à votre nouveau patron au supermarché";
                //dia 2
                hablaGerenteHablaParkVeCasa = "Parlez au gérant du type bizarre, rencontrez l'homme mystérieux au restaurant asiatique, rentrez chez vous";
                //dia 3
                investigaGritoVeCasa = "Enquêtez sur le cri à l'église ou rentrez chez vous";
                talvatorGritoD3 = "Qu'est-ce que c'est ? Ça vient de l'église";
                vePoliciaVeCasa = "Allez avec la police ou rentrez chez vous";
                queFueD3 = "Quoi ?... Qu'est-ce que c'était ?... Où suis-je ?...";
                //dia 4
                hablaMatteoVeCasa = "Parlez à Matteo en haut de la discothèque ou rentrez chez vous";
                //dia 5
                hablaDanielVeCasa = "Parlez à Daniel dans le parc ou rentrez chez vous";
                //dia 6
                NotaSobreEscritorio = "Il y a une note papier sur mon bureau...";
                OtraVez = "C'était encore cet homme... Non... Daniel...";
                //dia 7
                hablaDanielHablaMatteoVeCasaD7 = "Parlez à Daniel et Matteo à l'arrêt de bus, ou rentrez chez vous";
                hablaDanielVeCasaD7 = "Parlez à Daniel à l'arrêt de bus ou rentrez chez vous";
                hablaMatteoVeCasaD7 = "Parlez à Matteo à l'arrêt de bus ou rentrez chez vous";
                hablaRestoMuchachos = "Parlez au reste des Garçons";
                veAlCondominio = "Allez enquêter sur la copropriété abandonnée devant le parc, ou rentrez chez vous";
                //dia 8
                buscaEvidencias = "Rechercher des preuves concernant les enlèvements";
                escapaCondominio = "Échappez-vous de la copropriété";
                malditaSea1 = "Merde, putain de manager, je dois sortir d'ici";
                malditaSea2 = "Manager, t'es un bâtard... je vais sortir d'ici";
                malditaSea3 = "Ce putain d'endroit sent horriblement mauvais... Je dois sortir le plus vite possible";
                hagamosRapido = "D'accord, faisons ça rapidement... Il semble y avoir un bureau devant...";
                malPresentimiento = "Je me suis réveillé avec une très mauvaise sensation dans mon corps... J'espère que ce n'est que de la paranoïa";
                queRaro = "Comme c'est étrange, aucun client ne vient";
                //dia epilogo 
                haPasado = "Ça fait déjà une semaine... je pense que je me suis assez reposé...";
                break;

            // German: same keys as case 0.
            case 5: //DEU
                //DIA PLANTILLA
                ExplorayDuerme = "Erkunden Sie Ihre Wohnung und gehen Sie schlafen";
                dialMañanaTrabajo = "Okay, ich muss mich ausruhen, morgen ist mein erster Arbeitstag im Supermarkt";
                veTrabajar = "Geh zur Arbeit";
                terminaJornada = "Beenden Sie Ihren Arbeitstag";
                terminaAtenderCierra = "Beenden Sie die Bedienung der verbleibenden Kunden und schließen Sie den Markt";
                terminaTareasCierra = "Ausstehende Aufgaben abschließen und den Markt schließen";
                Cierra = "Den Markt schließen";
                veCasa = "Stadt erkunden oder nach Hause gehen";
                //dia 0
                tutorialMovimiento = "Bewegung und Interaktion";
                //dia 99
                tutorialExtra = "Eigenschaften und Ziele";
                //dia 1
                veHablarJefe = "Gehen Sie und sprechen Sie mit Ihrem neuen Chef im Supermarkt";
                //dia 2
                hablaGerenteHablaParkVeCasa = "Sprich mit dem Manager über den seltsamen Kerl, triff den mysteriösen Mann im asiatischen Restaurant, geh nach Hause";
                //dia 3
                investigaGritoVeCasa = "Untersuchen Sie den Schrei in der Kirche oder gehen Sie nach Hause";
                talvatorGritoD3 = "Was ist das? Es kam von der Kirche";
                vePoliciaVeCasa = "Geh mit der Polizei oder geh nach Hause";
                queFueD3 = "Was?... Was war es?... Wo bin ich?...";
                //dia 4
                hablaMatteoVeCasa = "Sprich mit Matteo oben im Nachtclub oder geh nach Hause";
                //dia 5
                hablaDanielVeCasa = "Sprich mit Daniel im Park oder geh nach Hause";
                //dia 6
                NotaSobreEscritorio = "Auf meinem Schreibtisch liegt eine Notiz auf Papier …";
                OtraVez = "Es war wieder dieser Mann... Nein... Daniel...";
                //dia 7
                hablaDanielHablaMatteoVeCasaD7 = "Sprich mit Daniel und Matteo an der Bushaltestelle oder geh nach Hause";
                hablaDanielVeCasaD7 = "Sprich mit Daniel an der Bushaltestelle oder geh nach Hause";
                hablaMatteoVeCasaD7 = "Sprich mit Matteo an der Bushaltestelle oder geh nach Hause";
                hablaRestoMuchachos = "Sprich mit dem Rest der Jungs";
                veAlCondominio = "Untersuchen Sie die verlassene Eigentumswohnung vor dem Park oder gehen Sie nach Hause";
                //dia 8
                buscaEvidencias = "Suche nach Beweisen bezüglich der Entführungen";
                escapaCondominio = "Flucht aus der Eigentumswohnung";
                malditaSea1 = "Verdammt, verdammter Manager, ich muss hier raus";
                malditaSea2 = "Manager, Sie sind ein Bastard … ich werde hier verschwinden";
                malditaSea3 = "Dieser verdammte Ort stinkt fürchterlich... Ich muss so schnell wie möglich raus";
                hagamosRapido = "Okay, lass uns das schnell machen … Da vorne scheint ein Büro zu sein …";
                malPresentimiento = "Ich bin mit einem wirklich schlechten Gefühl in meinem Körper aufgewacht … Ich hoffe, es ist nur Paranoia";
                queRaro = "Wie seltsam, es kommt kein Kunde";
                //dia epilogo 
                haPasado = "Es ist schon eine Woche her … ich glaube, ich hatte genug Ruhe …";
                break;
            // Russian: same keys as case 0.
            case 6: //RUS
                //DIA PLANTILLA
                ExplorayDuerme = "Исследуйте свою квартиру и ложитесь спать";
                dialMañanaTrabajo = "Хорошо, мне нужно отдохнуть, завтра мой первый рабочий день в супермаркете";
                veTrabajar = "Иди на работу";
                terminaJornada = "Завершить рабочий день";
                terminaAtenderCierra = "Завершить обслуживание оставшихся клиентов и закрыть рынок";
                terminaTareasCierra = "Завершить отложенные задачи и закрыть рынок";
                Cierra = "Закрыть рынок";
                veCasa = "Исследуйте город или возвращайтесь домой";
                //dia 0
                tutorialMovimiento = "Движение и взаимодействие";
                //dia 99
                tutorialExtra = "Характеристики и цели";
                //dia 1
                veHablarJefe = "Иди и поговори со своим новым боссом в супермаркете";
                //dia 2
                hablaGerenteHablaParkVeCasa = "Поговорите с менеджером о странном парне, познакомьтесь с загадочным мужчиной в азиатском ресторане, идите домой";
                //dia 3
                investigaGritoVeCasa = "Исследуйте крик в церкви или идите домой";
                talvatorGritoD3 = "Что это? Это из церкви";
                vePoliciaVeCasa = "Иди с полицией или иди домой";
                queFueD3 = "Что?... Что это было?... Где я?...";
                //dia 4
                hablaMatteoVeCasa = "Поговори с Маттео на крыше ночного клуба или иди домой";
                //dia 5
                hablaDanielVeCasa = "Поговори с Даниэлем в парке или иди домой";
                //dia 6
                NotaSobreEscritorio = "На моем столе бумажная записка...";
                OtraVez = "Это снова был тот человек... Нет... Дэниел...";
                //dia 7
                hablaDanielHablaMatteoVeCasaD7 = "Поговорите с Даниэлем и Маттео на автобусной остановке или идите домой";
                hablaDanielVeCasaD7 = "Поговори с Даниэлем на автобусной остановке или иди домой";
                hablaMatteoVeCasaD7 = "Поговори с Маттео на автобусной остановке или иди домой";
                hablaRestoMuchachos = "Поговорите с остальными мальчиками";
                veAlCondominio = "Исследуйте заброшенный кондоминиум перед парком или идите домой";
                //dia 8
                buscaEvidencias = "Поиск доказательств похищений";
                escapaCondominio = "Побег из кондоминиума";
                malditaSea1 = "Черт возьми, проклятый менеджер, я должен выбраться отсюда";
                malditaSea2 = "Менеджер, вы ублюдок... Я собираюсь выбраться отсюда";
                malditaSea3 = "Это проклятое место ужасно пахнет... Мне нужно убираться как можно скорее";
                hagamosRapido = "Хорошо, давай побыстрее... Кажется, впереди есть офис...";
                malPresentimiento = "Я проснулся с очень неприятным ощущением в теле... Надеюсь, это просто паранойя";
                queRaro = "Как странно, клиент не приходит";
                //dia epilogo 
                haPasado = "Прошла уже неделя... Думаю, я достаточно отдохнул...";
                break;
            // Chinese: same keys as case 0.
            case 7: //CHI
                ExplorayDuerme = "探索你的公寓然后去睡觉";
                dialMañanaTrabajo = "好的，我需要休息，明天是我在超市工作的第一天";
                veTrabajar = "去上班";
                terminaJornada = "结束你的工作日";
                terminaAtenderCierra = "完成对剩余客户的服务并关闭市场";
                terminaTareasCierra = "完成未决任务并关闭市场";
                Cierra = "关闭市场";
                veCasa = "探索城市或回家";
                //dia 0
                tutorialMovimiento = "运动和互动";
                //dia 99
                tutorialExtra = "特征和目标";
                //dia 1
                veHablarJefe = "去超市和你的新老板谈谈";
                //dia 2
                hablaGerenteHablaParkVeCasa = "和经理谈谈那个奇怪的家伙，在亚洲餐厅见神秘人，回家";
                //dia 3
                investigaGritoVeCasa = "调查教堂的尖叫声或者回家";
                talvatorGritoD3 = "那是什么？它来自教堂";
                vePoliciaVeCasa = "要么报警要么回家";
                queFueD3 = "什么？...那是什么？...我在哪里？...";
                //dia 4
                hablaMatteoVeCasa = "在夜总会的顶部与 Matteo 交谈或者回家";
                //dia 5
                hablaDanielVeCasa = "在公园与丹尼尔交谈或回家";
                //dia 6
                NotaSobreEscritorio = "我桌上有一张纸条......";
                OtraVez = "又是那个人......不......丹尼尔......";
                //dia 7
                hablaDanielHablaMatteoVeCasaD7 = "在公交车站与 Daniel 和 Matteo 交谈，或者回家";
                hablaDanielVeCasaD7 = "在公交车站与丹尼尔交谈，或者回家";
                hablaMatteoVeCasaD7 = "在公交车站与 Matteo 交谈，或者回家";
                hablaRestoMuchachos = "和其他男孩交谈";
                veAlCondominio = "去调查公园前面废弃的公寓，或者回家";
                //dia 8
                buscaEvidencias = "寻找有关绑架的证据";
                escapaCondominio = "逃离公寓";
                malditaSea1 = "该死的，该死的经理，我必须离开这里";
                malditaSea2 = "经理，你是个混蛋……我要离开这里";
                malditaSea3 = "这个该死的地方闻起来很可怕......我必须尽快离开";
                hagamosRapido = "好吧，我们快点做吧...前面好像有一个办公室...";
                malPresentimiento = "我醒来时身体里有一种非常糟糕的感觉......我希望这只是偏执";
                queRaro = "真奇怪，没有顾客来";
                //dia epilogo 
                haPasado = "已经一周了...我想我已经休息够了...";

                break;
            // Japanese: same keys as case 0.
            case 8: //JAP
                ExplorayDuerme = "アパートを探索して寝ましょう";
                dialMañanaTrabajo = "分かった、休まなきゃ、明日はスーパーマーケットでの最初の仕事の日だ";
                veTrabajar = "仕事に行く";
                terminaJornada = "勤務日を終えてください";
                terminaAtenderCierra = "残りの顧客へのサービスを終了し、市場を閉じます";
                terminaTareasCierra = "保留中のタスクを終了し、市場を閉じます";
                Cierra = "市場を閉鎖する";
                veCasa = "街を探索するか、家に帰ります";
                //dia 0
                tutorialMovimiento = "動きとインタラクション";
                //dia 99
                tutorialExtra = "特徴と目的";
                //dia 1
                veHablarJefe = "スーパーマーケットに行って、新しい上司と話してください";
                //dia 2
                hablaGerenteHablaParkVeCasa = "変な男についてマネージャーと話し、アジア料理レストランで謎の男に会い、家に帰ります";
                //dia 3
                investigaGritoVeCasa = "教会の悲鳴を調査するか、家に帰ります";
                talvatorGritoD3 = "それは何ですか? 教会から来たものです";
                vePoliciaVeCasa = "警察に行くか、家に帰ります";
                queFueD3 = "何ですか?...何ですか?...ここはどこですか?...";
                //dia 4
                hablaMatteoVeCasa = "ナイトクラブの屋上でマッテオと話すか、家に帰ります";
                //dia 5
                hablaDanielVeCasa = "公園でダニエルと話すか、家に帰ります";
                //dia 6
                NotaSobreEscritorio = "私の机の上に紙のメモがあります...";
                OtraVez = "またあの男だった…いいえ…ダニエル…";
                //dia 7
                hablaDanielHablaMatteoVeCasaD7 = "バス停でダニエルとマッテオに話しかけるか、家に帰ってください";
                hablaDanielVeCasaD7 = "バス停でダニエルと話すか、家に帰ります";
                hablaMatteoVeCasaD7 = "バス停でマッテオと話すか、家に帰ります";
                hablaRestoMuchachos = "残りのボーイズと話す";
                veAlCondominio = "公園の前にある放棄されたコンドミニアムを調査しに行くか、家に帰ります";
                //dia 8
                buscaEvidencias = "誘拐に関する証拠を探す";
                escapaCondominio = "コンドミニアムからの脱出 ";
                malditaSea1 = "クソ、クソマネージャー、ここから出て行かないといけない";
                malditaSea2 = "マネージャー、あなたは野郎です...ここから出ていきます";
                malditaSea3 = "このいまいましい場所はひどい臭いがします...できるだけ早く出なければなりません";
                hagamosRapido = "よし、早速やろう…この前に事務所があるみたいだ…";
                malPresentimiento = "目が覚めると、体に非常に不快な感覚がありました...それが単なる被害妄想であることを願います。";
                queRaro = "奇妙なことに、客が来ない";
                //dia epilogo 
                haPasado = "もう一週間が経ちました...十分休んだと思います...";

                break;
            // Korean: same keys as case 0.
            case 9: //KOR
                ExplorayDuerme = "아파트를 탐색하고 잠자리에 드십시오";
                dialMañanaTrabajo = "알겠습니다. 쉬어야 합니다. 내일은 슈퍼마켓에서 일하는 첫 날입니다.";
                veTrabajar = "일하러 가십시오";
                terminaJornada = "근무일을 마무리하세요";
                terminaAtenderCierra = "나머지 고객 서비스를 종료하고 시장을 닫습니다";
                terminaTareasCierra = "보류 중인 작업을 완료하고 시장을 닫습니다";
                Cierra = "시장 폐쇄";
                veCasa = "도시를 탐험하거나 집에 가십시오";
                //dia 0
                tutorialMovimiento = "움직임과 상호작용";
                //dia 99
                tutorialExtra = "특성 및 목표";
                //dia 1
                veHablarJefe = "슈퍼마켓에 가서 새 상사와 대화하세요";
                //dia 2
                hablaGerenteHablaParkVeCasa = "이상한 남자에 대해 매니저에게 이야기하고, 아시아 레스토랑에서 신비한 남자를 만나고, 집에 가십시오";
                //dia 3
                investigaGritoVeCasa = "교회의 비명을 조사하거나 집에 가십시오";
                talvatorGritoD3 = "그게 뭐죠? 교회에서 퍼온 것입니다.";
                vePoliciaVeCasa = "경찰과 함께 가거나 집에 가십시오";
                queFueD3 = "뭐?...무엇이었나요?...여기가 어디죠?...";
                //dia 4
                hablaMatteoVeCasa = "나이트클럽 꼭대기에 있는 Matteo와 대화하거나 집에 가십시오";
                //dia 5
                hablaDanielVeCasa = "공원에서 Daniel과 대화하거나 집에 가십시오";
                //dia 6
                NotaSobreEscritorio = "내 책상 위에 종이 쪽지가 있습니다...";
                OtraVez = "또 그 남자였어... 아니... 다니엘...";
                //dia 7
                hablaDanielHablaMatteoVeCasaD7 = "버스 정류장에서 다니엘과 마테오에게 말을 걸거나 집에 가십시오";
                hablaDanielVeCasaD7 = "버스 정류장에서 Daniel과 대화하거나 집에 가십시오";
                hablaMatteoVeCasaD7 = "버스 정류장에서 Matteo와 대화하거나 집에 가십시오";
                hablaRestoMuchachos = "나머지 소년들과 대화하십시오";
                veAlCondominio = "공원 앞의 버려진 콘도미니엄을 조사하거나 집으로 가십시오";
                //dia 8
                buscaEvidencias = "납치에 관한 증거 검색";
                escapaCondominio = "아파트 탈출";
                malditaSea1 = "젠장, 매니저님, 여기서 나가야 해요";
                malditaSea2 = "매니저, 당신은 개자식이야... 여기서 나갈거야";
                malditaSea3 = "이 빌어먹을 곳은 냄새가 지독합니다... 가능한 한 빨리 나가야 합니다";
                hagamosRapido = "알았어, 빨리 하자... 앞에 사무실이 있는 것 같은데...";
                malPresentimiento = "잠에서 깼을 때 몸이 정말 좋지 않은 느낌이 들었습니다... 그냥 편집증이었으면 좋겠습니다.";
                queRaro = "얼마나 이상해, 손님이 오지 않아";
                //dia epilogo 
                haPasado = "벌써 일주일이 지났네요... 충분히 쉬었나 봅니다...";
                break;        
        }
    }

    /// <summary>
    /// The bare seven-step day that the story days in Update build on by adding actor upkeep: lock
    /// the exits, wait 3 seconds and send the player to work, wait for the shift, pick the closing
    /// objective, wait for closing, wait for home, then stop.
    /// </summary>
    void DiaPlantilla()
    {
        switch (diaProgreso)
        {
            case 0:
                // Locks door, sleep and bus, and clears the two timers this layout uses.
                puertaApart.PuedeIr = false;
                puedeDormir = false;
                busStop.puedeIrse = false;
                timer1 = 0;
                timer2 = 0;
                diaProgreso++;
                break;
            case 1:
                // The break returns early until 3 seconds have passed, so the objective and the
                // market setup run exactly once.
                if (timer1 < 3f)
                {
                    timer1 += Time.deltaTime * 1f;
                    break;
                }
                objetivo.NuevoObjetivo(veTrabajar, true);
                market.PrepararParaTrabajo();
                puertaApart.PuedeIr = true;
                timer1 = 0;
                diaProgreso++;
                break;
            case 2:
                if (market.estaTrabajando)
                {
                    busStop.puedeIrse = false;
                    objetivo.NuevoObjetivo(terminaJornada, true);
                    diaProgreso++;
                }
                break;
            case 3:
                // Same three-way closing choice as in Update: customers left, then tasks left,
                // then a plain close.
                if (market.TerminoTrabajo)
                {
                    if (market.Clientes.Count != 0)
                    {
                        GenerateText();
                        objetivo.NuevoObjetivo(terminaAtenderCierra, true);
                        diaProgreso++;
                    }
                    else if (market.Clientes.Count == 0 && !market.markettareas.TerminoTareas)
                    {
                        GenerateText();
                        objetivo.NuevoObjetivo(terminaTareasCierra, true);
                        diaProgreso++;
                    }
                    else
                    {
                        GenerateText();
                        objetivo.NuevoObjetivo(Cierra, true);
                        diaProgreso++;
                    }
                }
                break;
            case 4:
                // Closing frees the bus, the door and sleeping with the explore-or-home objective.
                if (!market.Abierto)
                {
                    GenerateText();
                    objetivo.NuevoObjetivo(veCasa, false);
                    busStop.puedeIrse = true;
                    puertaApart.PuedeIr = true;
                    puedeDormir = true;
                    diaProgreso++;
                }
                break;
            case 5:
                // Waits for dondeEsta == 1; the next frame clears DiaActivo in step 6.
                if (master.dondeEsta == 1)
                {
                    diaProgreso++;
                }
                break;
            case 6:
                DiaActivo = false;
                break;
        }
    }
    /// <summary>
    /// Plays one clip through the shared audioPlayer at a given volume. It saves the current
    /// volume, waits the clip's length in scaled seconds, then clears the clip and restores the
    /// volume. Day 3 starts it only while audioPlayer is idle, so the saved volume is not the
    /// temporary one.
    /// </summary>
    IEnumerator reproducirSonido(AudioClip clip, float volumen)
    {
        float oldVolume = audioPlayer.volume;
        audioPlayer.clip = clip;
        audioPlayer.volume = volumen;
        audioPlayer.Play();
        // The wait uses clip.length, so the restore happens when the clip would have finished
        // playing at normal pitch.
        yield return new WaitForSeconds(clip.length);
        audioPlayer.clip = null;
        audioPlayer.volume = oldVolume;
    }
}
