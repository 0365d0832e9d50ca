/*
 * Runs one supermarket work shift: it opens the store, picks and drives three daily tasks, spawns
 * customers and occasional thieves on a timer, tracks the checkout sale and the player's faults,
 * and pays the salary on closing. PrepararParaTrabajo opens the store and sets up the tasks.
 * ComenzarTrabajo then starts the task logic, the shift timer and the repeating Spawner, and
 * Update ends the shift once TiempoTrabajo reaches minutosTrabajo. Each spawned NPC gets runtime
 * components and a reference to this controller, and the public checkout methods update
 * ventaTotal, ClientePagando and the Clientes list. Faults fill five text slots that are redrawn
 * every frame, and CerrarMercado resets the shift and can pay Salario minus a per-fault deduction.
 */
using System.Collections.Generic;
using UnityEngine.AI;
using UnityEngine;

public class MarketController : MonoBehaviour
{
    /// <summary>
    /// These four flags track the shift. PrepararParaTrabajo sets Abierto and DebeTrabajar.
    /// ComenzarTrabajo swaps DebeTrabajar for estaTrabajando. Update clears estaTrabajando and sets
    /// TerminoTrabajo when time runs out. CerrarMercado clears all four.
    /// </summary>
    [Header("Valores del Mercado")]
    public bool Abierto;
    public bool DebeTrabajar;
    public bool estaTrabajando;
    public bool TerminoTrabajo;

    /// <summary>
    /// When false, ComenzarTrabajo never schedules Spawner, so no customers or thieves appear
    /// during the shift.
    /// </summary>
    public bool spawnearClientes;
    /// <summary>
    /// Sum of the prices passed to NuevoProducto for the customer at the register; Limpiar sets it
    /// back to zero.
    /// </summary>
    public int ventaTotal;

    /// <summary>
    /// Base pay handed out by DarSalario, which subtracts 5 for each recorded fault.
    /// </summary>
    public int Salario;
    /// <summary>
    /// Compared against TiempoTrabajo, which grows by Time.deltaTime, so the shift lasts this many
    /// seconds of accumulated frame time.
    /// </summary>
    public int minutosTrabajo;
    /// <summary>
    /// Used by InvokeRepeating as both the first delay and the repeat period, in seconds, between
    /// Spawner runs.
    /// </summary>
    public float clientesSpawnRate;

    /// <summary>
    /// While true, Update stops advancing TiempoTrabajo, but Spawner keeps running on its own
    /// schedule.
    /// </summary>
    public bool interrumpirTrabajo;

    /// <summary>
    /// Becomes the next NPC's NavMeshAgent avoidancePriority. It restarts at 10 each shift and
    /// wraps from 99 back to 10, so it stays inside the agent's 0 to 99 priority range.
    /// </summary>
    public int numeroCliente;

    // Variables
    [Header("Objetos y Recursos del Mercado")]
    public GameObject[] Luces; //Luces del mercado
    public Material LuzMat; //Luces del mercado
    public GameObject LuzGerente; //Luz del gerente
    public Material LuzGerenteMat; //Luz del gerente
    public GameObject TrabajoTriggerer; //Trigger que detecta que puedes marcar entrada
    public UIDineroScript dinero; //Manejador del dinero
    public AudioClip[] MusicaAmbientalMercado; //Musica que se escucha al llegar al trabajo
    public DialogoScript dialog; //Script que maneja dialogos

    /// <summary>
    /// Both spawners draw the spawn point with Random.Range(0, 2), so only ClientesSpawns[0] and
    /// ClientesSpawns[1] are ever used.
    /// </summary>
    [Header("Objetos y Recursos del Trabajo")]
    public Transform[] ClientesSpawns; //Puntos en donde aparecen los clientes
    public GameObject[] NPCS; //Tipos de clientes
    public GameObject BasketWaypoint;
    public GameObject[] Waypoints;
    /// <summary>
    /// Set by NuevoCliente and cleared by Limpiar, ClienteTerminado and ClienteSeCanso.
    /// ProductoEmbolsado reads it without a null check, so a customer must be registered first.
    /// </summary>
    public GameObject ClientePagando; //Cliente que esta en la Caja
    public GameObject WaypointPagando;
    public GameObject Canasta; //Basket del cliente
    public GameObject BolsaConProductosPrefab; //Bolsa de productos de los clientes
    public GameObject[] Dinero; //Dinero que pagan los clientes
    public GameObject[] Tarjeta; //Tarjeta con la que pagan los clientes
    public Transform[] CajeroPoints; //Ubicación de la caja registradora
    public GameObject BolsaVenta; //Bolsa en la que guardas los productos del cliente
    /// <summary>
    /// Instantiated by ProductoEmbolsado at the BolsaVenta position once every product of the
    /// paying customer is bagged.
    /// </summary>
    [SerializeField]
    private GameObject ProductosEnBolsaPrefab;
    public Transform[] WaypointsIda; //Waypoints caminables para llegar hasta los spawns, son personalizados

    //Ladrones
    [Header("Ladrones")]
    public GameObject[] WaypointsRobables; //Productos en las estanterias que puede robar el ladron
    /// <summary>
    /// Prefab cloned under each thief's right-hand bone in SpawnearLadron and handed to the thief
    /// script as puntoProductoRobado.
    /// </summary>
    public GameObject ProductoRobadoPuntoMano; //Producto que esta en las manos del ladron si robo algo
    public AudioSource TalvatorHey;
    public AudioSource LadronAtrapado;
    public LogrosController logros;
    public TutorialController tuto;

    [Header("Otros")]
    public GameObject ProductosEnBolsa; //Productos Embolsados que se crean con el spawner, se guarda aqui para poder destruirlo afuera
    public GameObject Cambio; //Cambio que se crea en la caja, se guarda aqui para destruirlo afuera
    /// <summary>
    /// Shared count of NPCs on the floor. Both spawners add to it, and only ClienteTerminado and
    /// ClienteSeCanso remove from it here, so thieves also count toward Spawner's cap of four.
    /// </summary>
    public List<GameObject> Clientes = new List<GameObject>();

    [Header("Tareas")]
    public GameObject Tarea1; //Tarea 1 del Market
    public string TareaString1; //Titulo de la tarea 1
    public GameObject Tarea2; //Tarea 2 del Market
    public string TareaString2; //Titulo de la tarea 2
    public GameObject Tarea3; //Tarea 3 del Market
    public string TareaString3; //Titulo de la tarea 3

    /// <summary>
    /// Set when a chosen task object carries none of the nine known task components; cleared by
    /// PrepararParaTrabajo and CerrarMercado.
    /// </summary>
    public bool encontroErrorTareas;

    [Header("Jornada Laboral")]
    public float TiempoTrabajo;
    public float PorcentajeTrabajado;
    public float SpawnTime;
    public float SpawnCooldown;

    [Header("Otros")]
    public AudioSource BasketSound; //Sonido de la canasta
    public AudioClip PisadasSound; //Sonido de las pisadas
    public AudioClip PlasticoSound; //Sonido del plastico
    public AudioClip MonedasSound;
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public CajeroScript cajero; //Script de la caja
    public MarketClockScript clock;
    public RadioScript radio; //Script de la radio
    public PuertaCorredizaScript puertaCorrediza;
    [HideInInspector]
    public MarketTareasScript markettareas; //Script de las tareas del market
    public AudioSource MusicaMercado; //Audio del mercado
    /// <summary>
    /// Played once, in the frame when the shift time runs out.
    /// </summary>
    public AudioSource TerminoSound;

    private void Start()
    {
        // Cached once here. Update and all task methods use markettareas with no null check, so a
        // MarketTareasScript must sit on this same GameObject.
        markettareas = gameObject.GetComponent<MarketTareasScript>();
        clock.Resetear();
    }

    //Comienza el proceso del trabajo
    public void PrepararParaTrabajo()
    {
        // Fault strings are rebuilt first so any fault recorded this shift uses the current
        // language.
        GenerateText();
        encontroErrorTareas = false;
        Debug.Log("Hay que trabajar");
        // A random ambient track is chosen on each opening, so MusicaAmbientalMercado must hold at
        // least one clip.
        int randomIndex = UnityEngine.Random.Range(0, MusicaAmbientalMercado.Length);

        MusicaMercado.clip = MusicaAmbientalMercado[randomIndex];
        MusicaMercado.Play();

        TrabajoTriggerer.SetActive(true); //Activa el trigger
        EncenderLuces();
        Abierto = true;
        DebeTrabajar = true;
        TerminoTrabajo = false;

        // The order matters. LimpiarTareas still needs the previous Tarea references before it
        // nulls them, EscogerTareas then assigns the new ones, and PrepararTareas works on those.
        LimpiarTareas();
        EscogerTareas();
        PrepararTareas();
    }

    public void ComenzarTrabajo()
    {
        // The fault count restarts at each clock-in. The text slots are cleared only by
        // LimpiarFaltas, but AñadirFalta writes from the first slot again.
        Faltas = 0;
        Debug.Log("Comenzo la jornada laboral");
        ComenzarTareas();
        DebeTrabajar = false;
        estaTrabajando = true;
        SpawnCooldown = UnityEngine.Random.Range(10f, 60f);

        cajero.ActivarPantalla();
        clock.Animar();

        if (spawnearClientes)
        {
            // Spawner is invoked by name and repeats until Update calls CancelInvoke when the
            // shift time runs out.
            InvokeRepeating("Spawner", clientesSpawnRate, clientesSpawnRate);
        }

        // Priorities start again from 10 on each shift.
        numeroCliente = 10;
    }

    /// <summary>
    /// Each frame, this advances the shift clock while working, ends the shift once, and keeps the
    /// tasks and the fault board updated while the store is open.
    /// </summary>
    private void Update()
    {
        //El trabajo
        if (estaTrabajando)
        {
            // Example: with minutosTrabajo 300 and TiempoTrabajo 150, InverseLerp gives
            // PorcentajeTrabajado 0.5.
            if (TiempoTrabajo < minutosTrabajo)
            {
                if (interrumpirTrabajo != true)
                {
                    TiempoTrabajo += Time.deltaTime * 1;
                }
                PorcentajeTrabajado = Mathf.InverseLerp(0, minutosTrabajo, TiempoTrabajo);
            }
            else
            {
                // TerminoTrabajo makes this block run once. Clearing estaTrabajando also keeps
                // Update from entering the outer branch again.
                if (TerminoTrabajo == false)
                {
                    TerminoSound.Play();
                    clock.Resetear();
                    TerminoTrabajo = true;
                    estaTrabajando = false;

                    // Stops new spawns only. NPCs already in Clientes stay and can still be served
                    // at the register.
                    CancelInvoke("Spawner");

                    Debug.Log("Termino el trabajo, si aun hay clientes atiendelos");
                }

            }
        }


        //Maneja las tareas
        if (Abierto)
        {
            // UpdateTareas runs only while TieneTareas is true; EscogerTareas sets it and
            // LimpiarTareas clears it.
            if (markettareas.TieneTareas == true)
            {
                markettareas.UpdateTareas();
            }

            // The board is rebuilt every frame while the store is open, so new faults and language
            // changes show up at once.
            UpdateFaltas();
        }


    }

    //Mostrar Faltas
    [Header("Faltas")]
    public int Faltas;
    public TMPro.TextMeshPro TextoFaltas;
    public Material LuzFaltasMat;
    public AudioSource FaltaSound;
    string Falta1 = "";
    string Falta2 = "";
    string Falta3 = "";
    string Falta4 = "";
    string Falta5 = "";
    string faltaClienteFue;
    [HideInInspector] public string faltaClienteCharco;
    [HideInInspector] public string faltaClienteInsectos;
    string faltaTitulo;
    [HideInInspector] public string faltaRobo;

    void UpdateFaltas()
    {
        // TextMeshPro rich text: a centered bold title, then five left-aligned lines, with empty
        // slots left as blank lines.
        TextoFaltas.text = "<align=center><b>" + faltaTitulo + "<align=left></b><br>" + Falta1 + "<br>" + Falta2 + "<br>" + Falta3 + "<br>" + Falta4 + "<br>" + Falta5;
    }

    /// <summary>
    /// Writes the fault into the next free slot, chosen by the current Faltas count, with a "-"
    /// prefix, then plays FaltaSound and raises the count.
    /// </summary>
    public void AñadirFalta(string nuevaFalta)
    {
        // No more than five faults are kept; any further ones are dropped with no sound.
        if (Faltas < 5)
        {
            // Faults that arrive while master.Interactuando is true are dropped entirely and never
            // reach a slot.
            if (master.Interactuando != true)
            {
                switch (Faltas)
                {
                    case 0:
                        Falta1 = "-" + nuevaFalta;
                        FaltaSound.Play();
                        Faltas++;
                        break;
                    case 1:
                        Falta2 = "-" + nuevaFalta;
                        FaltaSound.Play();
                        Faltas++;
                        break;
                    case 2:
                        Falta3 = "-" + nuevaFalta;
                        FaltaSound.Play();
                        Faltas++;
                        break;
                    case 3:
                        Falta4 = "-" + nuevaFalta;
                        FaltaSound.Play();
                        Faltas++;
                        // Reaching the fourth fault also calls logros.NuevoLogro(24).
                        logros.NuevoLogro(24);
                        break;
                    case 4:
                        Falta5 = "-" + nuevaFalta;
                        FaltaSound.Play();
                        Faltas++;
                        break;
                }
            }
        }

    }

    /// <summary>
    /// Clears only the displayed text. The Faltas count is zeroed by DarSalario and
    /// ComenzarTrabajo.
    /// </summary>
    void LimpiarFaltas()
    {
        Falta1 = "";
        Falta2 = "";
        Falta3 = "";
        Falta4 = "";
        Falta5 = "";
    }

    #region Tareas

    void EscogerTareas()
    {
        // Task titles are generated before picking, so the string arrays read below are in the
        // current language.
        markettareas.GenerateText();
        //Toma 1 en listas de cada array
        int randomIndex1 = UnityEngine.Random.Range(0, markettareas.Tareas1.Length);
        // The same random index is used for the task object and its title, so Tareas1 and
        // TareasStrings1 must be parallel arrays. The same holds for groups 2 and 3.
        Tarea1 = markettareas.Tareas1[randomIndex1];
        TareaString1 = markettareas.TareasStrings1[randomIndex1];

        int randomIndex = UnityEngine.Random.Range(0, markettareas.Tareas2.Length);
        Tarea2 = markettareas.Tareas2[randomIndex];
        TareaString2 = markettareas.TareasStrings2[randomIndex];

        int randomIndex2 = UnityEngine.Random.Range(0, markettareas.Tareas3.Length);
        Tarea3 = markettareas.Tareas3[randomIndex2];
        TareaString3 = markettareas.TareasStrings3[randomIndex2];

        // Reset after the picks. TieneTareas then lets Update call UpdateTareas, and PonerTextos
        // is invoked by name half a second later.
        markettareas.Resetar();

        markettareas.TieneTareas = true;

        markettareas.GenerarTiempos();
        markettareas.Invoke("PonerTextos", 0.5f);
    }

    void PrepararTareas()
    {
        //Prende todas las tareas
        Tarea1.SetActive(true);
        // SetActive runs before the null checks below, so all three picks must be non-null here;
        // they come straight from the task arrays.
        Tarea2.SetActive(true);
        Tarea3.SetActive(true);

        // The same collect-then-dispatch pattern is repeated in ComenzarTareas and LimpiarTareas,
        // with a different method called on each task.
        List<GameObject> todasTareas = new List<GameObject>();

        if (Tarea1 != null)
        {
            todasTareas.Add(Tarea1);
        }

        if (Tarea2 != null)
        {
            todasTareas.Add(Tarea2);
        }

        if (Tarea3 != null)
        {
            todasTareas.Add(Tarea3);
        }

        foreach (GameObject tarea in todasTareas)
        {
            // The first matching component in this fixed order wins. An object carrying two task
            // scripts only has the first one called.
            if (tarea.GetComponent<CajaTareaScript>() != null)
            {
                tarea.GetComponent<CajaTareaScript>().PrepararTarea();
            }
            else if (tarea.GetComponent<CharcoTareaScript>() != null)
            {
                tarea.GetComponent<CharcoTareaScript>().PrepararTarea();
            }
            else if (tarea.GetComponent<BarrerTareaScript>() != null)
            {
                tarea.GetComponent<BarrerTareaScript>().PrepararTarea();
            }
            else if (tarea.GetComponent<BasurasTareaScript>() != null)
            {
                tarea.GetComponent<BasurasTareaScript>().PrepararTarea();
            }
            else if (tarea.GetComponent<TareaCartelesScript>() != null)
            {
                tarea.GetComponent<TareaCartelesScript>().PrepararTarea();
            }
            else if (tarea.GetComponent<TareaInsectosScript>() != null)
            {
                tarea.GetComponent<TareaInsectosScript>().PrepararTarea();
            }
            else if (tarea.GetComponent<TareaJabonScript>() != null)
            {
                tarea.GetComponent<TareaJabonScript>().PrepararTarea();
            }
            else if (tarea.GetComponent<TareaPocetaScript>() != null)
            {
                tarea.GetComponent<TareaPocetaScript>().PrepararTarea();
            }
            else if (tarea.GetComponent<TareaSprayScript>() != null)
            {
                tarea.GetComponent<TareaSprayScript>().PrepararTarea();
            }
            else
            {
                // A task object with none of the nine task components is skipped and only flagged.
                encontroErrorTareas = true;
            }
        }
    }

    /// <summary>
    /// Called from ComenzarTrabajo, so the tasks are prepared when the store opens and started only
    /// when the player clocks in.
    /// </summary>
    public void ComenzarTareas()
    {
        List<GameObject> todasTareas = new List<GameObject>();

        if (Tarea1 != null)
        {
            todasTareas.Add(Tarea1);
        }

        if (Tarea2 != null)
        {
            todasTareas.Add(Tarea2);
        }

        if (Tarea3 != null)
        {
            todasTareas.Add(Tarea3);
        }

        foreach (GameObject tarea in todasTareas)
        {
            if (tarea.GetComponent<CajaTareaScript>() != null)
            {
                tarea.GetComponent<CajaTareaScript>().ComenzarTarea();
            }
            else if (tarea.GetComponent<CharcoTareaScript>() != null)
            {
                tarea.GetComponent<CharcoTareaScript>().ComenzarTarea();
            }
            else if (tarea.GetComponent<BarrerTareaScript>() != null)
            {
                tarea.GetComponent<BarrerTareaScript>().ComenzarTarea();
            }
            else if (tarea.GetComponent<BasurasTareaScript>() != null)
            {
                tarea.GetComponent<BasurasTareaScript>().ComenzarTarea();
            }
            else if (tarea.GetComponent<TareaCartelesScript>() != null)
            {
                tarea.GetComponent<TareaCartelesScript>().ComenzarTarea();
            }
            else if (tarea.GetComponent<TareaInsectosScript>() != null)
            {
                tarea.GetComponent<TareaInsectosScript>().ComenzarTarea();
            }
            else if (tarea.GetComponent<TareaJabonScript>() != null)
            {
                tarea.GetComponent<TareaJabonScript>().ComenzarTarea();
            }
            else if (tarea.GetComponent<TareaPocetaScript>() != null)
            {
                tarea.GetComponent<TareaPocetaScript>().ComenzarTarea();
            }
            else if (tarea.GetComponent<TareaSprayScript>() != null)
            {
                tarea.GetComponent<TareaSprayScript>().ComenzarTarea();
            }
            else
            {
                encontroErrorTareas = true;
            }
        }
    }

    void LimpiarTareas()
    {
        // The task manager is reset before the previous tasks are cleaned. Fields that are still
        // null, as on the first opening, are simply skipped.
        markettareas.Resetar();

        List<GameObject> todasTareas = new List<GameObject>();

        if (Tarea1 != null)
        {
            todasTareas.Add(Tarea1);
        }

        if (Tarea2 != null)
        {
            todasTareas.Add(Tarea2);
        }

        if (Tarea3 != null)
        {
            todasTareas.Add(Tarea3);
        }

        foreach (GameObject tarea in todasTareas)
        {
            if (tarea.GetComponent<CajaTareaScript>() != null)
            {
                tarea.GetComponent<CajaTareaScript>().LimpiarTarea();
            }
            else if (tarea.GetComponent<CharcoTareaScript>() != null)
            {
                tarea.GetComponent<CharcoTareaScript>().LimpiarTarea();
            }
            else if (tarea.GetComponent<BarrerTareaScript>() != null)
            {
                tarea.GetComponent<BarrerTareaScript>().LimpiarTarea();
            }
            else if (tarea.GetComponent<BasurasTareaScript>() != null)
            {
                tarea.GetComponent<BasurasTareaScript>().LimpiarTarea();
            }
            else if (tarea.GetComponent<TareaCartelesScript>() != null)
            {
                tarea.GetComponent<TareaCartelesScript>().LimpiarTarea();
            }
            else if (tarea.GetComponent<TareaInsectosScript>() != null)
            {
                tarea.GetComponent<TareaInsectosScript>().LimpiarTarea();
            }
            else if (tarea.GetComponent<TareaJabonScript>() != null)
            {
                tarea.GetComponent<TareaJabonScript>().LimpiarTarea();
            }
            else if (tarea.GetComponent<TareaPocetaScript>() != null)
            {
                tarea.GetComponent<TareaPocetaScript>().LimpiarTarea();
            }
            else if (tarea.GetComponent<TareaSprayScript>() != null)
            {
                tarea.GetComponent<TareaSprayScript>().LimpiarTarea();
            }
            else
            {
                encontroErrorTareas = true;
            }
        }

        // Dropping the references keeps the next PrepararTareas or ComenzarTareas from touching
        // the previous shift's tasks. Setting TieneTareas to false stops UpdateTareas in Update.
        Tarea1 = null;
        Tarea2 = null;
        Tarea3 = null;
        TareaString1 = "";
        TareaString2 = "";
        TareaString3 = "";
        markettareas.TieneTareas = false;
    }


    #endregion

    #region Clientes
    /// <summary>
    /// Each tick may add one customer, with odds that depend on shift progress, and separately
    /// rolls for a thief.
    /// </summary>
    void Spawner()
    {
        // Nothing is spawned once four NPCs, customers or thieves, are on the floor.
        if (Clientes.Count < 4)
        {
            // Random.Range with ints excludes the upper bound, so this is one of 0..9, ten equal
            // outcomes.
            int randomIndex = UnityEngine.Random.Range(0, 10);

            // First third of the shift: an empty store always gets a customer; otherwise cases 0
            // to 6 spawn one, a 7 in 10 chance.
            if (PorcentajeTrabajado > 0 && PorcentajeTrabajado < 0.33f)
            {
                if (Clientes.Count < 1)
                {
                    SpawnearCliente();
                }
                else
                {
                    switch (randomIndex)
                    {
                        case 0:
                            SpawnearCliente();
                            break;
                        case 1:
                            SpawnearCliente();
                            break;
                        case 2:
                            SpawnearCliente();
                            break;
                        case 3:
                            SpawnearCliente();
                            break;
                        case 4:
                            SpawnearCliente();
                            break;
                        case 5:
                            SpawnearCliente();
                            break;
                        case 6:
                            SpawnearCliente();
                            break;
                        case 7:
                            break;
                        case 8:
                            break;
                        case 9:
                            break;
                    }
                }
            }
            else if (PorcentajeTrabajado > 0.33f && PorcentajeTrabajado < 0.75f)
            {
                // Middle of the shift: an empty store always gets a customer; otherwise cases 0 to
                // 4 spawn one, a 5 in 10 chance.
                if (Clientes.Count < 1)
                {
                    SpawnearCliente();
                }
                else
                {
                    switch (randomIndex)
                    {
                        case 0:
                            SpawnearCliente();
                            break;
                        case 1:
                            SpawnearCliente();
                            break;
                        case 2:
                            SpawnearCliente();
                            break;
                        case 3:
                            SpawnearCliente();
                            break;
                        case 4:
                            SpawnearCliente();
                            break;
                        case 5:
                            break;
                        case 6:
                            break;
                        case 7:
                            break;
                        case 8:
                            break;
                        case 9:
                            break;
                    }

                }
            }
            else if (PorcentajeTrabajado > 0.75f)
            {
                // Last quarter: a 3 in 10 chance (cases 0 to 2), even when the store is empty.
                switch (randomIndex)
                {
                    case 0:
                        SpawnearCliente();
                        break;
                    case 1:
                        SpawnearCliente();
                        break;
                    case 2:
                        SpawnearCliente();
                        break;
                    case 3:
                        break;
                    case 4:
                        break;
                    case 5:
                        break;
                    case 6:
                        break;
                    case 7:
                        break;
                    case 8:
                        break;
                    case 9:
                        break;
                }
            }
            else
            {
                // Catches PorcentajeTrabajado of 0 and the exact values 0.33 and 0.75, which the
                // strict comparisons above skip: a flat 5 in 10 chance.
                switch (randomIndex)
                {
                    case 0:
                        SpawnearCliente();
                        break;
                    case 1:
                        SpawnearCliente();
                        break;
                    case 2:
                        SpawnearCliente();
                        break;
                    case 3:
                        SpawnearCliente();
                        break;
                    case 4:
                        SpawnearCliente();
                        break;
                    case 5:
                        break;
                    case 6:
                        break;
                    case 7:
                        break;
                    case 8:
                        break;
                    case 9:
                        break;
                }
            }
        }

        //SPAWNEA LADRON
        int randomIndexLadron = UnityEngine.Random.Range(0, 10);
        // The thief roll runs on every tick, even when the cap above was reached: a 2 in 10 chance
        // (cases 0 and 1), acted on 5 seconds later.
        switch (randomIndexLadron)
        {
            case 0:
                Invoke("SpawnearLadronSiCabe", 5f);
                break;
            case 1:
                Invoke("SpawnearLadronSiCabe", 5f);
                break;
            case 2:
                break;
            case 3:
                break;
            case 4:
                break;
            case 5:
                break;
            case 6:
                break;
            case 7:
                break;
            case 8:
                break;
            case 9:
                break;
        }

    }

    /// <summary>
    /// The state is checked again because, during the 5-second delay, the shift may have ended or
    /// the store may have filled up.
    /// </summary>
    private void SpawnearLadronSiCabe()
    {
        if (estaTrabajando && Clientes.Count < 4)
        {
            SpawnearLadron();
        }
    }

    /// <summary>
    /// Builds a customer from a random NPCS prefab, gives it a NavMeshAgent and three 3D audio
    /// sources for steps, plastic and coins, registers it, then starts its script.
    /// </summary>
    public void SpawnearCliente()
    {
        int randomNPCIndex = UnityEngine.Random.Range(0, NPCS.Length);
        // The result is either 0 or 1, so only the first two spawn points are used.
        int randomSpawnPoint = UnityEngine.Random.Range(0, 2);
        GameObject NuevoCliente = Instantiate(NPCS[randomNPCIndex], ClientesSpawns[randomSpawnPoint].transform.position, ClientesSpawns[randomSpawnPoint].transform.rotation);
        NuevoCliente.tag = "InteractNPC";
        // AlwaysAnimate keeps the Animator updating when the NPC is off-screen.
        NuevoCliente.GetComponent<Animator>().cullingMode = AnimatorCullingMode.AlwaysAnimate;

        // Customers walk at 1.75; thieves use 1.2 and otherwise get the same agent settings.
        NuevoCliente.AddComponent<NavMeshAgent>();
        NavMeshAgent agent = NuevoCliente.GetComponent<NavMeshAgent>();
        agent.speed = 1.75f;
        agent.autoBraking = false;
        agent.angularSpeed = 2500f;
        agent.height = 1.7f;
        agent.radius = 0.3f;
        agent.obstacleAvoidanceType = ObstacleAvoidanceType.LowQualityObstacleAvoidance;
        // Each NPC gets a different priority, so agents resolve avoidance by rank instead of by
        // ties.
        agent.avoidancePriority = numeroCliente;

        //Pisadas
        NuevoCliente.AddComponent<AudioSource>();
        AudioSource stepsAudiosource = NuevoCliente.GetComponent<AudioSource>();
        stepsAudiosource.clip = PisadasSound;
        stepsAudiosource.playOnAwake = false;
        stepsAudiosource.loop = true;
        stepsAudiosource.spatialBlend = 1f;
        stepsAudiosource.rolloffMode = AudioRolloffMode.Linear;
        stepsAudiosource.volume = 0.35f;
        stepsAudiosource.minDistance = 1f;
        stepsAudiosource.maxDistance = 5f;

        //Plastico
        AudioSource AudioSourcePlastico = NuevoCliente.AddComponent<AudioSource>();
        AudioSourcePlastico.clip = PlasticoSound;
        AudioSourcePlastico.playOnAwake = false;
        AudioSourcePlastico.loop = false;
        AudioSourcePlastico.spatialBlend = 1f;
        AudioSourcePlastico.rolloffMode = AudioRolloffMode.Linear;
        AudioSourcePlastico.volume = 0.35f;
        AudioSourcePlastico.minDistance = 1f;
        AudioSourcePlastico.maxDistance = 6f;

        //Dinero
        AudioSource AudioSourceDinero = NuevoCliente.AddComponent<AudioSource>();
        AudioSourceDinero.clip = MonedasSound;
        AudioSourceDinero.playOnAwake = false;
        AudioSourceDinero.loop = false;
        AudioSourceDinero.spatialBlend = 1f;
        AudioSourceDinero.rolloffMode = AudioRolloffMode.Linear;
        AudioSourceDinero.volume = 0.3f;
        AudioSourceDinero.minDistance = 1f;
        AudioSourceDinero.maxDistance = 6f;



        // The customer is already in Clientes before StartCliente runs.
        Clientes.Add(NuevoCliente);

        // The script is wired with its audio sources, this controller and the dialog handler
        // before StartCliente is called.
        NuevoCliente.AddComponent<NPCClienteScript>();
        NPCClienteScript script = NuevoCliente.GetComponent<NPCClienteScript>();
        script.pisadas = stepsAudiosource;
        script.plastico = AudioSourcePlastico;
        script.dinero = AudioSourceDinero;
        script.market = this;
        script.dialog = dialog;
        script.StartCliente();

        // Example: after the NPC at 99, the counter becomes 100, which wraps it back to 10.
        numeroCliente++;
        if (numeroCliente > 99)
        {
            numeroCliente = 10;
        }
    }

    /// <summary>
    /// Each thief spawn also calls the thief tutorial. The thief gets only steps and plastic audio
    /// sources, with no coin source.
    /// </summary>
    public void SpawnearLadron()
    {
        //Activa tutorial
        tuto.tutorialLadron();

        //salteamos de 3 a menos 5 porque en el array hay cajeros y carritos.
        int randomNPCIndex = UnityEngine.Random.Range(3, NPCS.Length - 5);
        // NPCS must be long enough that NPCS.Length - 5 is greater than 3. Example: with 15
        // prefabs, the thief is drawn from indices 3 to 9.
        int randomSpawnPoint = UnityEngine.Random.Range(0, 2);
        GameObject NuevoCliente = Instantiate(NPCS[randomNPCIndex], ClientesSpawns[randomSpawnPoint].transform.position, ClientesSpawns[randomSpawnPoint].transform.rotation);
        NuevoCliente.tag = "InteractNPC";
        NuevoCliente.GetComponent<Animator>().cullingMode = AnimatorCullingMode.AlwaysAnimate;

        NuevoCliente.AddComponent<NavMeshAgent>();
        NavMeshAgent agent = NuevoCliente.GetComponent<NavMeshAgent>();
        agent.speed = 1.2f;
        agent.autoBraking = false;
        agent.angularSpeed = 2500f;
        agent.height = 1.7f;
        agent.radius = 0.3f;
        agent.obstacleAvoidanceType = ObstacleAvoidanceType.LowQualityObstacleAvoidance;
        agent.avoidancePriority = numeroCliente;

        //Pisadas
        NuevoCliente.AddComponent<AudioSource>();
        AudioSource stepsAudiosource = NuevoCliente.GetComponent<AudioSource>();
        stepsAudiosource.clip = PisadasSound;
        stepsAudiosource.playOnAwake = false;
        stepsAudiosource.loop = true;
        stepsAudiosource.spatialBlend = 1f;
        stepsAudiosource.rolloffMode = AudioRolloffMode.Linear;
        stepsAudiosource.volume = 0.35f;
        stepsAudiosource.minDistance = 1f;
        stepsAudiosource.maxDistance = 5f;

        //Plastico
        AudioSource AudioSourcePlastico = NuevoCliente.AddComponent<AudioSource>();
        AudioSourcePlastico.clip = PlasticoSound;
        AudioSourcePlastico.playOnAwake = false;
        AudioSourcePlastico.loop = false;
        AudioSourcePlastico.spatialBlend = 1f;
        AudioSourcePlastico.rolloffMode = AudioRolloffMode.Linear;
        AudioSourcePlastico.volume = 0.35f;
        AudioSourcePlastico.minDistance = 1f;
        AudioSourcePlastico.maxDistance = 6f;

        // Thieves are added to the same Clientes list as customers, so they count toward the
        // four-NPC cap.
        Clientes.Add(NuevoCliente);

        NuevoCliente.AddComponent<NPCLadronScript>();
        NPCLadronScript script = NuevoCliente.GetComponent<NPCLadronScript>();
        // Two rig layouts are handled: hips directly under the root, or under an EditedNpc child.
        // worldPositionStays false keeps the prefab's local offset relative to the hand.
        if (NuevoCliente.transform.Find("mixamorig:Hips") != null)
        {
            script.puntoProductoRobado = Instantiate(ProductoRobadoPuntoMano, NuevoCliente.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2/mixamorig:RightShoulder/mixamorig:RightArm/mixamorig:RightForeArm/mixamorig:RightHand"), false);
        }
        else
        {
            script.puntoProductoRobado = Instantiate(ProductoRobadoPuntoMano, NuevoCliente.transform.Find("EditedNpc/mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2/mixamorig:RightShoulder/mixamorig:RightArm/mixamorig:RightForeArm/mixamorig:RightHand"), false);
        }
        script.pisadas = stepsAudiosource;
        script.plastico = AudioSourcePlastico;
        script.market = this;
        script.master = master;
        script.input = input;
        script.lang = lang;
        script.dialog = dialog;
        script.StartLadron();

        numeroCliente++;
        if (numeroCliente > 99)
        {
            numeroCliente = 10;
        }
    }

    /// <summary>
    /// Limpiar runs first, which zeroes the previous sale and clears the old customer before the
    /// new one is stored.
    /// </summary>
    public void NuevoCliente(GameObject obj)
    {
        Limpiar();
        ClientePagando = obj; //Se guarda el objeto de cliente que llamo este metodo (Ese npc en especifico) para usarse luego.
        BolsaVenta.SetActive(true); //Activa la bolsa para que aparezca
    }

    /// <summary>
    /// Hides the sale bag and resets the register state; CerrarMercado calls it too.
    /// </summary>
    public void Limpiar()
    {
        //Desactiva la bolsa
        BolsaVenta.SetActive(false);
        ventaTotal = 0;
        ClientePagando = null;
    }

    /// <summary>
    /// The running total is kept here and each line item is also sent to the register display.
    /// </summary>
    public void NuevoProducto(string nombre, int precio)
    {
        ventaTotal += precio;
        cajero.NuevoProducto(nombre, precio);
    }

    /// <summary>
    /// The customer must be in Clientes. IndexOf returns -1 otherwise, and indexing with -1 throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public void ClienteTerminado(GameObject cliente)
    {
        //Bye bye
        Clientes.Remove(Clientes[Clientes.IndexOf(cliente)]);
        // The register is told the sale succeeded. The bag and the change spawned for this sale
        // are then destroyed.
        cajero.VentaFinalizada(true);
        ClientePagando = null;
        Destroy(ProductosEnBolsa);
        Destroy(Cambio);
    }

    /// <summary>
    /// Handles a customer who left without paying: it drops them, closes the sale as failed,
    /// removes their goods and records a fault.
    /// </summary>
    public void ClienteSeCanso(GameObject cliente)
    {
        //Bye bye
        Clientes.Remove(Clientes[Clientes.IndexOf(cliente)]);
        // Unlike ClienteTerminado, this also hides the sale bag, since the customer left
        // mid-checkout.
        BolsaVenta.SetActive(false);
        cajero.VentaFinalizada(false);
        ClientePagando = null;

        // The bag and the change may not exist yet, so each is destroyed only if present.
        if (ProductosEnBolsa != null)
        {
            Destroy(ProductosEnBolsa);
        }

        if (Cambio != null)
        {
            Destroy(Cambio);
        }



        // The loop runs over a copy, so any change to the customer's Productos list made while
        // items are destroyed does not disturb it. This requires an NPCClienteScript on the
        // customer.
        List<GameObject> copiaProductos = new List<GameObject>();
        foreach (GameObject obj in cliente.GetComponent<NPCClienteScript>().Productos)
        {
            copiaProductos.Add(obj);
        }

        foreach (GameObject item in copiaProductos)
        {
            if (item.GetComponent<ObjetoScript>() != null)
            {
                ObjetoScript script = item.GetComponent<ObjetoScript>();
                // Items held in the player's inventory are reactivated before Destruirse is
                // called. Other items are destroyed directly, and items with no ObjetoScript are
                // left alone.
                if (script.EnInventario)
                {
                    item.SetActive(true);
                    script.Destruirse();
                }
                else
                {
                    Destroy(item);
                }
            }
        }

        //Falta
        GenerateText();
        // Texts are regenerated just before, so the fault uses the current language.
        AñadirFalta(faltaClienteFue);

        Debug.Log("Cliente se canso");
    }

    /// <summary>
    /// Runs after each bagging. Once every product of the paying customer is bagged, it replaces
    /// the empty sale bag with a filled one.
    /// </summary>
    public void ProductoEmbolsado()
    {
        // An empty product list leaves this true, so the filled bag is created at once.
        bool todosLosProductosEmbolsados = true;
        //Revisar si todos los productos del cliente estan embolsados
        foreach (GameObject obj in ClientePagando.GetComponent<NPCClienteScript>().Productos)
        {
            // Every product must carry a ProductoScript; a product that is not yet bagged sets the
            // flag to false.
            if (obj.GetComponent<ProductoScript>().embolsado != true)
            {
                todosLosProductosEmbolsados = false;
            }
        }
        //Se generan los productos en la bolsa y se mueve al cliente y se elimina la bolsa vacia
        if (todosLosProductosEmbolsados == true)
        {
            // Kept in ProductosEnBolsa so ClienteTerminado or ClienteSeCanso can destroy it later.
            // Its ObjetoScript gets the language, player and input references.
            ProductosEnBolsa = Instantiate(ProductosEnBolsaPrefab, BolsaVenta.transform.position, BolsaVenta.transform.rotation);
            BolsaVenta.SetActive(false);
            ObjetoScript objScript = ProductosEnBolsa.GetComponent<ObjetoScript>();
            objScript.lang = lang;
            objScript.master = master;
            objScript.input = input;
            ProductosEnBolsa.GetComponent<AudioSource>().Play();
        }
    }
    #endregion

    /// <summary>
    /// Ends the day: it turns off the lights, music, register, radio and doors, and resets every
    /// shift flag and timer.
    /// </summary>
    public void CerrarMercado(bool pagarSalario)
    {
        ApagarLuces();
        MusicaMercado.Stop();
        TiempoTrabajo = 0;
        PorcentajeTrabajado = 0;
        DebeTrabajar = false;
        TerminoTrabajo = false;
        estaTrabajando = false;
        cajero.Apagar();
        Abierto = false;
        Limpiar();
        radio.emisor.Stop();
        radio.Encendido = false;
        puertaCorrediza.CerrarPuertas();
        // Salary runs after 1 second, reading Faltas before zeroing it, and the fault texts are
        // cleared after 2 seconds. Without pay, the count and texts stay until the next clock-in.
        if (pagarSalario == true)
        {
            Invoke("DarSalario", 1);
            Invoke("LimpiarFaltas", 2);
        }
        encontroErrorTareas = false;
        Debug.Log("Cerro el mercado");
    }

    /// <summary>
    /// Pays Salario less 5 per fault. Example: Salario 50 with 3 faults gives 35. There is no lower
    /// bound, so Salario 10 with 3 faults passes -5.
    /// </summary>
    public void DarSalario()
    {
        int SalarioVar = Salario;
        if (Faltas != 0)
        {
            int valorDescuento = 5 * Faltas;
            Debug.Log("se te desconto: " + valorDescuento.ToString() + " por faltas");
            dinero.NuevoDinero(SalarioVar - valorDescuento);
        }
        else
        {
            Debug.Log("No tuviste ninguna falta");
            dinero.NuevoDinero(SalarioVar);
        }

        // The count is zeroed after paying, so a second call would pay the full salary.
        Faltas = 0;
    }

    /// <summary>
    /// Toggling _EMISSION on the material asset changes every renderer that shares LuzMat, not just
    /// the objects in Luces.
    /// </summary>
    public void ApagarLuces()
    {
        foreach (GameObject luz in Luces)
        {
            luz.SetActive(false);
        }
        LuzMat.DisableKeyword("_EMISSION");
    }

    /// <summary>
    /// Mirror of ApagarLuces: it activates every light object and turns emission back on for the
    /// shared material.
    /// </summary>
    public void EncenderLuces()
    {
        foreach (GameObject luz in Luces)
        {
            luz.SetActive(true);
        }
        LuzMat.EnableKeyword("_EMISSION");
    }


    /// <summary>
    /// Manager light: the object and its shared material's emission are switched together here and
    /// in ApagarLuzGerente.
    /// </summary>
    public void EncenderLuzGerente()
    {
        LuzGerente.SetActive(true);
        LuzGerenteMat.EnableKeyword("_EMISSION");
    }

    public void ApagarLuzGerente()
    {
        LuzGerente.SetActive(false);
        LuzGerenteMat.DisableKeyword("_EMISSION");
    }

    public void GenerateText()
    {
        // Covers language indices 0 to 9. Any other index matches no case and keeps the previous
        // strings, which start out null for faltaClienteFue and faltaTitulo.
        switch(lang.LangIndex)
        {
            case 0: //Spa
                faltaClienteFue = "Un cliente se canso de esperar y se fue";
                faltaTitulo = "FALTAS COMETIDAS";
                faltaClienteCharco = "Un cliente piso un charco de agua";
                faltaClienteInsectos = "Un cliente se encontro con insectos dentro del supermercado";
                faltaRobo = "Un ladron se robo un producto del supermercado";
                break;
            case 1: //Ing
                faltaClienteFue = "A customer got tired of waiting and left";
                faltaTitulo = "FAULTS COMMITTED";
                faltaClienteCharco = "A customer stepped on a puddle of water";
                faltaClienteInsectos = "A customer found insects inside the supermarket";
                faltaRobo = "A thief stole a product from the supermarket";
                break;
            case 2: //Port
                faltaClienteFue = "Um cliente cansou de esperar e saiu";
                faltaTitulo = "FALTAS COMETIDAS";
                faltaClienteCharco  = "Um cliente pisou numa poça de água";
                faltaClienteInsectos = "Um cliente encontrou insetos dentro do supermercado";
                faltaRobo  = "Um ladrão roubou um produto do supermercado";
                break;
            case 3: //Ital
                faltaClienteFue = "Un cliente si è stancato di aspettare e se n'è andato";
                faltaTitulo = "DIFETTI COMMESSI";
                faltaClienteCharco = "Un cliente ha calpestato una pozza d'acqua";
                faltaClienteInsectos = "Un cliente ha trovato degli insetti all'interno del supermercato";
                faltaRobo = "Un ladro ha rubato un prodotto dal supermercato";
                break;
            case 4: //Fran
                faltaClienteFue = "Un client en a eu marre d'attendre et est parti";
                faltaTitulo = "FAUTES COMMISES";
                faltaClienteCharco = "Un client a marché sur une flaque d'eau";
                faltaClienteInsectos = "Un client a trouvé des insectes à l'intérieur du supermarché";
                faltaRobo = "Un voleur a volé un produit au supermarché";
                break;
            case 5: //Germ
                faltaClienteFue = "Ein Kunde hatte das Warten satt und ist gegangen";
                faltaTitulo = "FEHLER BEGEBEN";
                faltaClienteCharco = "Ein Kunde ist auf eine Wasserpfütze getreten";
                faltaClienteInsectos = "Ein Kunde hat Insekten im Supermarkt gefunden";
                faltaRobo = "Ein Dieb hat ein Produkt aus dem Supermarkt gestohlen";
                break;
            case 6: //Rus
                faltaClienteFue = "Клиент устал ждать и ушел";
                faltaTitulo = "СОВЕРШЕННЫЕ НЕИСПРАВНОСТИ";
                faltaClienteCharco = "Клиент наступил на лужу с водой";
                faltaClienteInsectos = "Клиент обнаружил насекомых в супермаркете";
                faltaRobo = "Вор украл товар из супермаркета";
                break;
            case 7: //China
                faltaClienteFue = "一位顾客厌倦了等待而离开";
                faltaTitulo = "犯了错误";
                faltaClienteCharco = "一位顾客踩到了一滩水";
                faltaClienteInsectos = "一位顾客在超市内发现了昆虫";
                faltaRobo = "小偷从超市偷了一件产品";
                break;
            case 8: //Jap
                faltaClienteFue = "顧客が待ちくたびれて帰ってしまいました";
                faltaTitulo = "エラーが発生しました";
                faltaClienteCharco = "顧客が水たまりを踏んだ";
                faltaClienteInsectos = "顧客がスーパーマーケット内で昆虫を見つけました";
                faltaRobo = "泥棒がスーパーマーケットから商品を盗みました";
                break;
            case 9: //Kor
                faltaClienteFue = "고객이 기다리다가 지쳐서 떠났습니다";
                faltaTitulo = "결함 발생";
                faltaClienteCharco = "고객이 물웅덩이를 밟았습니다";
                faltaClienteInsectos = "고객이 슈퍼마켓 안에서 곤충을 발견했습니다";
                faltaRobo = "도둑이 슈퍼마켓에서 물건을 훔쳤습니다";
                break;
        }
    }
}
