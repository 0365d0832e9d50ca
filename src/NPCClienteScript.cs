/*
 * Runs one shopper NPC in a market scene as a stage machine kept in caminando. The shopper walks
 * to the basket waypoint and takes a basket, then visits randomly chosen shelf waypoints and adds
 * products. It then waits for the shared till slot in MarketController, hands its products over
 * and pays in cash or by card. It leaves once the player gives back both the bag and the change or
 * card, or it gives up after waiting 60 seconds. Update moves the stages along each frame, while
 * Invoke calls and coroutines play animations, spawn items and set the flags that Update reads.
 * StartCliente must run before any of this, because it fetches the Animator and NavMeshAgent,
 * picks the waypoints and sizes the dialogue lists that GenerateText fills by index.
 */
using UnityEngine;
using UnityEngine.AI;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// One instance sits on each shopper. Update does nothing until StartCliente has set clienteActivo,
/// so spawning the object alone does not start its routine.
/// </summary>
public class NPCClienteScript : MonoBehaviour
{
    /// <summary>
    /// Shared scene controller that supplies every waypoint, prefab, sound and till slot used
    /// below. Start reads input, lang and master from it straight away, so it must be assigned
    /// before Start runs.
    /// </summary>
    public MarketController market;
    /// <summary>
    /// Player object, copied from market in Start. The dialogue methods measure the distance to its
    /// transform, and Interaction reads the held item and the prompt text from it.
    /// </summary>
    MasterPlayer master;
    /// <summary>
    /// Language source. GenerateText switches on its LangIndex, and the products and payment
    /// objects this shopper spawns get the same reference.
    /// </summary>
    LangController lang;
    /// <summary>
    /// Input source. Its clickOnce confirms a handover in Interaction, and its InteractGeneric
    /// prefix starts every prompt built in GenerateText.
    /// </summary>
    InputManager input;

    /// <summary>
    /// Speech bubble shared with the scene. Every Dialogo method speaks only while its dialogText
    /// is empty, so a shopper never overwrites a line that is still showing.
    /// </summary>
    [HideInInspector]
    public DialogoScript dialog;
    /// <summary>
    /// Filled in StartCliente rather than Start, so it is null until StartCliente runs.
    /// </summary>
    Animator anim;
    /// <summary>
    /// Filled in StartCliente. The stage code uses both its destination and its isStopped flag, and
    /// isStopped also acts as the marker for the first frame at a waypoint.
    /// </summary>
    NavMeshAgent nav;
    /// <summary>
    /// Footstep loop that Animar starts and stops to match walking.
    /// </summary>
    [HideInInspector]
    public AudioSource pisadas;
    /// <summary>
    /// Played when a product goes into the basket and when each product is placed on the counter.
    /// </summary>
    [HideInInspector]
    public AudioSource plastico;
    /// <summary>
    /// Played when payment is handed over and again when cash change is taken back.
    /// </summary>
    [HideInInspector]
    public AudioSource dinero;

    /// <summary>
    /// Gate for the whole Update body. StartCliente sets it and nothing in this class clears it.
    /// </summary>
    public bool clienteActivo;
    /// <summary>
    /// Products currently in the basket, in the order they were picked. DarProducto1 to
    /// DarProducto5 read fixed indexes 0 to 4, and the list is cleared when the shopper leaves or
    /// gives up.
    /// </summary>
    public List<GameObject> Productos = new List<GameObject>();

    /// <summary>
    /// Current stage: 0 is the basket, 1 to 4 are shelf points, 5 is the till and 6 is leaving.
    /// Besides the Update switch, updateAnims maps this value to an animation pair and
    /// AñadirProducto adds one to it when a pick finishes.
    /// </summary>
    public int caminando;
    /// <summary>
    /// Shelf waypoints for stages 1 to 4, drawn at random from market.Waypoints by GetPoints. Each
    /// is expected to have a child named Frente, which the shopper turns toward, and a
    /// MarketWaypointScript listing its products.
    /// </summary>
    public GameObject Point1;
    public GameObject Point2;
    public GameObject Point3;
    public GameObject Point4;
    /// <summary>
    /// Animator state names that updateAnims sets from the current stage. Animar and the arrival
    /// code play them, so they must be refreshed whenever the stage changes how the shopper carries
    /// things.
    /// </summary>
    string IdleAnim;
    string WalkAnim;

    /// <summary>
    /// Set only by Cansado. In stage 6 it keeps the shopper from falling back into the till stage.
    /// </summary>
    public bool seCanso;
    /// <summary>
    /// True from DarProductos until Pagar. While it is set, Update calls Esperando every frame so
    /// patience keeps counting.
    /// </summary>
    public bool ClienteEsperando;
    /// <summary>
    /// Seconds spent waiting at the till. Esperando adds frame time to it until it reaches 60.
    /// </summary>
    public float pacienciaCliente;

    /// <summary>
    /// Seconds spent standing within arrival range of the current target. Every frame away from the
    /// target resets it to 0, so stepping out of range restarts the wait.
    /// </summary>
    public float clienteCooldown;
    /// <summary>
    /// Basket instance parented to the right hand by addBasket. AñadirProducto parents products
    /// under its ProductPoint child, so the basket must exist before the first pick.
    /// </summary>
    [HideInInspector]
    public GameObject CanastaActual;
    /// <summary>
    /// Bag instance placed in the right hand once the player hands the bag over. Cansado hides it
    /// if one exists.
    /// </summary>
    [HideInInspector]
    public GameObject BolsaActual;
    /// <summary>
    /// Busy flag for picking. While it is true, stages 1 to 4 start no new pick, and it is cleared
    /// either at the end of AñadirProducto or 3 seconds after a skipped pick.
    /// </summary>
    public bool AñandiendoProducto;

    /// <summary>
    /// Makes the till stage call DarProductos only once, however many frames pass after the arrival
    /// wait.
    /// </summary>
    public bool EntregandoProductos;
    /// <summary>
    /// Becomes true once every product reports pagado. Nothing in this class sets it back to false.
    /// </summary>
    public bool ProductosCobrados;
    /// <summary>
    /// 0 until Pagar runs, then 1 for cash or 2 for card. Interaction switches on it, so before
    /// payment neither cash nor card can be handed back.
    /// </summary>
    public int FormaDePago;

    /// <summary>
    /// Cash or card object spawned by Pagar. In the card case the player must hand back this exact
    /// instance, and it is destroyed when the shopper leaves.
    /// </summary>
    public GameObject DineroTarjeta;
    /// <summary>
    /// Set when the change or the charged card is given back. Irse needs both this flag and
    /// BolsaEntregada.
    /// </summary>
    public bool CambioEntregado;
    /// <summary>
    /// Set when the bagged products are handed over. This is the second condition Irse checks.
    /// </summary>
    public bool BolsaEntregada;

    #region Dialogo
    /// <summary>
    /// Counter lines spoken on arrival at the till. GenerateText writes slots 0 to 29, so
    /// StartCliente must first fill the list with 30 entries.
    /// </summary>
    public List<string> dgs = new List<string>{};
    /// <summary>
    /// Lines spoken at shelf points, 10 slots.
    /// </summary>
    public List<string> dgsP = new List<string>{};
    /// <summary>
    /// Farewell lines spoken when the shopper leaves after paying, 10 slots.
    /// </summary>
    public List<string> dgsG = new List<string>{};
    /// <summary>
    /// Lines spoken when taking the basket, 10 slots.
    /// </summary>
    public List<string> dgsC = new List<string>{};
    /// <summary>
    /// Lines spoken when handing over payment, 10 slots.
    /// </summary>
    public List<string> dgsPagar = new List<string>{};
    #endregion

    /// <summary>
    /// Prompt texts rebuilt by GenerateText in the current language, just before they are written
    /// to the player's info text.
    /// </summary>
    string DarCambio;
    string DarTarjeta;
    string TarjetaNoCobrada;
    string DarBolsa;
    /// <summary>
    /// Makes sure the basket pickup runs once. Nothing in this class clears it, so a shopper takes
    /// only one basket.
    /// </summary>
    bool agarroCanasta;
    /// <summary>
    /// Random tint for this shopper, sent with each line as an HTML colour.
    /// </summary>
    public Color thisColor; 

    /// <summary>
    /// Runs before StartCliente would normally matter and only copies shared references. If market
    /// is missing here, every later access fails.
    /// </summary>
    void Start()
    {
        input = market.input;
        lang = market.lang;
        master = market.master;
    }

    /// <summary>
    /// Brings the shopper into play. It caches components, picks the shelf route, resets the stage
    /// and pre-sizes the dialogue lists. It must run once before the first Update in which
    /// clienteActivo is true.
    /// </summary>
    public void StartCliente()
    {
        anim = gameObject.GetComponent<Animator>();
        nav = gameObject.GetComponent<NavMeshAgent>();

        // The route must exist before stage 1 measures the distance to Point1.
        GetPoints();
        // Runs with whatever caminando holds at this moment. With its default of 0 that gives the
        // Idle1 and Walk4 pair used on the way to the basket.
        updateAnims();
        anim.SetInteger("Walk", 5);
        nav.isStopped = false;
        // From the next frame on, Update drives the shopper through stage 0.
        clienteActivo = true;
        caminando = 0;
        // Each channel falls between 0.3 and 1 and alpha is fixed at 1. For example, 0.3, 1 and
        // 0.65 gives a fully opaque green tint.
        thisColor = new Color(Random.Range(0.3f,1f), Random.Range(0.3f,1f), Random.Range(0.3f,1f), 1f);

        // GenerateText assigns by index rather than adding, so these entries must exist first: 30
        // for dgs to match slots 0 to 29, and 10 for each of the other lists. Running this again
        // appends more empty entries, which then sit at indexes GenerateText never writes.
        for (int i = 0; i < 30; i++)
        {
            dgs.Add("");
        }
        for (int i = 0; i < 10; i++)
        {
            dgsP.Add("");
            dgsG.Add("");
            dgsC.Add("");
            dgsPagar.Add("");
        }
    }

    /// <summary>
    /// Runs the stage machine each frame. Every movement stage follows the same pattern: head for a
    /// target, stop within a small radius, wait a set time while stopped, then act and change
    /// stage. Patience is ticked after the switch.
    /// </summary>
    void Update()
    {
        if(clienteActivo == true)
        {  
            // Each case handles its own arrival test and timer, so changing one stage's radius or
            // wait affects only that stage.
            switch(caminando)
            {
                case 0: // Cliente va a la canasta
                    Animar();
                    // Measured from the NPC's pivot to the waypoint, so the 0.45 m radius depends
                    // on where the waypoint sits relative to the navmesh.
                    float CanastaDistancia  = Vector3.Distance(gameObject.transform.position, market.BasketWaypoint.transform.position);
                    // Calls SetDestination only when the target differs, so the agent is not asked
                    // to re-plan a path every frame.
                    if(nav.destination != market.BasketWaypoint.transform.position)
                    {
                        nav.SetDestination(market.BasketWaypoint.transform.position);
                    }
                    // Arrival radius of 0.45 m. Outside it, the else branch keeps the agent moving
                    // and resets the timer.
                    if(CanastaDistancia  < 0.45f)
                    {
                        // The shopper stays 2.3 seconds at the basket. The basket appears about 1
                        // second in: getBasket runs after 0.5 s and addBasket 0.5 s after that,
                        // well before the stage changes.
                        if(clienteCooldown < 2.3f)
                        {
                            // Runs on the first arrival frame only. It turns the shopper toward
                            // the waypoint's Frente child, idles, may speak and starts the pickup
                            // sequence.
                            if(agarroCanasta == false)
                            {
                                nav.isStopped = true;
                                StartCoroutine(GirarCuerpo(market.BasketWaypoint.transform.Find("Frente"), 1f));
                                anim.Play(IdleAnim);
                                DialogoCanasta();
                                Invoke("getBasket", 0.5f);
                                agarroCanasta = true;
                            }
                            // Stops the agent again if something restarted it during the wait.
                            if(nav.isStopped == false)
                            {
                                nav.isStopped = true; 
                            }
                            clienteCooldown += Time.deltaTime * 1f;  
                        }
                        else
                        {
                            // After the wait, moves to the first shelf and switches to the
                            // basket-carrying idle and walk pair. Without updateAnims the shopper
                            // would keep the empty-handed animations.
                            caminando = 1;
                            updateAnims();
                        }
                    }
                    else
                    {
                        // Out of range, the agent is resumed and the timer reset, so leaving the
                        // radius restarts the whole 2.3-second wait.
                        if(nav.isStopped == true)
                        {
                            nav.isStopped = false;
                        }
                        clienteCooldown = 0f;
                    }
                    break;
                // Stages 1 and 2 always add a product when the basket holds fewer than 4. Stages 3
                // and 4 add one only by chance.
                case 1: // Cliente va al punto 1
                    float distancia1 = Vector3.Distance(gameObject.transform.position, Point1.transform.position);
                    Animar();
                    if(distancia1 < 0.45f)
                    {
                        // A 4.5-second pause at the shelf, during which the think animation from
                        // Pensativo plays.
                        if(clienteCooldown < 4.5f)
                        {
                            // isStopped doubles as the flag for the first arrival frame. The turn,
                            // idle, line and think animation start once, and the else branch
                            // clears the flag when the shopper walks away.
                            if(nav.isStopped == false)
                            {
                                nav.isStopped = true;
                                StartCoroutine(GirarCuerpo(Point1.transform.Find("Frente"), 1f));
                                anim.Play(IdleAnim);
                                DialogoProducto();
                                Invoke("Pensativo", 0.5f);
                            }
                            clienteCooldown += Time.deltaTime * 1f;  
                        }
                        else
                        {
                            // AñadirProducto moves caminando forward by itself when it finishes,
                            // so this branch only starts the pick and marks it busy.
                            if(Productos.Count < 4)
                            {
                                if(AñandiendoProducto == false)
                                {
                                    StartCoroutine(AñadirProducto(Point1));
                                    AñandiendoProducto = true;
                                }
                            }
                            else
                            {
                                // A full basket of 4 skips the pick and goes straight to the next
                                // point.
                                caminando = 2;
                            }
                        }
                    }
                    else
                    {
                        if(nav.isStopped == true)
                        {
                            nav.isStopped = false;
                        }
                        // Unlike stage 0, the destination is set only while out of range, so the
                        // agent is left alone while standing.
                        if(nav.destination != Point1.transform.position)
                        {
                            nav.SetDestination(Point1.transform.position);
                        }
                        clienteCooldown = 0f;
                    }
                    break;
                // Same flow as stage 1, targeting Point2 and then moving on to stage 3.
                case 2: // Cliente va al punto 2
                    float distancia2 = Vector3.Distance(gameObject.transform.position, Point2.transform.position);
                    Animar();
                    if(distancia2 < 0.45f)
                    {
                        if(clienteCooldown < 4.5f)
                        {
                            if(nav.isStopped == false)
                            {
                                nav.isStopped = true;
                                StartCoroutine(GirarCuerpo(Point2.transform.Find("Frente"), 1f));
                                anim.Play(IdleAnim);
                                DialogoProducto();
                                Invoke("Pensativo", 0.5f);
                            }
                            clienteCooldown += Time.deltaTime * 1f;  
                        }
                        else
                        {
                            if(Productos.Count < 4)
                            {
                                if(AñandiendoProducto == false)
                                {
                                    StartCoroutine(AñadirProducto(Point2));
                                    AñandiendoProducto = true;
                                }
                            }
                            else
                            {
                                caminando = 3;
                            }
                        }
                    }
                    else
                    {
                        if(nav.isStopped == true)
                        {
                            nav.isStopped = false;
                        }
                        if(nav.destination != Point2.transform.position)
                        {
                            nav.SetDestination(Point2.transform.position);
                        }
                        clienteCooldown = 0f;
                    }
                    break;
                // Same arrival and wait as the earlier shelves, but after the wait a pick is not
                // guaranteed.
                case 3: // Cliente va al punto 3
                    float distancia3 = Vector3.Distance(gameObject.transform.position, Point3.transform.position);
                    Animar();
                    if(distancia3 < 0.45f)
                    {
                        if(clienteCooldown < 4.5f)
                        {
                            if(nav.isStopped == false)
                            {
                                nav.isStopped = true;
                                StartCoroutine(GirarCuerpo(Point3.transform.Find("Frente"), 1f));
                                anim.Play(IdleAnim);
                                DialogoProducto();
                                Invoke("Pensativo", 0.5f);
                            }
                            clienteCooldown += Time.deltaTime * 1f;  
                        }
                        else
                        {
                            if(Productos.Count < 4)
                            {
                                if(AñandiendoProducto == false)
                                {
                                    // Random.Range(0, 6) returns 0 to 5, so a pick happens 1 time
                                    // in 6. When it does, AñadirProducto moves the stage to 4 when
                                    // it finishes.
                                    if(Random.Range(0, 6) == 1)
                                    {
                                        if(AñandiendoProducto == false)
                                        {
                                            StartCoroutine(AñadirProducto(Point3));
                                            AñandiendoProducto = true;
                                        }
                                    }
                                    else
                                    {
                                        // Otherwise the shopper goes straight on to Point4. The
                                        // busy flag stays set for 3 seconds, so stage 4 cannot
                                        // make its own pick decision until the delayed call clears
                                        // it.
                                        caminando = 4;
                                        AñandiendoProducto = true;
                                        Invoke("desactivarAñadiendoProductoManualmente", 3f);
                                    }
                                }
                            }
                            else
                            {
                                caminando = 4;
                            }
                        }
                    }
                    else
                    {
                        if(nav.isStopped == true)
                        {
                            nav.isStopped = false;
                        }
                        if(nav.destination != Point3.transform.position)
                        {
                            nav.SetDestination(Point3.transform.position);
                        }
                        clienteCooldown = 0f;
                    }
                    break;
                // Last shelf point, with a lower chance of buying. Every exit from here leads to
                // the till stage.
                case 4: // Cliente va al punto 4
                    float distancia4 = Vector3.Distance(gameObject.transform.position, Point4.transform.position);
                    Animar();
                    if(distancia4 < 0.45f)
                    {
                        if(clienteCooldown < 4.5f)
                        {
                            if(nav.isStopped == false)
                            {
                                nav.isStopped = true;
                                StartCoroutine(GirarCuerpo(Point4.transform.Find("Frente"), 1f));
                                anim.Play(IdleAnim);
                                DialogoProducto();
                                Invoke("Pensativo", 0.5f);
                            }
                            clienteCooldown += Time.deltaTime * 1f;  
                        }
                        else
                        {
                            if(Productos.Count < 4)
                            {
                                if(AñandiendoProducto == false)
                                {
                                    // Random.Range(0, 10) returns 0 to 9, so a pick happens 1 time
                                    // in 10. Otherwise the shopper moves on with the same 3-second
                                    // busy hold as at Point3.
                                    if(Random.Range(0, 10) == 1)
                                    {
                                        if(AñandiendoProducto == false)
                                        {
                                            StartCoroutine(AñadirProducto(Point4));
                                            AñandiendoProducto = true;
                                        }
                                    }
                                    else
                                    {
                                        caminando = 5;
                                        AñandiendoProducto = true;
                                        Invoke("desactivarAñadiendoProductoManualmente", 3f);
                                    }
                                }
                            }
                            else
                            {
                                caminando = 5;
                            }
                        }
                    }
                    else
                    {
                        if(nav.isStopped == true)
                        {
                            nav.isStopped = false;
                        }
                        if(nav.destination != Point4.transform.position)
                        {
                            nav.SetDestination(Point4.transform.position);
                        }
                        clienteCooldown = 0f;
                    }
                    break;
                // The till is a single slot, market.ClientePagando, shared by all shoppers. A
                // shopper first claims it, then walks to WaypointPagando only while it holds it.
                case 5: // Cliente va a su turno de pagar
                    // While the slot is free, this asks the market to hand it to this shopper.
                    // What ClientePagando holds afterwards is decided by NuevoCliente.
                    if(market.ClientePagando == null) // si esta libre
                    {
                        if(market.ClientePagando != gameObject) // si no esta paying ahora
                        {
                            market.NuevoCliente(gameObject);
                        }
                    }
                    else
                    {
                        // The shopper owns the till slot and heads for the counter.
                        if(market.ClientePagando == gameObject) // si esta paying ahora
                        {
                            float distanciaCaja  = Vector3.Distance(gameObject.transform.position, market.WaypointPagando.transform.position);
                            Animar();
                            // Arrival radius here is 0.55 m, a little wider than the 0.45 m used
                            // at the shelves.
                            if(distanciaCaja  < 0.55f)
                            {
                                // A short 0.7-second settle after turning to face the counter,
                                // before the products are handed over.
                                if(clienteCooldown < 0.7f)
                                {
                                    if(nav.isStopped == false)
                                    {
                                        nav.isStopped = true; 
                                        StartCoroutine(GirarCuerpo(market.WaypointPagando.transform.Find("Frente"), 1f));
                                        anim.Play(IdleAnim);  
                                    }
                                    clienteCooldown += Time.deltaTime * 1f;   
                                }
                                else
                                {
                                    // EntregandoProductos keeps DarProductos from running again on
                                    // later frames, since the timer stops growing once it passes
                                    // 0.7.
                                    if(EntregandoProductos == false)
                                    {
                                        DarProductos();
                                        // At stage 5 this selects Idle1 and Walk4, the
                                        // empty-handed pair. LiberarProductos plays that idle once
                                        // the basket is hidden.
                                        updateAnims();
                                        EntregandoProductos = true;
                                    }   
                                }
                            }
                            else
                            {
                                if(nav.isStopped == true)
                                {
                                    nav.isStopped = false;
                                }
                                if(nav.destination != market.WaypointPagando.transform.position)
                                {
                                    nav.SetDestination(market.WaypointPagando.transform.position);
                                }
                                clienteCooldown = 0f;
                            }
                        }
                        else
                        {
                            // Another shopper holds the till, so this one draws new waypoints and
                            // returns to stage 3. It browses Point3 and Point4 again, possibly
                            // adding items while it holds fewer than 4, and then queues once more.
                            if((market.ClientePagando != null) && (market.ClientePagando != gameObject))
                            {
                                GetPoints();
                                caminando = 3;
                            }
                        }
                    }
                    break;
                // Leaving stage, set by Irse or Cansado. In both cases at least one of the checked
                // flags is true, so the shopper stays here until it is destroyed.
                case 6: // Cliente se termino de pagar
                    if(seCanso == false && CambioEntregado == false && BolsaEntregada == false)
                    {
                        caminando = 5;
                    }
                    break;
            }
            // Runs after the switch and in any stage, so patience keeps counting while the
            // products are handed over and until Pagar clears the flag.
            if(ClienteEsperando == true)
            {
                Esperando();
            }
        }
    }

    /// <summary>
    /// Counts waiting time up to 6*10, which is 60 seconds of frame time. At 60 frames per second
    /// that is about 3600 calls. Once the limit is hit, Cansado runs and the flag is cleared, so it
    /// runs only once.
    /// </summary>
    void Esperando()
    {
        if(pacienciaCliente < 6*10f)
        {
            pacienciaCliente += Time.deltaTime * 1f; 
        }
        else
        {
            Cansado();
            ClienteEsperando = false;
        }
    }

    /// <summary>
    /// Public check, called from outside this class, that sees whether every basket product is
    /// paid. When all are, the paying animation starts and Pagar follows 1.5 seconds later.
    /// </summary>
    public void Cobrado()
    {
        bool todoPagado = true;
        // Any unpaid product makes the whole check fail. An empty list skips the loop and counts
        // as fully paid.
        foreach(GameObject product in Productos)
        {
            if(product.GetComponent<ProductoScript>().pagado == false)
            {
                todoPagado = false;
            }
        }
        if(todoPagado == true)
        {
            ProductosCobrados = true;
        }

        // Checks the stored flag, not the local result, so once ProductosCobrados is true every
        // later call also starts the payment animation.
        if(ProductosCobrados == true)
        {
            anim.Play("IdlePaying");
            Invoke("Pagar", 1.5f);
        }
    }

    /// <summary>
    /// Ends the wait and spawns the payment object at CajeroPoints[1]. Its kind is chosen at random
    /// and, for cash, by the size of the sale.
    /// </summary>
    void Pagar()
    {
        ClienteEsperando = false;
        dinero.Play();
        // The integer overload of Random.Range excludes the upper bound, so this gives 1 or 2 with
        // even odds.
        FormaDePago = Random.Range(1,3);
        switch(FormaDePago)
        {
            case 1:
                // Cash prefab by sale total: under 10 uses Dinero[1], 10 to 19 uses Dinero[2], 20
                // to 49 uses Dinero[3], and 50 or more uses Dinero[4]. For example, a total of 15
                // fails the first test, passes the second and spawns Dinero[2]. Index 0 is not
                // picked by any of these branches.
                if(market.ventaTotal < 10)
                {
                    DineroTarjeta = Instantiate(market.Dinero[1], market.CajeroPoints[1].position, market.CajeroPoints[1].rotation);
                }
                else if(market.ventaTotal > 9 && market.ventaTotal < 20)
                {
                    DineroTarjeta = Instantiate(market.Dinero[2], market.CajeroPoints[1].position, market.CajeroPoints[1].rotation);
                }
                else if(market.ventaTotal > 19 && market.ventaTotal < 50)
                {
                    DineroTarjeta = Instantiate(market.Dinero[3], market.CajeroPoints[1].position, market.CajeroPoints[1].rotation);
                }
                else if(market.ventaTotal >= 50)
                {
                    DineroTarjeta = Instantiate(market.Dinero[4], market.CajeroPoints[1].position, market.CajeroPoints[1].rotation);
                }
                break;
            case 2:
                // Any card prefab in market.Tarjeta may come out. The player must get this
                // instance charged before Interaction accepts it back.
                int tarj = Random.Range(0, market.Tarjeta.Length);
                DineroTarjeta = Instantiate(market.Tarjeta[tarj], market.CajeroPoints[1].position, market.CajeroPoints[1].rotation);
                break;
        }
        // The spawned object needs the shared language, input and player references before the
        // player can pick it up.
        LlenarParametrosObjeto(DineroTarjeta);
        DialogoPagar();
    }

    /// <summary>
    /// Copies the three shared references into the object's ObjetoScript. The object must carry
    /// that component.
    /// </summary>
    void LlenarParametrosObjeto(GameObject obj)
    {
        ObjetoScript script = obj.GetComponent<ObjetoScript>();
        script.lang = lang;
        script.input = input;
        script.master = master;
    }

    /// <summary>
    /// Greets at the counter, starts the patience timer and schedules one DarProducto call per
    /// basket item, followed by LiberarProductos. The animation and timings are chosen by the
    /// product count.
    /// </summary>
    void DarProductos()
    {
        DialogoCaja();
        ClienteEsperando = true;
        // Every time below includes a 0.7-second offset. With 3 products, the items land at 1.5 s,
        // 2.8 s and 4.0 s, and the basket is released at 4.6 s. Each DarProducto reads a fixed
        // index, so a count must never schedule a call past the end of Productos.
        switch(Productos.Count)
        {
            case 2:
                anim.Play("ProductBasket2");
                Invoke("DarProducto1", 0.8f+0.7f);
                Invoke("DarProducto2", 2.1f+0.7f);
                Invoke("LiberarProductos", 2.8f+0.7f);
                break;
            case 3:
                anim.Play("ProductBasket3");
                Invoke("DarProducto1", 0.8f+0.7f);
                Invoke("DarProducto2", 2.1f+0.7f);
                Invoke("DarProducto3", 3.3f+0.7f);
                Invoke("LiberarProductos", 3.9f+0.7f);
                break;
            case 4:
                anim.Play("ProductBasket4");
                Invoke("DarProducto1", 0.8f+0.7f);
                Invoke("DarProducto2", 2.1f+0.7f);
                Invoke("DarProducto3", 3.3f+0.7f);
                Invoke("DarProducto4", 4.5f+0.7f);
                Invoke("LiberarProductos", 5.1f+0.7f);
                break;
            case 5:
                anim.Play("ProductBasket5");
                Invoke("DarProducto1", 0.8f+0.7f);
                Invoke("DarProducto2", 2.1f+0.7f);
                Invoke("DarProducto3", 3.3f+0.7f);
                Invoke("DarProducto4", 4.5f+0.7f);
                Invoke("DarProducto5", 5.65f+0.7f);
                Invoke("LiberarProductos", 6.2f+0.7f);
                break;
            // Any other count, including 0 or 1, schedules nothing but a log message.
            // ClienteEsperando is already true, so patience still runs.
            default:
                Debug.Log("error cantidad de productos");
                break;
        }   
    }

    /// <summary>
    /// Turns the first basket item into a loose pickup on the counter. It gives it the interactable
    /// tag, enables its collider and physics, detaches it from the basket and sets its counter
    /// scale, position and tilt.
    /// </summary>
    void DarProducto1()
    {
        plastico.Play();
        // Until now the item was kept out of reach: it was parented to the basket, kinematic and
        // flagged as not pickable by AñadirProducto.
        Productos[0].tag = "InteractObj";
        Productos[0].GetComponent<Collider>().enabled = true;
        Productos[0].GetComponent<ObjetoScript>().EnInventario = false;
        Productos[0].GetComponent<ObjetoScript>().PuedeSerRecogido = true;
        // Clears any leftover velocity before the body becomes dynamic, so it does not inherit
        // motion when it is released.
        Productos[0].GetComponent<Rigidbody>().velocity = Vector3.zero;
        Productos[0].GetComponent<Rigidbody>().isKinematic = false;
        Productos[0].GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
        // Unparents before scaling, so the 70 or 80 applies directly as world scale instead of
        // being multiplied by the hand and basket hierarchy.
        Productos[0].transform.parent = null;
        if(Productos[0].GetComponent<ProductoScript>().productoGrande == true)
        {
            Productos[0].transform.localScale = new Vector3(70f, 70f, 70f);
        }
        else
        {
            Productos[0].transform.localScale = new Vector3(80f, 80f, 80f);
        }
        // The counter spots cycle through CajeroPoints 0, 1 and 2 for items 1 to 3, then reuse 0
        // and 1 for items 4 and 5.
        Productos[0].transform.position = market.CajeroPoints[0].position;
        Productos[0].transform.eulerAngles = new Vector3(45f, 45f, 45f);
    }
    /// <summary>
    /// Same release steps as DarProducto1, for the second item.
    /// </summary>
    void DarProducto2()
    {
        plastico.Play();
        Productos[1].tag = "InteractObj";
        Productos[1].GetComponent<Collider>().enabled = true;
        Productos[1].GetComponent<ObjetoScript>().EnInventario = false;
        Productos[1].GetComponent<ObjetoScript>().PuedeSerRecogido = true;
        Productos[1].GetComponent<Rigidbody>().velocity = Vector3.zero;
        Productos[1].GetComponent<Rigidbody>().isKinematic = false;
        Productos[1].GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
        Productos[1].transform.parent = null;
        if(Productos[1].GetComponent<ProductoScript>().productoGrande == true)
        {
            Productos[1].transform.localScale = new Vector3(70f, 70f, 70f);
        }
        else
        {
            Productos[1].transform.localScale = new Vector3(80f, 80f, 80f);
        }
        // The second item goes to CajeroPoints[1], the same spot Pagar later uses for the payment
        // object.
        Productos[1].transform.position = market.CajeroPoints[1].position;
        Productos[1].transform.eulerAngles = new Vector3(45f, 45f, 45f);
    }
    /// <summary>
    /// Same release steps, for the third item.
    /// </summary>
    void DarProducto3()
    {
        plastico.Play();
        Productos[2].tag = "InteractObj";
        Productos[2].GetComponent<Collider>().enabled = true;
        Productos[2].GetComponent<ObjetoScript>().EnInventario = false;
        Productos[2].GetComponent<ObjetoScript>().PuedeSerRecogido = true;
        Productos[2].GetComponent<Rigidbody>().velocity = Vector3.zero;
        Productos[2].GetComponent<Rigidbody>().isKinematic = false;
        Productos[2].GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
        Productos[2].transform.parent = null;
        if(Productos[2].GetComponent<ProductoScript>().productoGrande == true)
        {
            Productos[2].transform.localScale = new Vector3(70f, 70f, 70f);
        }
        else
        {
            Productos[2].transform.localScale = new Vector3(80f, 80f, 80f);
        }
        // Only the third item uses CajeroPoints[2].
        Productos[2].transform.position = market.CajeroPoints[2].position;
        Productos[2].transform.eulerAngles = new Vector3(45f, 45f, 45f);
    }
    /// <summary>
    /// Same release steps, for the fourth item, which shares CajeroPoints[0] with the first.
    /// </summary>
    void DarProducto4()
    {
        plastico.Play();
        Productos[3].tag = "InteractObj";
        Productos[3].GetComponent<Collider>().enabled = true;
        Productos[3].GetComponent<ObjetoScript>().EnInventario = false;
        Productos[3].GetComponent<ObjetoScript>().PuedeSerRecogido = true;
        Productos[3].GetComponent<Rigidbody>().velocity = Vector3.zero;
        Productos[3].GetComponent<Rigidbody>().isKinematic = false;
        Productos[3].GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
        Productos[3].transform.parent = null;
        if(Productos[3].GetComponent<ProductoScript>().productoGrande == true)
        {
            Productos[3].transform.localScale = new Vector3(70f, 70f, 70f);
        }
        else
        {
            Productos[3].transform.localScale = new Vector3(80f, 80f, 80f);
        }
        Productos[3].transform.position = market.CajeroPoints[0].position;
        Productos[3].transform.eulerAngles = new Vector3(45f, 45f, 45f);
    }
    /// <summary>
    /// Same release steps, for a fifth item. It is scheduled only when Productos.Count is 5.
    /// </summary>
    void DarProducto5()
    {
        plastico.Play();
        Productos[4].tag = "InteractObj";
        Productos[4].GetComponent<Collider>().enabled = true;
        Productos[4].GetComponent<ObjetoScript>().EnInventario = false;
        Productos[4].GetComponent<ObjetoScript>().PuedeSerRecogido = true;
        Productos[4].GetComponent<Rigidbody>().velocity = Vector3.zero;
        Productos[4].GetComponent<Rigidbody>().isKinematic = false;
        Productos[4].GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
        Productos[4].transform.parent = null;
        if(Productos[4].GetComponent<ProductoScript>().productoGrande == true)
        {
            Productos[4].transform.localScale = new Vector3(70f, 70f, 70f);
        }
        else
        {
            Productos[4].transform.localScale = new Vector3(80f, 80f, 80f);
        }
        Productos[4].transform.position = market.CajeroPoints[1].position;
        Productos[4].transform.eulerAngles = new Vector3(45f, 45f, 45f);
    }

    /// <summary>
    /// Runs after the last item has been placed. It refreshes the animation pair for stage 5,
    /// returns to idle and hides the basket. The basket is deactivated rather than destroyed.
    /// </summary>
    void LiberarProductos()
    {
        updateAnims();
        anim.Play(IdleAnim);
        CanastaActual.SetActive(false);
    }

    /// <summary>
    /// Player-facing handover handler for when the player targets this shopper. It shows a prompt
    /// for the held item and, on a single click, consumes the item and records it.
    /// </summary>
    void Interaction()
    {
         // With nothing held, the info display is reset and nothing else runs.
         if(master.inv.currentObj != null)
        {
            // Holding the market's bagged-products object, the player is shown the DarBolsa
            // prompt, and a click hands the bag over.
            if(master.inv.currentObj == market.ProductosEnBolsa)
            {
                GenerateText();
                master.ray.InfoText.text = DarBolsa;

                if(input.clickOnce)
                {
                    master.inv.currentObj.GetComponent<ObjetoScript>().Consumido();
                    BolsaEntregada = true;
                    // Two rig layouts are supported: bones directly under the root, or under an
                    // EditedNpc child. Either way, the bag is attached to the right hand without
                    // keeping its world position.
                    if(gameObject.transform.Find("mixamorig:Hips") != null)
                        BolsaActual = Instantiate(market.BolsaConProductosPrefab, gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2/mixamorig:RightShoulder/mixamorig:RightArm/mixamorig:RightForeArm/mixamorig:RightHand"), false) as GameObject;
                    else
                        BolsaActual = Instantiate(market.BolsaConProductosPrefab, gameObject.transform.Find("EditedNpc/mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2/mixamorig:RightShoulder/mixamorig:RightArm/mixamorig:RightForeArm/mixamorig:RightHand"), false) as GameObject;
                    // Irse does nothing until the payment item has also been returned, so the bag
                    // and the money can be handed back in either order.
                    Irse();
                }
            }
            else
            {
                // Any other held item first resets the display. The payment switch below can still
                // set a prompt after that reset.
                master.ray.NoInteraccion();
            }
            // FormaDePago is 0 until Pagar runs, so before payment no cash or card prompt can
            // appear.
            switch(FormaDePago)
            {
                case 1:
                    // Cash payment: the player must return the market's change object to complete
                    // it.
                    if(master.inv.currentObj == market.Cambio)
                    {
                        GenerateText();
                        master.ray.InfoText.text = DarCambio;
                        if(input.clickOnce)
                        {
                            master.inv.currentObj.GetComponent<ObjetoScript>().Consumido();

                            CambioEntregado = true;
                            dinero.Play();
                            Irse();
                        }
                    }
                break;
                case 2:
                    // Card payment: only the exact card this shopper handed over is accepted.
                    if(master.inv.currentObj == DineroTarjeta)
                    {
                        TarjetaScript scriptTarjeta = DineroTarjeta.GetComponent<TarjetaScript>();
                        GenerateText();
                        // While the card is uncharged, the click is ignored and the
                        // TarjetaNoCobrada text is shown instead.
                        if(scriptTarjeta.Cobrada == true)
                        {
                            master.ray.InfoText.text = DarTarjeta;
                            if(input.clickOnce)
                            {
                                master.inv.currentObj.GetComponent<ObjetoScript>().Consumido();

                                CambioEntregado = true;
                                dinero.Play();
                                Irse();
                            }
                        }
                        else
                        {
                            master.ray.InfoText.text = TarjetaNoCobrada;
                        }
                    }
                    break;
            }
        }   
        else
        {
            master.ray.NoInteraccion();
        }
    }

    /// <summary>
    /// Leaves the store once both the bag and the change or card have been handed back. It notifies
    /// the market, walks to a random exit and schedules the shopper's destruction. With only one
    /// flag set, it does nothing.
    /// </summary>
    void Irse()
    {
        if(BolsaEntregada == true && CambioEntregado == true)
        {
            DialogoGracias();
            updateAnims();
            // Moving to stage 6 also keeps Update from sending the shopper back to the till.
            caminando = 6;
            // Tells the market this shopper is done, which lets the till state move on.
            market.ClienteTerminado(gameObject);
            // Any exit waypoint may be chosen, at random, so market.WaypointsIda must not be
            // empty.
            int Waypoint = Random.Range(0, market.WaypointsIda.Length);
            // The walk is started only when the chosen exit differs from the current destination.
            // Otherwise the agent keeps its current path and animation.
            if(nav.destination != market.WaypointsIda[Waypoint].transform.position)
            {
                nav.SetDestination(market.WaypointsIda[Waypoint].transform.position);
                nav.isStopped = false;
                anim.Play("Walk4");
            }
            // The counter items are destroyed and the list emptied, so the player cannot keep them
            // after the sale.
            foreach (GameObject product in Productos)
            {
                Destroy(product);
            }
            Productos.Clear();
            if(DineroTarjeta != null)
            {
                Destroy(DineroTarjeta);
            }
            // Random.Range(15, 25) gives a whole number from 15 to 24, so the object is destroyed
            // 15 to 24 seconds later, giving time to walk off.
            Destroy(gameObject, Random.Range(15,25));
        }
    }

    /// <summary>
    /// Abandons the purchase once patience runs out. It tells the market, walks to a random exit
    /// and disposes of every product and the payment object. Items the player is holding go through
    /// their own Destruirse; all others are destroyed at once.
    /// </summary>
    void Cansado()
    {
        // Marks the shopper as having given up, which keeps stage 6 from reverting to the till.
        seCanso = true;
        caminando = 6;
        updateAnims();
        market.ClienteSeCanso(gameObject);
        int Waypoint = Random.Range(0, market.WaypointsIda.Length);
        if(nav.destination != market.WaypointsIda[Waypoint].transform.position)
        {
            nav.SetDestination(market.WaypointsIda[Waypoint].transform.position);
            nav.isStopped = false;
            anim.Play("Walk4");
        }

        foreach (GameObject product in Productos)
        {
            ObjetoScript prodScript = product.GetComponent<ObjetoScript>();
            // An item in the player's inventory may be inactive, so it is reactivated before
            // Destruirse runs.
            if(prodScript.EnInventario == true)
            {
                product.SetActive(true);
                prodScript.Destruirse();
            }
            else
            {
                Destroy(product);
            }
        }
        Productos.Clear();
        // The payment object goes through the same held-or-loose split as the products.
        if(DineroTarjeta != null)
        {
            ObjetoScript DineroTarjetaScript = DineroTarjeta.GetComponent<ObjetoScript>();
            if(DineroTarjetaScript.EnInventario == true)
            {
                DineroTarjeta.SetActive(true);
                DineroTarjetaScript.Destruirse();
            }
            else
            {
                Destroy(DineroTarjeta);
            }
        }

        // The basket or bag may still be in the hand, depending on how far the sale got, so each
        // is hidden if it exists.
        if(CanastaActual != null)
        {
            CanastaActual.SetActive(false);
        }
        if(BolsaActual != null)
        {
            BolsaActual.SetActive(false);
        }
        // Same 15 to 24 second delay as Irse, giving time to walk off.
        Destroy(gameObject, Random.Range(15,25));
    }

    /// <summary>
    /// Invoked 3 seconds after a skipped pick at Point3 or Point4, to release the busy flag.
    /// </summary>
    void desactivarAñadiendoProductoManualmente()
    {
        AñandiendoProducto = false;
    }

    /// <summary>
    /// Keeps the walk animation and footsteps in step with the agent's real speed while it moves.
    /// Whenever the agent is stopped, the footsteps are silenced.
    /// </summary>
    void Animar()
    {
         if(nav.isStopped == false)
        {
            // Compares the current speed as a fraction of the agent's top speed. For example,
            // moving at 0.5 with a top speed of 3.5 gives about 0.14, which is below 0.2, so the
            // shopper idles and the footsteps stop.
            if((nav.velocity.magnitude/nav.speed) > 0.2f)
            {
                // Plays the state only when it is not already current, so the walk cycle is not
                // restarted every frame.
                if(anim.GetCurrentAnimatorStateInfo(0).IsName(WalkAnim) == false)
                {
                    anim.Play(WalkAnim);
                }
                if(pisadas.isPlaying == false)
                {
                    pisadas.Play();
                }
            }
            else
            {
                if(anim.GetCurrentAnimatorStateInfo(0).IsName(IdleAnim) == false)
                {
                    anim.Play(IdleAnim);
                }
                if(pisadas.isPlaying == true)
                {
                    pisadas.Stop();
                }
            }
        }
        else
        {
            if(pisadas.isPlaying == true)
            {
                pisadas.Stop();
            }
        }
    }

    /// <summary>
    /// Chooses the idle and walk states for the current stage: basket variants for stages 1 to 4,
    /// and the plain Idle1 and Walk4 for stages 0, 5 and 6.
    /// </summary>
    void updateAnims()
    {
        switch(caminando)
        {
            case 0:
                IdleAnim = "Idle1";
                WalkAnim = "Walk4";
                break;
            case 1:
                IdleAnim = "IdleBasket";
                WalkAnim = "WalkBasket";
                break;
            case 2:
                IdleAnim = "IdleBasket";
                WalkAnim = "WalkBasket";
                break;
            case 3:
                IdleAnim = "IdleBasket";
                WalkAnim = "WalkBasket";
                break;
            // Stage 4 and any value outside 0 to 6 fall through to the basket pair.
            case 4:
            default:
                IdleAnim = "IdleBasket";
                WalkAnim = "WalkBasket";
                break;
            case 5:
                IdleAnim = "Idle1";
                WalkAnim = "Walk4";
                break;
            case 6:
                IdleAnim = "Idle1";
                WalkAnim = "Walk4";
                break;
        }
    }

    /// <summary>
    /// Second step of the basket pickup, played 0.5 seconds after arrival. It schedules addBasket
    /// half a second later, so the basket appears partway through the animation.
    /// </summary>
    void getBasket()
    {
        anim.Play("GetBasket");
        Invoke("addBasket", 0.5f);
    }
    /// <summary>
    /// Plays the basket sound and places a basket instance in the right hand, using the same two
    /// rig layouts as the bag.
    /// </summary>
    void addBasket()
    {
        market.BasketSound.Play();
        if(gameObject.transform.Find("mixamorig:Hips") != null)
            CanastaActual = Instantiate(market.Canasta, gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2/mixamorig:RightShoulder/mixamorig:RightArm/mixamorig:RightForeArm/mixamorig:RightHand"), false) as GameObject;
        else
            CanastaActual = Instantiate(market.Canasta, gameObject.transform.Find("EditedNpc/mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2/mixamorig:RightShoulder/mixamorig:RightArm/mixamorig:RightForeArm/mixamorig:RightHand"), false) as GameObject;
    }
    /// <summary>
    /// Picks one of three think animations with equal odds, since Random.Range(0, 3) gives 0, 1 or
    /// 2. It is played 0.5 seconds after arriving at a shelf.
    /// </summary>
    void Pensativo()
    {
        switch(Random.Range(0, 3))
        {
            case 0:
                anim.Play("ThinkBasket1");
                break;
            case 1:
                anim.Play("ThinkBasket2");
                break;
            case 2:
                anim.Play("ThinkBasket3");
                break;
        }
    }

    /// <summary>
    /// Line spoken on taking the basket, from dgsC.
    /// </summary>
    void DialogoCanasta()
    {
        // Skips if another line is still showing, so overlapping shoppers do not cut each other
        // off.
        if(dialog.dialogText.text == "" || dialog.dialogText.text == null)
        {
            // Speaks half the time, since Random.Range(0, 2) gives 0 or 1, and only when the
            // player is within 2.5 m.
            if(Random.Range(0,2) == 0 && Vector3.Distance(gameObject.transform.position, master.gameObject.transform.position) < 2.5f)
            {
                // Refreshes all texts in the current language before choosing, so a language
                // change shows up in the next line spoken.
                GenerateText();
                int indx = Random.Range(0, dgsC.Count);
                // The tint is sent as a hash followed by the RGBA hex that
                // ColorUtility.ToHtmlStringRGBA produces.
                dialog.NewDialog(dgsC[indx], "#"+ColorUtility.ToHtmlStringRGBA(thisColor));
            }
        }
    }
    /// <summary>
    /// Shelf line from dgsP, with the same empty-bubble check, half-chance and 2.5 m range as the
    /// basket line.
    /// </summary>
    void DialogoProducto()
    {
        if(dialog.dialogText.text == "" || dialog.dialogText.text == null)
        {
            if(Random.Range(0,2) == 0 && Vector3.Distance(gameObject.transform.position, master.gameObject.transform.position) < 2.5f)
            {
                GenerateText();
                int indx = Random.Range(0, dgsP.Count);
                dialog.NewDialog(dgsP[indx], "#"+ColorUtility.ToHtmlStringRGBA(thisColor));
            }
        }
    }
    /// <summary>
    /// Farewell from dgsG. Random.Range(0, 4) gives 0 to 3, so the line is spoken 3 times in 4,
    /// within 3 m of the player.
    /// </summary>
    void DialogoGracias()
    {
        if(dialog.dialogText.text == "" || dialog.dialogText.text == null)
        {
            if(Random.Range(0,4) != 3 && Vector3.Distance(gameObject.transform.position, master.gameObject.transform.position) < 3f)
            {
                GenerateText();
                int indx = Random.Range(0, dgsG.Count);
                dialog.NewDialog(dgsG[indx], "#"+ColorUtility.ToHtmlStringRGBA(thisColor));
            }
        }
    }

    /// <summary>
    /// Counter greeting from dgs. It is spoken whenever the bubble is free and the player is within
    /// 3 m, with no random skip.
    /// </summary>
    void DialogoCaja()
    {
        if(dialog.dialogText.text == "" || dialog.dialogText.text == null)
        {
            if(Vector3.Distance(gameObject.transform.position, master.gameObject.transform.position) < 3f)
            {
                GenerateText();
                int indx = Random.Range(0, dgs.Count);
                dialog.NewDialog(dgs[indx], "#"+ColorUtility.ToHtmlStringRGBA(thisColor));
            }
        }
    }

    /// <summary>
    /// Payment line from dgsPagar. The 1 in 3 roll is made before the bubble and distance checks.
    /// </summary>
    void DialogoPagar()
    {
        if(Random.Range(0,3) == 0)
        {
            if(dialog.dialogText.text == "" || dialog.dialogText.text == null)
            {
                if(Vector3.Distance(gameObject.transform.position, master.gameObject.transform.position) < 3f)
                {
                    GenerateText();
                    int indx = Random.Range(0, dgsPagar.Count);
                    dialog.NewDialog(dgsPagar[indx], "#"+ColorUtility.ToHtmlStringRGBA(thisColor));
                }
            }
        }
    }


    /// <summary>
    /// Picks one product at the given shelf point. It plays the reach animation, waits 1.5 s, then
    /// spawns a random product from that point into the basket. After another 0.5 s it moves to the
    /// next stage and clears the busy flag, about 2 seconds in total.
    /// </summary>
    IEnumerator AñadirProducto(GameObject point)
    {
        anim.Play("BasketPick");

        yield return new WaitForSeconds(1.5f);

        plastico.Play();
        // The shelf waypoint must carry a MarketWaypointScript, and its Productos array must not
        // be empty.
        MarketWaypointScript point12 = point.GetComponent<MarketWaypointScript>();
        // Looks up the basket's ProductPoint child, so addBasket must have run first.
        Transform Canasta = CanastaActual.transform.Find("ProductPoint");
        // Instantiante product
        int Producto = Random.Range(0, point12.Productos.Length); 
        // Parented without keeping its world position, so the localPosition and scale set next
        // apply inside the basket.
        GameObject product = Instantiate(point12.Productos[Producto], Canasta.transform, false) as GameObject;
        product.transform.localPosition = Vector3.zero;
        // Kinematic so the product rides with the hand instead of falling out under physics.
        product.GetComponent<Rigidbody>().isKinematic = true;
        // Scale inside the basket depends on the prefab's own scale: if its x is over 90 it gets
        // local scale 1, otherwise 0.8. DarProducto later sets the counter scale separately.
        if(product.transform.localScale.x > 90f)
        {
            product.transform.localScale = new Vector3(1f, 1f, 1f);
        }
        else
        {
            product.transform.localScale = new Vector3(0.8f,0.8f,0.8f);
        }
        // get the script
        ObjetoScript script = product.GetComponent<ObjetoScript>();
        // fill the scrip with its important parameters
        script.lang = market.lang;
        script.master = market.master;
        script.input = market.input;
        // Not pickable and not in the inventory while in the basket. The DarProducto methods
        // switch pickup on at the counter.
        script.PuedeSerRecogido = false;
        script.EnInventario = false;
        // Added after all setup, so the DarProducto index order matches the order of the picks.
        Productos.Add(product);

        yield return new WaitForSeconds(0.5f);
        // Moves caminando on by one from whatever stage is current when the pick ends. During a
        // pick the shelf stages do not change the stage themselves, so this is the stage that
        // started it.
        caminando += 1;
        AñandiendoProducto = false;
    }

    /// <summary>
    /// Draws each of the four shelf points independently from market.Waypoints, so the same
    /// waypoint can appear more than once. The array must hold at least one waypoint.
    /// </summary>
    public void GetPoints()
    {
        int P1 = Random.Range(0, market.Waypoints.Length); 
        Point1 = market.Waypoints[P1];
        int P2 = Random.Range(0, market.Waypoints.Length); 
        Point2 = market.Waypoints[P2];
        int P3 = Random.Range(0, market.Waypoints.Length); 
        Point3 = market.Waypoints[P3];
        int P4 = Random.Range(0, market.Waypoints.Length); 
        Point4 = market.Waypoints[P4];
    }

    /// <summary>
    /// Turns the body toward a target over time. It blends the look point from the shopper's Frente
    /// child to the target, at a rate of tiempo per second, so with tiempo 1 the turn takes about
    /// one second.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float x = 0f;
        // The start point is read once. Since the body rotates, reading Frente again each frame
        // would move the starting point during the turn.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The target is flattened to the shopper's own height, so LookAt turns the body only
        // around the vertical and never tilts it.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z); 
        // Stops just short of 1, which at tiempo 1 takes about a second of frame time. The last
        // frame may leave the look point a step before the target.
        while(x < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, x));

            x += Time.deltaTime * tiempo;
            yield return null;
        }    
    }

    /// <summary>
    /// Rebuilds all prompts and dialogue lines for lang.LangIndex. Values outside 0 to 9 leave the
    /// previous texts unchanged. The lists must already hold 30 and 10 entries, or the indexed
    /// writes throw.
    /// </summary>
    private void GenerateText()
    {
        switch(lang.LangIndex)
        {
            case 0: //Español
            // Each prompt is the input's interact prefix followed by the action text.
            // TarjetaNoCobrada has no prefix because it cannot be confirmed.
            DarCambio = input.InteractGeneric+"para dar el cambio";
            DarTarjeta = input.InteractGeneric+"para dar la tarjeta";
            DarBolsa = input.InteractGeneric+"para dar la bolsa";
            TarjetaNoCobrada = "La tarjeta aun no ha sido cobrada";
            
            // Writes dgs slots 0 to 29, so the 30 entries added in StartCliente are exactly
            // enough. A new line needs a bigger pre-size loop there.
            dgs[00] = "Buenas noches";
            dgs[01] = "Que clima hace esta noche, ¿No?";
            dgs[02] = "Que frio hace";
            dgs[03] = "Probablemente llueva esta noche...";
            dgs[04] = "Hey, cobra estos productos";
            dgs[05] = "Hey, ¿Todo bien?";
            dgs[06] = "Maldicion no queria salir esta noche...";
            dgs[07] = "Hey, hazme un favor, cobra esto rapido";
            dgs[08] = "Buenas noches";
            dgs[09] = "¿Que tal el trabajo?";
            dgs[10] = "Buenas noches";
            dgs[11] = "Odio tener que salir tan tarde";
            dgs[12] = "Hey, cobra esto, quiero ir a casa lo antes posible";
            dgs[13] = "La noche esta bonita";
            dgs[14] = "Las estrellas estan bonitas esta noche";
            dgs[15] = "¿Sera que llovera esta noche?";
            dgs[16] = "Solo llevare esto";
            dgs[17] = "Solo esto";
            dgs[18] = "Buenas noches";
            dgs[19] = "Han subido los precios";
            dgs[20] = "Han aumentado de precio algunas cosas";
            dgs[21] = "¿Todo bien?";
            dgs[22] = "Espero no olvidar nada...";
            dgs[23] = "Ten cuidado cuando salgas del trabajo";
            dgs[24] = "Que bien que contrataron a alguien";
            dgs[25] = "Olvide comprar esto cuando vine en el dia...";
            dgs[26] = "Necesitaba comprar esto...";
            dgs[27] = "Cobra esto, necesito ir a casa rapido...";
            dgs[28] = "¿Que tal la noche?";
            dgs[29] = "Que frio hace...";

            dgsP[00] = "Mmmmm, ¿Deberia comprarlo?....";
            dgsP[01] = "Vaya, este producto ha subido de precio...";
            dgsP[02] = "Este producto esta mas barato aqui...";
            dgsP[03] = "Deberia aprovechar esta promocion...";
            dgsP[04] = "Esta marca es nueva, ¿Sera buena?";
            dgsP[05] = "Este producto no es de buena calidad";
            dgsP[06] = "Adoro este producto...";
            dgsP[07] = "¿Deberia comprar esto ahora?... ¿O espero?";
            dgsP[08] = "Perdi la promocion del otro dia...";
            dgsP[09] = "Vaya, solo quedan productos de esa marca...";

            dgsG[00] = "Gracias";
            dgsG[01] = "Ten una bonita noche";
            dgsG[02] = "Ten cuidado";
            dgsG[03] = "Muchas gracias";
            dgsG[04] = "Hasta mañana";
            dgsG[05] = "Buenas noches";
            dgsG[06] = "Buena suerte";
            dgsG[07] = "Nos vemos luego";
            dgsG[08] = "Hasta la proxima";
            dgsG[09] = "Disculpa por las molestias";

            dgsC[00] = "Que fastidio tener que venir al supermercado a esta hora";
            dgsC[01] = "Que no se me olvide nada";
            dgsC[02] = "Espero no olvidar nada, no quiero volver a venir";
            dgsC[03] = "Esa nueva cajera es bonita...";
            dgsC[04] = "Muy bien, compro lo que falta y me voy";
            dgsC[05] = "Debo comprar rapido";
            dgsC[06] = "Que frio...";
            dgsC[07] = "Odio salir de casa a esta hora";
            dgsC[08] = "El supermercado esta muy vacio a esta hora...";
            dgsC[09] = "No debo olvidar nada";

            dgsPagar[00] = "Han subido de precio algunas cosas...";
            dgsPagar[01] = "Creo que consegui estos productos a buen precio...";
            dgsPagar[02] = "Que mal, me perdi la oferta del otro dia";
            dgsPagar[03] = "A ver, un momento...";
            dgsPagar[04] = "Un segundo...";
            dgsPagar[05] = "Aqui esta";
            dgsPagar[06] = "La inflacion esta terrible";
            dgsPagar[07] = "Esos productos estan mas caros ahora...";
            dgsPagar[08] = "El dinero ya no alcanza...";
            dgsPagar[09] = "Que bien, consegui una oferta";
            break;
            // Every language block writes the same slots, so a line added to one block must be
            // added to all ten. Otherwise that slot keeps the text of whichever language ran last.
            case 1://English
            DarCambio = input.InteractGeneric+"to give the change";
            DarTarjeta = input.InteractGeneric+"to give the card";
            DarBolsa = input.InteractGeneric+"to give the bag";
            TarjetaNoCobrada = "The card has not been charged";
            
            dgs[00] = "Good evening";
            dgs[01] = "What's the weather tonight, isn't it?";
            dgs[02] = "How cold it is";
            dgs[03] = "It will probably rain tonight...";
            dgs[04] = "Hey, charge these products";
            dgs[05] = "Hey, everything okay?";
            dgs[06] = "Damn I didn't want to go out tonight...";
            dgs[07] = "Hey, do me a favor, cash this out quick";
            dgs[08] = "Good evening";
            dgs[09] = "How was work?";
            dgs[10] = "Good evening";
            dgs[11] = "I hate having to leave so late";
            dgs[12] = "Hey, cash this out, I want to go home as soon as possible";
            dgs[13] = "The night is beautiful";
            dgs[14] = "The stars are beautiful tonight";
            dgs[15] = "Will it rain tonight?";
            dgs[16] = "I'll just take this";
            dgs[17] = "Just this";
            dgs[18] = "Good evening";
            dgs[19] = "Prices have increased";
            dgs[20] = "Some things have increased in price";
            dgs[21] = "Everything okay?";
            dgs[22] = "I hope I don't forget anything...";
            dgs[23] = "Be careful when you leave work";
            dgs[24] = "Great that they hired someone";
            dgs[25] = "I forgot to buy this when I came back today...";
            dgs[26] = "I needed to buy this...";
            dgs[27] = "Charge this, I need to go home fast...";
            dgs[28] = "How was your night?";
            dgs[29] = "How cold it is...";

            dgsP[00] = "Hmmmm, should I buy it?....";
            dgsP[01] = "Wow, this product has gone up in price...";
            dgsP[02] = "This product is cheaper here...";
            dgsP[03] = "You should take advantage of this promotion...";
            dgsP[04] = "This brand is new, will it be good?";
            dgsP[05] = "This product is not of good quality";
            dgsP[06] = "I love this product...";
            dgsP[07] = "Should I buy this now?...or wait?";
            dgsP[08] = "I lost the promotion the other day...";
            dgsP[09] = "Wow, there are only products of that brand left...";

            dgsG[00] = "Thank you";
            dgsG[01] = "Have a nice night";
            dgsG[02] = "Be careful";
            dgsG[03] = "Thank you very much";
            dgsG[04] = "See you tomorrow";
            dgsG[05] = "Good evening";
            dgsG[06] = "Good luck";
            dgsG[07] = "See you later";
            dgsG[08] = "Until next time";
            dgsG[09] = "Sorry for the inconvenience";

            dgsC[00] = "How annoying to have to come to the supermarket at this time";
            dgsC[01] = "Don't forget anything";
            dgsC[02] = "I hope I don't forget anything, I don't want to come back";
            dgsC[03] = "That new cashier is pretty...";
            dgsC[04] = "Okay, I'll buy what's left and go";
            dgsC[05] = "I have to buy quickly";
            dgsC[06] = "How cold...";
            dgsC[07] = "I hate leaving the house at this time";
            dgsC[08] = "The supermarket is very empty at this time...";
            dgsC[09] = "I must not forget anything";

            dgsPagar[00] = "Some things have gone up in price...";
            dgsPagar[01] = "I think I got these products at a good price...";
            dgsPagar[02] = "Too bad, I missed the offer the other day";
            dgsPagar[03] = "Let's see, wait a minute...";
            dgsPagar[04] = "One second...";
            dgsPagar[05] = "Here it is";
            dgsPagar[06] = "Inflation is terrible";
            dgsPagar[07] = "Those products are more expensive now...";
            dgsPagar[08] = "The money is no longer enough...";
            dgsPagar[09] = "Great, I got an offer";
            break;
            case 2://Portugues
            DarCambio = input.InteractGeneric+"Para dar o troco";
            DarTarjeta = input.InteractGeneric+"Para dar o cartão";
            DarBolsa = input.InteractGeneric+"Para dar a bolsa";
            TarjetaNoCobrada = "O cartão não foi cobrado";
            
            dgs[00] = "Boa noite";
            dgs[01] = "Qual é o tempo esta noite, não é?";
            dgs[02] = "Está frio";
            dgs[03] = "Provavelmente vai chover esta noite...";
            dgs[04] = "Ei, carregue estes produtos";
            dgs[05] = "Ei, tudo bem?";
            dgs[06] = "Droga, eu não queria sair hoje à noite...";
            dgs[07] = "Ei, faça-me um favor, saque isso rápido";
            dgs[08] = "Boa noite";
            dgs[09] = "Como foi o trabalho?";
            dgs[10] = "Boa noite";
            dgs[11] = "Eu odeio ter que sair tão tarde";
            dgs[12] = "Ei, sacar isso, quero ir para casa o mais rápido possível";
            dgs[13] = "A noite está linda";
            dgs[14] = "As estrelas estão lindas esta noite";
            dgs[15] = "Vai chover esta noite?";
            dgs[16] = "Vou levar isso";
            dgs[17] = "Apenas isto";
            dgs[18] = "Boa noite";
            dgs[19] = "Os preços aumentaram";
            dgs[20] = "Algumas coisas aumentaram de preço";
            dgs[21] = "Tudo bem?";
            dgs[22] = "Espero não me esquecer de nada...";
            dgs[23] = "Cuidado ao sair do trabalho";
            dgs[24] = "Que bom que contrataram alguém";
            dgs[25] = "Esqueci-me de comprar isto quando voltei hoje...";
            dgs[26] = "Eu precisava comprar isso...";
            dgs[27] = "Carregue isso, preciso ir para casa rápido...";
            dgs[28] = "Como foi sua noite?";
            dgs[29] = "Como está frio...";

            dgsP[00] = "Hmmmm, devo comprar?....";
            dgsP[01] = "Nossa, este produto aumentou de preço...";
            dgsP[02] = "Este produto é mais barato aqui...";
            dgsP[03] = "Você deveria aproveitar esta promoção...";
            dgsP[04] = "Esta marca é nova, será boa?";
            dgsP[05] = "Este produto não é de boa qualidade";
            dgsP[06] = "Adoro este produto...";
            dgsP[07] = "Devo comprar agora?...ou esperar?";
            dgsP[08] = "Perdi a promoção outro dia...";
            dgsP[09] = "Nossa, só restam produtos dessa marca...";

            dgsG[00] = "Obrigado";
            dgsG[01] = "Tenha uma boa noite";
            dgsG[02] = "Cuidado";
            dgsG[03] = "Muito obrigado";
            dgsG[04] = "Até amanhã";
            dgsG[05] = "Boa noite";
            dgsG[06] = "Boa sorte";
            dgsG[07] = "Até logo";
            dgsG[08] = "Até a próxima";
            dgsG[09] = "Desculpe pelo inconveniente";

            dgsC[00] = "Que chato ter que vir ao supermercado a essa hora";
            dgsC[01] = "Não se esqueça de nada";
            dgsC[02] = "Espero não me esquecer de nada, não quero voltar";
            dgsC[03] = "Essa nova caixa é bonita...";
            dgsC[04] = "Ok, vou comprar o que sobrou e ir";
            dgsC[05] = "Tenho que comprar rápido";
            dgsC[06] = "Que frio...";
            dgsC[07] = "Detesto sair de casa a esta hora";
            dgsC[08] = "O supermercado está muito vazio a esta hora...";
            dgsC[09] = "Não devo esquecer de nada";

            dgsPagar[00] = "Algumas coisas subiram de preço...";
            dgsPagar[01] = "Acho que comprei esses produtos por um bom preço...";
            dgsPagar[02] = "Que pena, perdi a oferta outro dia";
            dgsPagar[03] = "Vamos ver, espere um pouco...";
            dgsPagar[04] = "Um segundo...";
            dgsPagar[05] = "Aqui está";
            dgsPagar[06] = "A inflação é terrível";
            dgsPagar[07] = "Esses produtos estão mais caros agora...";
            dgsPagar[08] = "O dinheiro já não chega...";
            dgsPagar[09] = "Ótimo, recebi uma oferta";
            break;
            case 3://Italiano
            DarCambio = input.InteractGeneric+"Per dare il rimborso";
            DarTarjeta = input.InteractGeneric+"Per dare la carta";
            DarBolsa = input.InteractGeneric+"Per dare la borsa";
            TarjetaNoCobrada = "La carta non è stata addebitata";
            
            dgs[00] = "Buonasera";
            dgs[01] = "Che tempo fa stasera, vero?";
            dgs[02] = "Quanto fa freddo";
            dgs[03] = "Probabilmente stanotte pioverà...";
            dgs[04] = "Ehi, carica questi prodotti";
            dgs[05] = "Ehi, tutto bene?";
            dgs[06] = "Accidenti, non volevo uscire stasera...";
            dgs[07] = "Ehi, fammi un favore, incassalo in fretta";
            dgs[08] = "Buonasera";
            dgs[09] = "Com'è andato il lavoro?";
            dgs[10] = "Buonasera";
            dgs[11] = "Odio dover partire così tardi";
            dgs[12] = "Ehi, incassa questo, voglio andare a casa il prima possibile";
            dgs[13] = "La notte è bella";
            dgs[14] = "Le stelle sono belle stasera";
            dgs[15] = "Pioverà stanotte?";
            dgs[16] = "Prendo solo questo";
            dgs[17] = "Solo questo";
            dgs[18] = "Buonasera";
            dgs[19] = "I prezzi sono aumentati";
            dgs[20] = "Alcune cose sono aumentate di prezzo";
            dgs[21] = "Tutto bene?";
            dgs[22] = "Spero di non dimenticare nulla...";
            dgs[23] = "Fai attenzione quando esci dal lavoro";
            dgs[24] = "Fantastico che abbiano assunto qualcuno";
            dgs[25] = "Ho dimenticato di comprarlo quando sono tornato oggi...";
            dgs[26] = "Avevo bisogno di comprare questo...";
            dgs[27] = "Carica questo, devo andare a casa in fretta...";
            dgs[28] = "Com'è andata la tua serata?";
            dgs[29] = "Quanto fa freddo...";

            dgsP[00] = "Hmmmm, dovrei comprarlo?....";
            dgsP[01] = "Wow, questo prodotto è aumentato di prezzo...";
            dgsP[02] = "Questo prodotto costa meno qui...";
            dgsP[03] = "Dovresti approfittare di questa promozione...";
            dgsP[04] = "Questa marca è nuova, andrà bene?";
            dgsP[05] = "Questo prodotto non è di buona qualità";
            dgsP[06] = "Adoro questo prodotto...";
            dgsP[07] = "Devo comprarlo ora?...o aspettare?";
            dgsP[08] = "Ho perso la promozione l'altro giorno...";
            dgsP[09] = "Wow, sono rimasti solo prodotti di quella marca...";

            dgsG[00] = "Grazie";
            dgsG[01] = "Buona notte";
            dgsG[02] = "Stai attento";
            dgsG[03] = "Grazie mille";
            dgsG[04] = "Ci vediamo domani";
            dgsG[05] = "Buonasera";
            dgsG[06] = "Buona fortuna";
            dgsG[07] = "A dopo";
            dgsG[08] = "Alla prossima volta";
            dgsG[09] = "Ci scusiamo per l'inconveniente";

            dgsC[00] = "Che fastidio dover venire al supermercato a quest'ora";
            dgsC[01] = "Non dimenticare nulla";
            dgsC[02] = "Spero di non dimenticare nulla, non voglio tornare";
            dgsC[03] = "Quel nuovo cassiere è carino...";
            dgsC[04] = "Va bene, compro ciò che è rimasto e vado";
            dgsC[05] = "Devo comprare in fretta";
            dgsC[06] = "Che freddo...";
            dgsC[07] = "Odio uscire di casa a quest'ora";
            dgsC[08] = "Il supermercato è molto vuoto in questo momento...";
            dgsC[09] = "Non devo dimenticare nulla";

            dgsPagar[00] = "Alcune cose sono aumentate di prezzo...";
            dgsPagar[01] = "Penso di aver acquistato questi prodotti a un buon prezzo...";
            dgsPagar[02] = "Peccato, ho perso l'offerta l'altro giorno";
            dgsPagar[03] = "Vediamo, aspetta un attimo...";
            dgsPagar[04] = "Un secondo...";
            dgsPagar[05] = "Eccolo";
            dgsPagar[06] = "L'inflazione è terribile";
            dgsPagar[07] = "Quei prodotti sono più costosi adesso...";
            dgsPagar[08] = "I soldi non bastano più...";
            dgsPagar[09] = "Fantastico, ho ricevuto un'offerta";
            break;
            case 4: //Francés
            DarCambio = input.InteractGeneric+"pour donner le retour sur investissement";
            DarTarjeta = input.InteractGeneric+"pour donner la carte";
            DarBolsa = input.InteractGeneric+"pour donner le sac";
            TarjetaNoCobrada = "La carte n'a pas été facturée";
            
            dgs[00] = "Bonsoir";
            dgs[01] = "Quel temps fait-il ce soir, n'est-ce pas\u00A0?";
            dgs[02] = "Comme il fait froid";
            dgs[03] = "Il va probablement pleuvoir ce soir...";
            dgs[04] = "Hé, chargez ces produits";
            dgs[05] = "Hé, tout va bien\u00A0?";
            dgs[06] = "Merde je ne voulais pas sortir ce soir...";
            dgs[07] = "Hé, fais-moi une faveur, encaisse ça rapidement";
            dgs[08] = "Bonsoir";
            dgs[09] = "Comment était le travail\u00A0?";
            dgs[10] = "Bonsoir";
            dgs[11] = "Je déteste devoir partir si tard";
            dgs[12] = "Hé, encaisse ça, je veux rentrer à la maison dès que possible";
            dgs[13] = "La nuit est belle";
            dgs[14] = "Les étoiles sont belles ce soir";
            dgs[15] = "Va-t-il pleuvoir ce soir\u00A0?";
            dgs[16] = "Je vais juste prendre ça";
            dgs[17] = "Juste ça";
            dgs[18] = "Bonsoir";
            dgs[19] = "Les prix ont augmenté";
            dgs[20] = "Certaines choses ont augmenté de prix";
            dgs[21] = "Tout va bien\u00A0?";
            dgs[22] = "J'espère ne rien oublier...";
            dgs[23] = "Soyez prudent lorsque vous quittez le travail";
            dgs[24] = "Super qu'ils aient embauché quelqu'un";
            dgs[25] = "J'ai oublié d'acheter ça en rentrant aujourd'hui...";
            dgs[26] = "J'avais besoin d'acheter ceci...";
            dgs[27] = "Chargez ça, je dois rentrer vite chez moi...";
            dgs[28] = "Comment s'est passée ta nuit ?";
            dgs[29] = "Comme il fait froid...";

            dgsP[00] = "Hmmmm, dois-je l'acheter\u00A0?...";
            dgsP[01] = "Wow, ce produit a augmenté de prix...";
            dgsP[02] = "Ce produit est moins cher ici...";
            dgsP[03] = "Vous devriez profiter de cette promotion...";
            dgsP[04] = "Cette marque est nouvelle, sera-t-elle bonne ?";
            dgsP[05] = "Ce produit n'est pas de bonne qualité";
            dgsP[06] = "J'adore ce produit...";
            dgsP[07] = "Dois-je l'acheter maintenant\u00A0?... ou attendre\u00A0?";
            dgsP[08] = "J'ai perdu la promotion l'autre jour...";
            dgsP[09] = "Wow, il ne reste que des produits de cette marque...";

            dgsG[00] = "Merci";
            dgsG[01] = "Passez une bonne nuit";
            dgsG[02] = "Attention";
            dgsG[03] = "Merci beaucoup";
            dgsG[04] = "A demain";
            dgsG[05] = "Bonsoir";
            dgsG[06] = "Bonne chance";
            dgsG[07] = "A plus tard";
            dgsG[08] = "Jusqu'à la prochaine fois";
            dgsG[09] = "Désolé pour le dérangement";

            dgsC[00] = "Comme c'est ennuyeux de devoir venir au supermarché à cette heure-ci";
            dgsC[01] = "N'oubliez rien";
            dgsC[02] = "J'espère ne rien oublier, je ne veux pas revenir";
            dgsC[03] = "Cette nouvelle caissière est jolie...";
            dgsC[04] = "D'accord, je vais acheter ce qui reste et partir";
            dgsC[05] = "Je dois acheter rapidement";
            dgsC[06] = "Quel froid...";
            dgsC[07] = "Je déteste quitter la maison en ce moment";
            dgsC[08] = "Le supermarché est très vide en ce moment...";
            dgsC[09] = "Je ne dois rien oublier";

            dgsPagar[00] = "Certaines choses ont augmenté de prix...";
            dgsPagar[01] = "Je pense que j'ai eu ces produits à un bon prix...";
            dgsPagar[02] = "Dommage, j'ai raté l'offre de l'autre jour";
            dgsPagar[03] = "Voyons, attendez une minute...";
            dgsPagar[04] = "Une seconde...";
            dgsPagar[05] = "Le voici";
            dgsPagar[06] = "L'inflation est terrible";
            dgsPagar[07] = "Ces produits sont plus chers maintenant...";
            dgsPagar[08] = "L'argent ne suffit plus...";
            dgsPagar[09] = "Parfait, j'ai reçu une offre";
            break;
            case 5: //Alemán
            DarCambio = input.InteractGeneric+"Die Rückzahlung geben";
            DarTarjeta = input.InteractGeneric+"die Karte geben";
            DarBolsa = input.InteractGeneric+"die Tasche geben";
            TarjetaNoCobrada = "Die Karte wurde nicht berechnet";
            
            dgs[00] = "Guten Abend";
            dgs[01] = "Wie ist das Wetter heute Abend, nicht wahr?";
            dgs[02] = "Wie kalt es ist";
            dgs[03] = "Heute Nacht wird es wahrscheinlich regnen …";
            dgs[04] = "Hey, lade diese Produkte auf";
            dgs[05] = "Hey, alles in Ordnung?";
            dgs[06] = "Verdammt, ich wollte heute Abend nicht ausgehen…";
            dgs[07] = "Hey, tu mir einen Gefallen, zahle das schnell aus";
            dgs[08] = "Guten Abend";
            dgs[09] = "Wie war die Arbeit?";
            dgs[10] = "Guten Abend";
            dgs[11] = "Ich hasse es, so spät gehen zu müssen";
            dgs[12] = "Hey, zahle das aus, ich möchte so schnell wie möglich nach Hause";
            dgs[13] = "Die Nacht ist wunderschön";
            dgs[14] = "Die Sterne sind heute Nacht wunderschön";
            dgs[15] = "Wird es heute Nacht regnen?";
            dgs[16] = "Das nehme ich einfach";
            dgs[17] = "Nur das";
            dgs[18] = "Guten Abend";
            dgs[19] = "Preise sind gestiegen";
            dgs[20] = "Einige Dinge sind im Preis gestiegen";
            dgs[21] = "Alles in Ordnung?";
            dgs[22] = "Ich hoffe, ich vergesse nichts …";
            dgs[23] = "Seien Sie vorsichtig, wenn Sie die Arbeit verlassen";
            dgs[24] = "Toll, dass sie jemanden eingestellt haben";
            dgs[25] = "Ich habe vergessen, das zu kaufen, als ich heute zurückkam …";
            dgs[26] = "Das musste ich kaufen...";
            dgs[27] = "Laden Sie das auf, ich muss schnell nach Hause …";
            dgs[28] = "Wie war deine Nacht?";
            dgs[29] = "Wie kalt es ist …";

            dgsP[00] = "Hmmmm, soll ich es kaufen? ...";
            dgsP[01] = "Wow, der Preis für dieses Produkt ist gestiegen …";
            dgsP[02] = "Dieses Produkt ist hier günstiger …";
            dgsP[03] = "Sie sollten diese Aktion nutzen …";
            dgsP[04] = "Diese Marke ist neu, wird sie gut sein?";
            dgsP[05] = "Dieses Produkt ist nicht von guter Qualität";
            dgsP[06] = "Ich liebe dieses Produkt …";
            dgsP[07] = "Soll ich das jetzt kaufen? … oder warten?";
            dgsP[08] = "Ich habe neulich die Beförderung verloren …";
            dgsP[09] = "Wow, es sind nur noch Produkte dieser Marke übrig …";

            dgsG[00] = "Danke";
            dgsG[01] = "Eine schöne Nacht noch";
            dgsG[02] = "Seien Sie vorsichtig";
            dgsG[03] = "Vielen Dank";
            dgsG[04] = "Bis morgen";
            dgsG[05] = "Guten Abend";
            dgsG[06] = "Viel Glück";
            dgsG[07] = "Bis später";
            dgsG[08] = "Bis zum nächsten Mal";
            dgsG[09] = "Entschuldigung für die Unannehmlichkeiten";

            dgsC[00] = "Wie nervig, um diese Zeit in den Supermarkt gehen zu müssen";
            dgsC[01] = "Nichts vergessen";
            dgsC[02] = "Ich hoffe, ich vergesse nichts, ich möchte nicht zurückkommen";
            dgsC[03] = "Diese neue Kassiererin ist hübsch …";
            dgsC[04] = "Okay, ich kaufe, was noch übrig ist, und gehe";
            dgsC[05] = "Ich muss schnell kaufen";
            dgsC[06] = "Wie kalt...";
            dgsC[07] = "Ich hasse es, das Haus zu dieser Zeit zu verlassen";
            dgsC[08] = "Der Supermarkt ist derzeit sehr leer …";
            dgsC[09] = "Ich darf nichts vergessen";

            dgsPagar[00] = "Einige Dinge sind im Preis gestiegen …";
            dgsPagar[01] = "Ich glaube, ich habe diese Produkte zu einem guten Preis bekommen …";
            dgsPagar[02] = "Schade, ich habe das Angebot neulich verpasst";
            dgsPagar[03] = "Mal sehen, warte eine Minute...";
            dgsPagar[04] = "Eine Sekunde...";
            dgsPagar[05] = "Hier ist es";
            dgsPagar[06] = "Die Inflation ist schrecklich";
            dgsPagar[07] = "Diese Produkte sind jetzt teurer …";
            dgsPagar[08] = "Das Geld reicht nicht mehr …";
            dgsPagar[09] = "Großartig, ich habe ein Angebot bekommen";
            break;
            case 6: //Ruso
            DarCambio = input.InteractGeneric+"Чтобы получить окупаемость";
            DarTarjeta = input.InteractGeneric+"дать";
            DarBolsa = input.InteractGeneric+"дать сумку";
            TarjetaNoCobrada = "Карта не была заряжена";
            
            dgs[00] = "Добрый вечер";
            dgs[01] = "Какая сегодня погода, не так ли?";
            dgs[02] = "Как холодно";
            dgs[03] = "Сегодня ночью, вероятно, будет дождь...";
            dgs[04] = "Эй, зарядите эти продукты";
            dgs[05] = "Эй, все в порядке?";
            dgs[06] = "Черт, я не хотел идти сегодня вечером...";
            dgs[07] = "Эй, сделай мне одолжение, быстро обналичи это";
            dgs[08] = "Добрый вечер";
            dgs[09] = "Как работа?";
            dgs[10] = "Добрый вечер";
            dgs[11] = "Ненавижу уходить так поздно";
            dgs[12] = "Эй, обналичьте это, я хочу домой как можно скорее";
            dgs[13] = "Ночь прекрасна";
            dgs[14] = "Звезды сегодня прекрасны";
            dgs[15] = "Сегодня вечером будет дождь?";
            dgs[16] = "Я просто возьму это";
            dgs[17] = "Только это";
            dgs[18] = "Добрый вечер";
            dgs[19] = "Цены выросли";
            dgs[20] = "Некоторые вещи подорожали";
            dgs[21] = "Все в порядке?";
            dgs[22] = "Надеюсь, я ничего не забыл...";
            dgs[23] = "Будьте осторожны, уходя с работы";
            dgs[24] = "Здорово, что кого-то наняли";
            dgs[25] = "Я забыл купить это, когда вернулся сегодня...";
            dgs[26] = "Мне нужно было это купить...";
            dgs[27] = "Заряжай это, мне нужно срочно домой...";
            dgs[28] = "Как прошла ночь?";
            dgs[29] = "Как холодно...";

            dgsP[00] = "Хмммм, стоит ли покупать?....";
            dgsP[01] = "Вау, этот товар подорожал...";
            dgsP[02] = "Здесь этот товар дешевле...";
            dgsP[03] = "Вы должны воспользоваться этой акцией...";
            dgsP[04] = "Это новый бренд, будет ли он хорош?";
            dgsP[05] = "Этот товар ненадлежащего качества";
            dgsP[06] = "Мне нравится этот продукт...";
            dgsP[07] = "Купить сейчас?...или подождать?";
            dgsP[08] = "На днях я потерял акцию...";
            dgsP[09] = "Вау, остались только товары этой марки...";

            dgsG[00] = "Спасибо";
            dgsG[01] = "Хорошей ночи";
            dgsG[02] = "Будьте осторожны";
            dgsG[03] = "Большое спасибо";
            dgsG[04] = "Увидимся завтра";
            dgsG[05] = "Добрый вечер";
            dgsG[06] = "Удачи";
            dgsG[07] = "Увидимся позже";
            dgsG[08] = "До следующего раза";
            dgsG[09] = "Извините за неудобства";

            dgsC[00] = "Как раздражает необходимость идти в супермаркет в это время";
            dgsC[01] = "Ничего не забудьте";
            dgsC[02] = "Надеюсь, я ничего не забыл, я не хочу возвращаться";
            dgsC[03] = "Эта новая кассирша хорошенькая...";
            dgsC[04] = "Хорошо, я куплю то, что осталось, и пойду";
            dgsC[05] = "Мне нужно срочно купить";
            dgsC[06] = "Как холодно...";
            dgsC[07] = "Я ненавижу выходить из дома в это время";
            dgsC[08] = "Сейчас супермаркет очень пуст...";
            dgsC[09] = "Я не должен ничего забывать";

            dgsPagar[00] = "Некоторые вещи подорожали...";
            dgsPagar[01] = "Думаю, я купил эти товары по хорошей цене...";
            dgsPagar[02] = "Жаль, я пропустил предложение на днях";
            dgsPagar[03] = "Посмотрим, подождите минутку...";
            dgsPagar[04] = "Одна секунда...";
            dgsPagar[05] = "Вот оно";
            dgsPagar[06] = "Ужасная инфляция";
            dgsPagar[07] = "Эти продукты сейчас дороже...";
            dgsPagar[08] = "Денег больше не хватает...";
            dgsPagar[09] = "Отлично, у меня есть предложение";
            break;
            case 7: //Chino
            DarCambio = input.InteractGeneric+"给投资回报";
            DarTarjeta = input.InteractGeneric+"给卡";
            DarBolsa = input.InteractGeneric+"给袋子";
            TarjetaNoCobrada = "该卡没有收费";
            
            dgs[00] = "晚上好";
            dgs[01] = "今晚天气怎么样，不是吗？";
            dgs[02] = "有多冷";
            dgs[03] = "今晚可能会下雨...";
            dgs[04] = "嘿，给这些产品充电";
            dgs[05] = "嘿，一切都好吗？";
            dgs[06] = "该死的我今晚不想出去......";
            dgs[07] = "嘿，帮我一个忙，快点兑现吧";
            dgs[08] = "晚上好";
            dgs[09] = "工作怎么样？";
            dgs[10] = "晚上好";
            dgs[11] = "我讨厌这么晚才离开";
            dgs[12] = "嘿，把这个兑现吧，我想尽快回家";
            dgs[13] = "夜晚很美";
            dgs[14] = "今晚的星星很美丽";
            dgs[15] = "今晚会下雨吗？";
            dgs[16] = "我就拿这个";
            dgs[17] = "就这个";
            dgs[18] = "晚上好";
            dgs[19] = "价格上涨";
            dgs[20] = "有些东西涨价了";
            dgs[21] = "一切还好吗？";
            dgs[22] = "我希望我没有忘记任何事情......";
            dgs[23] = "下班时要小心";
            dgs[24] = "太棒了，他们雇了一个人";
            dgs[25] = "今天回来忘记买这个了...";
            dgs[26] = "我需要买这个...";
            dgs[27] = "充电吧，我要快点回家……";
            dgs[28] = "今晚过得怎么样？";
            dgs[29] = "天气有多冷...";

            dgsP[00] = "嗯嗯，我应该买吗？......";
            dgsP[01] = "哇，这个产品涨价了...";
            dgsP[02] = "这个产品在这里更便宜......";
            dgsP[03] = "你应该利用这次促销活动......";
            dgsP[04] = "这个牌子是新的，会好吗？";
            dgsP[05] = "该产品质量不佳";
            dgsP[06] = "我喜欢这个产品......";
            dgsP[07] = "我应该现在买这个吗？...还是等等？";
            dgsP[08] = "前几天我失去了晋升机会...";
            dgsP[09] = "哇，只剩下那个品牌的产品了...";

            dgsG[00] = "谢谢";
            dgsG[01] = "祝你有个愉快的夜晚";
            dgsG[02] = "小心";
            dgsG[03] = "非常感谢";
            dgsG[04] = "明天见";
            dgsG[05] = "晚上好";
            dgsG[06] = "祝你好运";
            dgsG[07] = "稍后见";
            dgsG[08] = "下次见";
            dgsG[09] = "抱歉给您带来不便";

            dgsC[00] = "这个时候还要来超市真是烦人";
            dgsC[01] = "不要忘记任何事情";
            dgsC[02] = "我希望我没有忘记任何事情，我不想回来";
            dgsC[03] = "那个新收银员很漂亮......";
            dgsC[04] = "好吧，我买剩下的就走";
            dgsC[05] = "我得赶紧买";
            dgsC[06] = "多冷啊...";
            dgsC[07] = "我讨厌这个时候离开家";
            dgsC[08] = "此时超市很空……";
            dgsC[09] = "我不能忘记任何事情";

            dgsPagar[00] = "有些东西涨价了...";
            dgsPagar[01] = "我认为我以优惠的价格买到了这些产品...";
            dgsPagar[02] = "太糟糕了，前几天我错过了这个优惠";
            dgsPagar[03] = "让我们看看，等一下......";
            dgsPagar[04] = "一秒钟...";
            dgsPagar[05] = "就是这里";
            dgsPagar[06] = "通货膨胀太可怕了";
            dgsPagar[07] = "那些产品现在更贵了......";
            dgsPagar[08] = "钱已经不够了......";
            dgsPagar[09] = "太棒了，我收到了一份offer";
            break;
            case 8: //Japonés
            DarCambio = input.InteractGeneric+"見返りを与えるために";
            DarTarjeta = input.InteractGeneric+"カードを与える";
            DarBolsa = input.InteractGeneric+"バッグを与える";
            TarjetaNoCobrada = "カードは請求されていません";
            
            dgs[00] = "こんばんは";
            dgs[01] = "今夜の天気はどうですか?";
            dgs[02] = "なんて寒いのでしょう";
            dgs[03] = "今夜はおそらく雨が降ります...";
            dgs[04] = "ねえ、これらの製品を充電してください";
            dgs[05] = "やあ、大丈夫ですか?";
            dgs[06] = "くそー、今夜は外出したくなかった...";
            dgs[07] = "やあ、お願いですが、これを早く現金化してください";
            dgs[08] = "こんばんは";
            dgs[09] = "仕事はどうでしたか?";
            dgs[10] = "こんばんは";
            dgs[11] = "そんなに遅く出発しなければならないのは嫌です";
            dgs[12] = "ねえ、これを現金化して、できるだけ早く家に帰りたいのです。";
            dgs[13] = "夜は美しいです";
            dgs[14] = "今夜は星が美しい";
            dgs[15] = "今夜は雨が降りますか?";
            dgs[16] = "これだけ受け取ります";
            dgs[17] = "これだけ";
            dgs[18] = "こんばんは";
            dgs[19] = "価格が上昇しました";
            dgs[20] = "値上がりしたものもあります";
            dgs[21] = "すべて大丈夫ですか?";
            dgs[22] = "何も忘れていないことを願っています...";
            dgs[23] = "仕事を辞めるときは注意してください";
            dgs[24] = "誰かを雇ってよかった";
            dgs[25] = "今日帰ってきたときにこれを買うのを忘れてしまいました...";
            dgs[26] = "これを購入する必要がありました...";
            dgs[27] = "これを充電してください。早く家に帰らなければなりません...";
            dgs[28] = "夜はどうでしたか?";
            dgs[29] = "なんて寒いんだろう...";

            dgsP[00] = "うーん、買おうかな....";
            dgsP[01] = "うわー、この商品は値上がりしました...";
            dgsP[02] = "この商品はここの方が安いです...";
            dgsP[03] = "このプロモーションを利用する必要があります...";
            dgsP[04] = "このブランドは新しいですが、大丈夫ですか?";
            dgsP[05] = "この製品は品質が良くありません";
            dgsP[06] = "この製品が大好きです...";
            dgsP[07] = "今すぐ購入すべきですか?...それとも待ったほうがいいですか?";
            dgsP[08] = "先日昇進を逃してしまいました...";
            dgsP[09] = "うわー、そのブランドの製品しか残っていない...";

            dgsG[00] = "ありがとう";
            dgsG[01] = "良い夜をお過ごしください";
            dgsG[02] = "注意してください";
            dgsG[03] = "ありがとうございます";
            dgsG[04] = "また明日";
            dgsG[05] = "こんばんは";
            dgsG[06] = "幸運を祈ります";
            dgsG[07] = "また会いましょう";
            dgsG[08] = "次回まで";
            dgsG[09] = "ご迷惑をおかけして申し訳ありません";

            dgsC[00] = "この時間にスーパーに行かなければならないのは本当に面倒です";
            dgsC[01] = "何も忘れないでください";
            dgsC[02] = "何も忘れてないといいのですが、戻りたくないです";
            dgsC[03] = "あの新しいレジ係はかわいいですね...";
            dgsC[04] = "わかりました、残っているものを買って行きます";
            dgsC[05] = "急いで買わなければなりません";
            dgsC[06] = "なんて寒いんだ...";
            dgsC[07] = "この時間に家を出るのは嫌です";
            dgsC[08] = "この時間、スーパーマーケットはとても空いています...";
            dgsC[09] = "何も忘れてはいけません";

            dgsPagar[00] = "価格が上がったものもあります...";
            dgsPagar[01] = "これらの製品を良い価格で入手できたと思います...";
            dgsPagar[02] = "残念ですが、先日のオファーを逃してしまいました。";
            dgsPagar[03] = "さあ、ちょっと待ってください...";
            dgsPagar[04] = "1 秒...";
            dgsPagar[05] = "これです";
            dgsPagar[06] = "インフレはひどいです";
            dgsPagar[07] = "それらの製品は現在、より高価になっています...";
            dgsPagar[08] = "お金がもう足りません...";
            dgsPagar[09] = "素晴らしい、オファーを受け取りました";
            break;
            case 9: //Coreano
            DarCambio = input.InteractGeneric+"투자 회수를 제공합니다";
            DarTarjeta = input.InteractGeneric+"카드를 제공합니다";
            DarBolsa = input.InteractGeneric+"가방을주기 위해";
            TarjetaNoCobrada = "카드가 청구되지 않았습니다";
            
            dgs[00] = "안녕하세요";
            dgs[01] = "오늘 밤 날씨가 어떻습니까?";
            dgs[02] = "얼마나 추운지";
            dgs[03] = "아마 오늘 밤에 비가 올 것 같습니다...";
            dgs[04] = "이봐, 이 제품들을 충전해봐";
            dgs[05] = "이봐, 다 괜찮아?";
            dgs[06] = "젠장 오늘 밤에 나가고 싶지 않았어...";
            dgs[07] = "이봐, 부탁 하나만 들어줘, 빨리 현금으로 바꿔줘";
            dgs[08] = "안녕하세요";
            dgs[09] = "일은 어땠어?";
            dgs[10] = "안녕하세요";
            dgs[11] = "너무 늦게 떠나는 것이 싫습니다";
            dgs[12] = "이봐, 현금으로 바꿔줘, 가능한 한 빨리 집에 가고 싶어";
            dgs[13] = "밤은 아름답다";
            dgs[14] = "오늘 밤 별이 아름답다";
            dgs[15] = "오늘 밤 비가 올까요?";
            dgs[16] = "이것만 받겠습니다";
            dgs[17] = "이것만";
            dgs[18] = "안녕하세요";
            dgs[19] = "가격이 인상되었습니다";
            dgs[20] = "일부 가격이 인상되었습니다";
            dgs[21] = "괜찮습니까?";
            dgs[22] = "아무것도 잊지 않았으면 좋겠습니다...";
            dgs[23] = "퇴근할 때 조심하세요";
            dgs[24] = "누군가를 고용한 것이 좋습니다";
            dgs[25] = "오늘 돌아왔을 때 이것을 사는 것을 잊었습니다...";
            dgs[26] = "이걸 사고 싶었는데...";
            dgs[27] = "충전하세요. 빨리 집에 가야 해요...";
            dgs[28] = "오늘 밤 어땠나요?";
            dgs[29] = "얼마나 추운지...";

            dgsP[00] = "음.. 사야되나....";
            dgsP[01] = "와우, 이 제품의 가격이 올랐습니다...";
            dgsP[02] = "이 제품은 여기가 더 저렴합니다...";
            dgsP[03] = "이 프로모션을 이용해야 합니다...";
            dgsP[04] = "이 브랜드는 새 브랜드입니다. 괜찮을까요?";
            dgsP[05] = "이 제품은 품질이 좋지 않습니다.";
            dgsP[06] = "이 제품이 마음에 듭니다...";
            dgsP[07] = "지금 이걸 사야 할까요?...아니면 기다려야 할까요?";
            dgsP[08] = "저번에 프로모션에서 탈락했습니다...";
            dgsP[09] = "와우, 그 브랜드의 제품만 남았네요...";

            dgsG[00] = "감사합니다";
            dgsG[01] = "좋은 밤 보내세요";
            dgsG[02] = "조심하세요";
            dgsG[03] = "대단히 감사합니다";
            dgsG[04] = "내일 보자";
            dgsG[05] = "안녕하세요";
            dgsG[06] = "행운을 빕니다";
            dgsG[07] = "나중에 봐요";
            dgsG[08] = "다음 시간까지";
            dgsG[09] = "불편을 끼쳐 죄송합니다";

            dgsC[00] = "이 시간에 슈퍼마켓에 와야 하는 게 얼마나 짜증나는 일인지";
            dgsC[01] = "아무것도 잊지 마세요";
            dgsC[02] = "아무것도 잊지 않았으면 좋겠어, 돌아가고 싶지 않아";
            dgsC[03] = "새 계산원이 예쁘다...";
            dgsC[04] = "알겠습니다. 남은 건 사서 가겠습니다.";
            dgsC[05] = "빨리 사야해";
            dgsC[06] = "얼마나 추운지...";
            dgsC[07] = "지금은 집 밖에 나가기가 싫어요";
            dgsC[08] = "현재 슈퍼마켓은 매우 텅 비어 있습니다...";
            dgsC[09] = "아무것도 잊지 말아야 합니다";

            dgsPagar[00] = "일부 가격이 올랐습니다...";
            dgsPagar[01] = "이 제품을 좋은 가격에 산 것 같아요...";
            dgsPagar[02] = "죄송합니다. 저번에 제안을 놓쳤습니다.";
            dgsPagar[03] = "잠깐만요...";
            dgsPagar[04] = "1초...";
            dgsPagar[05] = "여기 있습니다";
            dgsPagar[06] = "인플레이션이 끔찍합니다.";
            dgsPagar[07] = "지금은 그 제품이 더 비쌉니다...";
            dgsPagar[08] = "돈이 더 이상 충분하지 않습니다...";
            dgsPagar[09] = "좋습니다. 제안을 받았습니다.";
            break;
        }
    }
}
