/*
 * Drives one shoplifter NPC in the market. StartLadron picks a random stealable waypoint and arms
 * the script. Update then walks the NavMeshAgent to that shelf, waits there turned toward the
 * shelf's "Frente" child, spawns one of the waypoint's products at the hand point, and runs to
 * market.WaypointsIda[0], where the NPC is destroyed. A player click in Interaction sets
 * Espantado, which makes Update drop any held product and send the NPC fleeing by the same route.
 * Trigger events against "MercadoInteriorEnabler" record entry into the market, charge a theft
 * penalty if the NPC leaves still carrying a product, and remove it from market.Clientes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using TMPro;

public class NPCLadronScript : MonoBehaviour
{   
    public MasterPlayer master;
    public InputManager input;

    public LangController lang;

    public DialogoScript dialog;
    /// <summary>
    /// True while the player may scare this NPC. It is set when the NPC stops at the shelf, or by
    /// WalkSus a few seconds after it enters the market, and Interaction checks it before accepting
    /// a click.
    /// </summary>
    private bool puedeSerEspantado;
    /// <summary>
    /// Once true, Update takes the flee branch on every frame. Nothing in this class clears it
    /// again.
    /// </summary>
    public bool Espantado;

    /// <summary>
    /// Update does nothing until StartLadron sets this, so nav, anim, puntoRobo and dgsL are always
    /// ready before they are used.
    /// </summary>
    public bool comenzoRobo;
    /// <summary>
    /// Set when the NPC heads for the exit. It makes Animar use the running clip and a 1.5 footstep
    /// pitch.
    /// </summary>
    public bool corriendo;
    /// <summary>
    /// Set once the pick has lasted 2 seconds. From then on Update runs the escape branch instead
    /// of the shelf logic.
    /// </summary>
    public bool yaRobo;

    public bool entroSupermercado;
    public bool escapoSupermercado;

    public MarketController market;

    private Animator anim;
    private NavMeshAgent nav;
    public AudioSource pisadas;
    public AudioSource plastico;

    /// <summary>
    /// Chosen in StartLadron. It needs a MarketWaypointScript with Productos and a child named
    /// "Frente", because both are looked up when the NPC arrives.
    /// </summary>
    public GameObject puntoRobo;
    /// <summary>
    /// Parent transform for the spawned product. The product is placed at its local origin.
    /// </summary>
    public GameObject puntoProductoRobado;

    public GameObject ProductoRobado;

    /// <summary>
    /// Seconds spent standing at the shelf; the pick starts once it reaches 7. It is public and
    /// never reset here, so any starting value set from outside shortens or skips the wait.
    /// </summary>
    public float timer1;
    /// <summary>
    /// Seconds into the pick. The product appears after 1 second, and the theft is complete at 2.
    /// </summary>
    public float timer2;
    /// <summary>
    /// Latch so the pick clip is played only on the first frame of the pick phase and is not
    /// restarted on every frame.
    /// </summary>
    private bool doOnce;
    /// <summary>
    /// Latch so exactly one product is instantiated during the 1–2 second window.
    /// </summary>
    private bool doOnce2;
    /// <summary>
    /// Ensures the timed self-destroy is queued only once, even though the escape and flee branches
    /// run on every frame.
    /// </summary>
    private bool autoDestruirse;

    /// <summary>
    /// Random per-thief tint for the dialogue text. Each channel is 0.3–1, so the colour is never
    /// very dark.
    /// </summary>
    private Color thisColor;

    /// <summary>
    /// Animator state used for walking. It starts as "Walk4" and becomes "LadronWalk" when WalkSus
    /// runs.
    /// </summary>
    private string walkType;

    /// <summary>
    /// Must be called once before Update does any work. The int overload of Random.Range excludes
    /// its upper bound, so with 5 robbable waypoints the index is 0–4.
    /// </summary>
    public void StartLadron()
    {
        int wpRobable = Random.Range(0, market.WaypointsRobables.Length);
        puntoRobo = market.WaypointsRobables[wpRobable];

        nav = gameObject.GetComponent<NavMeshAgent>();
        anim = gameObject.GetComponent<Animator>();
        thisColor = new Color(Random.Range(0.3f, 1f), Random.Range(0.3f, 1f), Random.Range(0.3f, 1f), 1);

        // Pads dgsL to 20 empty slots, so that GenerateText can assign lines by index 0–19 and
        // DialogoLadron can draw from them.
        for (int a = 0; a < 20; a++){
            dgsL.Add("");
        }

        // Animator parameter 4 matches the "Walk4" state name stored in walkType.
        anim.SetInteger("Walk", 4);       
        walkType = "Walk4";

        puedeSerEspantado = false;

        comenzoRobo = true;
    }

    void Update()
    {
        if (comenzoRobo)
        {           
            if (!Espantado)
            {
                if (!yaRobo)
                {   
                    Animar();

                    // Distance to the shelf. Below 0.45 the NPC counts as arrived.
                    float distancia = Vector3.Distance(gameObject.transform.position, puntoRobo.transform.position);

                    // The path is requested only when the destination differs, so it is not
                    // recomputed every frame. Speed 1.2 is the slow approach pace, compared with 4
                    // when fleeing.
                    if (nav.destination != puntoRobo.transform.position)
                    {
                        nav.SetDestination(puntoRobo.transform.position);
                        nav.speed = 1.2f;
                    }

                    if (distancia < 0.45f)
                    {   
                        if (timer1 < 7f)
                        {
                            // Runs once on arrival, because isStopped becomes true straight away.
                            // It starts a one-second turn toward the shelf, opens the window for
                            // scaring and plays the looking clip.
                            if (!nav.isStopped)
                            {
                                nav.isStopped = true;

                                StartCoroutine(GirarCuerpo(puntoRobo.transform.Find("Frente"), 1f));                                

                                puedeSerEspantado = true;    
                                anim.Play("LadronMirando");                            
                                
                            }

                            // The early return skips the rest of Update while the NPC looks around
                            // for 7 seconds. At 60 fps that is about 420 frames.
                            timer1 += Time.deltaTime * 1f;
                            return;
                            
                        }
                        else
                        {
                            if (!doOnce)
                            {
                                anim.Play("LadronPick");
                                doOnce = true;  
                            }
                            

                            // Timeline of the pick: from 0 to 1 second only the animation plays,
                            // from 1 to 2 seconds the product is spawned once, and at 2 seconds or
                            // more yaRobo is set.
                            if (timer2 < 2f)
                            {   
                                if (timer2 > 1f)
                                {
                                    if (!doOnce2)
                                    {   
                                        MarketWaypointScript wp = puntoRobo.GetComponent<MarketWaypointScript>();

                                        int productoAleatorio = Random.Range(0, wp.Productos.Length);

                                        // Instantiated under the hand point with
                                        // worldPositionStays false, then given zero local position
                                        // and rotation so it sits exactly on the point. It is made
                                        // kinematic so physics does not pull it away, and it is
                                        // set not pickable and untagged so the player cannot take
                                        // it from the hand.
                                        GameObject prod = Instantiate(wp.Productos[productoAleatorio], puntoProductoRobado.transform, false) as GameObject;
                                        prod.GetComponent<Rigidbody>().isKinematic = true;
                                        prod.GetComponent<ObjetoScript>().PuedeSerRecogido = false;
                                        prod.transform.localPosition = Vector3.zero;
                                        prod.transform.localEulerAngles = Vector3.zero;
                                        prod.tag = "Untagged";
                                        ProductoRobado = prod;
                                        doOnce2 = true;
                                    }
                                   
                                    
                                }

                                timer2 += Time.deltaTime * 1f;
                                return;
                            }
                            else
                            {
                                // The next frame enters the escape branch toward the exit.
                                yaRobo = true;                               
                            }
                        }
                        
                        
                    }
                    else
                    {
                        // Outside the 0.45 radius the agent is resumed in case it was stopped. The
                        // agent is stopped only on arrival at the shelf.
                        if (nav.isStopped)
                        {
                            nav.isStopped = false;
                        }
                    }

                    

                }
                else
                {
                    
                    Animar();

                    float distancia = Vector3.Distance(gameObject.transform.position, market.WaypointsIda[0].transform.position);

                    // The agent was stopped at the shelf, so it must be resumed before it can run
                    // to the exit.
                    if (nav.isStopped)
                    {
                        nav.isStopped = false;
                    }

                    if (nav.destination != market.WaypointsIda[0].transform.position)
                    {
                        // Speed 4 together with corriendo switches Animar to the running clip and
                        // faster footsteps.
                        nav.SetDestination(market.WaypointsIda[0].transform.position);
                        nav.speed = 4f;
                        corriendo = true;
                    }

                    // Within 3 units of the exit the thief is removed at once, even if the timed
                    // destroy is already queued.
                    if (distancia < 3f)
                    {
                        Destroy(this.gameObject);                        
                    }


                    // Queued once as a fallback in case the exit is never reached. The int
                    // overload of Random.Range returns 30–39, which becomes the delay in seconds.
                    if (!autoDestruirse)
                    {
                        Destroy(this.gameObject, Random.Range(30, 40));
                        autoDestruirse = true;
                    }
                    
                }
            }
            else
            {   
                // Drops the held product when the NPC is scared. The product is unparented and
                // made non-kinematic so it falls, stays not pickable and is destroyed after 10
                // seconds. Nulling the field stops this from repeating and keeps OnTriggerExit
                // from counting a theft.
                if (ProductoRobado != null)
                {
                    
                    ProductoRobado.transform.parent = null;
                    ProductoRobado.GetComponent<Rigidbody>().isKinematic = false;
                    ProductoRobado.GetComponent<ObjetoScript>().PuedeSerRecogido = false;
                    ProductoRobado.tag = "Untagged";
                    Destroy(ProductoRobado, 10f);
                    ProductoRobado = null;
                }

                Animar();

                float distancia = Vector3.Distance(gameObject.transform.position, market.WaypointsIda[0].transform.position);

                // The NPC may be scared while stopped at the shelf, so the agent is resumed here
                // too.
                if (nav.isStopped)
                {
                    nav.isStopped = false;
                }

                if (nav.destination != market.WaypointsIda[0].transform.position)
                {
                    nav.SetDestination(market.WaypointsIda[0].transform.position);
                    nav.speed = 4f;
                    corriendo = true;
                }

                if (distancia < 3f)
                { 
                    Destroy(this.gameObject);                        
                }


                if (!autoDestruirse)
                {
                    // Scared thieves get a shorter fallback lifetime. The int range gives a delay
                    // of 20–29 seconds.
                    Destroy(this.gameObject, Random.Range(20, 30));
                    autoDestruirse = true;
                }
            }
        }
    }

    /// <summary>
    /// Shows the red crosshair only when the NPC has not escaped, is not yet scared, is inside the
    /// market and is scarable; every other case clears the interaction. A click plays both market
    /// sounds and tries to speak before Espantado is set. Because Update drops the product only
    /// after Espantado is true, DialogoLadron still sees the held product when choosing a line.
    /// </summary>
    private void Interaction()
    {
        if (!escapoSupermercado)
        {
            if (!Espantado)
            {
                if (entroSupermercado)
                {
                    if (puedeSerEspantado == true)
                    {
                        master.ray.CrosshairRojo();

                        if (input.clickOnce)
                        {
                            market.TalvatorHey.Play();
                            market.LadronAtrapado.Play();
                            DialogoLadron();
                            Espantado = true;                                                       
                        }
                    }
                    else
                    {
                        master.ray.NoInteraccion();
                    }
                }
                else
                {
                    master.ray.NoInteraccion();
                }
            }
            else
            {
                master.ray.NoInteraccion();
            }

        }
        else
        {
            master.ray.NoInteraccion();
        }
    }

    /// <summary>
    /// Leaving the interior volume counts as a theft only if the NPC entered the market and still
    /// holds the product. A scared thief has already dropped it. Whether or not a theft is counted,
    /// the NPC is removed from market.Clientes.
    /// </summary>
    private void OnTriggerExit(Collider other)
    {
        if (other.transform.name == "MercadoInteriorEnabler")
        {
            if (ProductoRobado != null && entroSupermercado == true)
            {
                Debug.Log("Se robaron un producto");
                market.GenerateText();
                market.AñadirFalta(market.faltaRobo);
                escapoSupermercado = true;
            }

            market.Clientes.Remove(market.Clientes[market.Clientes.IndexOf(this.gameObject)]);
        }
    } 

    /// <summary>
    /// Marks entry into the market and schedules WalkSus by name. The float overload of
    /// Random.Range gives a delay anywhere from 2 to 4 seconds.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        if (other.transform.name == "MercadoInteriorEnabler")
        {
            entroSupermercado = true;
            Invoke("WalkSus", Random.Range(2f, 4f));
        }
    }


    /// <summary>
    /// Picks the animation and footstep sound from the agent's movement. The agent counts as moving
    /// when the ratio of velocity to speed is above 0.2. For example, at speed 1.2 a velocity of
    /// 0.3 gives 0.25 and counts as walking, while 0.2 gives about 0.17 and counts as idle.
    /// </summary>
    void Animar()
    {
        if (!nav.isStopped)
        {
            if (nav.velocity.magnitude / nav.speed > 0.2f)
            {
                if (!corriendo)
                {
                   // Plays the clip only when the Animator is not already in that state, so the
                   // clip is not restarted on every frame.
                   if (!anim.GetCurrentAnimatorStateInfo(0).IsName(walkType))
                    {
                        anim.Play(walkType);
                    } 
                }
                else
                {   
                    if (!anim.GetCurrentAnimatorStateInfo(0).IsName("LadronCorriendo"))
                    {
                        anim.Play("LadronCorriendo");
                    }

                    if (!pisadas.isPlaying)
                    {
                        pisadas.Play();
                    }

                    if (pisadas.pitch != 1.5f)
                    {
                        pisadas.pitch = 1.5f;
                    }

                    // The running branch returns here, so the footstep start below applies only to
                    // walking.
                    return;
                }
            
                if (!pisadas.isPlaying)
                {
                    pisadas.Play();
                }
            }
            else
            {
                if (!anim.GetCurrentAnimatorStateInfo(0).IsName("LadronIdle"))
                {
                    anim.Play("LadronIdle");
                }
                if (pisadas.isPlaying)
                {
                    pisadas.Stop();
                }
            }

        }
        else
        {
            // While the agent is stopped, only the footsteps are silenced. The looking or pick
            // clip played by Update is left running.
            if (pisadas.isPlaying)
            {
                pisadas.Stop();
            }
        }
    }

    /// <summary>
    /// Turns the body over about 1/tiempo seconds by aiming LookAt at a point lerped from the NPC's
    /// own "Frente" child toward the target. The start point is captured once. The target is
    /// flattened to the NPC's own height so the body stays upright. With tiempo 1 the loop runs for
    /// roughly one second and ends just short of a lerp value of 1.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float timer = 0f;

        Vector3 frente = gameObject.transform.Find("Frente").position;

        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y,
            direccion.transform.position.z);

        while (timer < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, timer));
            timer += Time.deltaTime * tiempo;

            yield return null;
        }
    }

    /// <summary>
    /// Speaks only when no dialogue is showing, on a coin flip (Random.Range(0, 2) gives 0 or 1),
    /// and when the player is within 2.5 units. GenerateText runs each time, so the current
    /// language is used. With the product in hand the index is 10–19, because Count is 20 after
    /// StartLadron; without it the index is 0–9. The colour is passed as a "#RRGGBBAA" string.
    /// </summary>
    void DialogoLadron()
    {
        if (dialog.dialogText.text == "" || dialog.dialogText.text == null)
        {
            if (Random.Range(0, 2) == 0)
            {
                if (Vector3.Distance(gameObject.transform.position, master.gameObject.transform.position) < 2.5f)
                {   
                    GenerateText();

                    int numRandom;

                    if (ProductoRobado != null)
                    {
                        numRandom = Random.Range(10, dgsL.Count);
                    }
                    else
                    {
                        numRandom = Random.Range(0, 10);
                    }
                    

                    dialog.NewDialog(dgsL[numRandom], "#" + ColorUtility.ToHtmlStringRGBA(thisColor));
                }
                
            }
        }

    }

    /// <summary>
    /// Called a few seconds after the NPC enters the market. It switches to the thief walk clip and
    /// allows scaring even before the NPC reaches the shelf.
    /// </summary>
    void WalkSus()
    {
        walkType = "LadronWalk";
        puedeSerEspantado = true;
    }

    /// <summary>
    /// Holds 20 slots, filled with empty strings by StartLadron. Indices 0–9 are used when the NPC
    /// holds nothing and 10–19 when it carries a product.
    /// </summary>
    public List<string> dgsL = new List<string>();

    /// <summary>
    /// Overwrites all 20 slots for LangIndex 0–9. An index outside that range matches only default,
    /// so the previous contents stay, which are empty strings at first.
    /// </summary>
    void GenerateText()
    {   
        switch (lang.LangIndex)
        {
            default: break;
            // Case order: 0 Spanish, 1 English, 2 Portuguese, 3 Italian, 4 French, 5 German, 6
            // Russian, 7 Chinese, 8 Japanese, 9 Korean.
            case 0:
                dgsL[0] = "... ¿¡Tienes pruebas que estaba robando!?";

                dgsL[1] = "¡Dejame en paz!";

                dgsL[2] = "¡No se de que estas hablando!";

                dgsL[3] = "¡No estaba intentando robar nada!";

                dgsL[4] = "¡Maldita trabajadora!";

                dgsL[5] = "¡Eres una maldita soplona!";

                dgsL[6] = "¡¿Acaso me viste robar algo!?";

                dgsL[7] = "¡No tienes pruebas de que estaba robando!";

                dgsL[8] = "¡Morena soplona!";

                dgsL[9] = "¡Ve a barrer el piso o haz algo mas!";

                dgsL[10] = "¡Toma tu maldito producto!";

                dgsL[11] = "¡Toma tu estupido producto!";

                dgsL[12] = "¡Maldita! ¡Dejame en paz!";

                dgsL[13] = "Estupida avara";

                dgsL[14] = "¡A la proxima no me atraparas!";

                dgsL[15] = "¡Toma tu maldito producto!";

                dgsL[16] = "¡Estupida! ¡No tienes piedad!";

                dgsL[17] = "¡Necesito esto!";

                dgsL[18] = "¡Espero que te despidan!";

                dgsL[19] = "¡Idiota! ¡Recordare tu cara!";
            break;
            
            case 1:
                dgsL[0] = "... Do you have proof that he was stealing!?";

                dgsL[1] = "Leave me alone!";

                dgsL[2] = "I don't know what you're talking about!";

                dgsL[3] = "I wasn't trying to steal anything!";

                dgsL[4] = "Damn worker!";

                dgsL[5] = "You're a fucking snitch!";

                dgsL[6] = "Did you see me steal something!?";

                dgsL[7] = "You have no proof that he was stealing!";

                dgsL[8] = "Sneaky brunette!";

                dgsL[9] = "Go sweep the floor or do something else!";

                dgsL[10] = "Take your damn product!";

                dgsL[11] = "Take your stupid product!";

                dgsL[12] = "Damn! Leave me alone!";

                dgsL[13] = "Stupid greedy";

                dgsL[14] = "Next time you won't catch me!";

                dgsL[15] = "Take your damn product!";

                dgsL[16] = "Stupid! You have no mercy!";

                dgsL[17] = "I need this!";

                dgsL[18] = "I hope you get fired!";

                dgsL[19] = "Idiot! I'll remember your face!";
            break;

            case 2:
                dgsL[0] = "... Você tem provas de que eu estava roubando!?";

                dgsL[1] = "Deixe-me em paz!";

                dgsL[2] = "Não sei do que você está falando!";

                dgsL[3] = "Eu não estava tentando roubar nada!";

                dgsL[4] = "Maldita trabalhadora!";

                dgsL[5] = "Você é um maldito delator!";

                dgsL[6] = "Você me viu roubar alguma coisa!?";

                dgsL[7] = "Você não tem provas de que estava roubando!";

                dgsL[8] = "Morena sorrateira!";

                dgsL[9] = "Vá varrer o chão ou faça outra coisa!";

                dgsL[10] = "Pegue seu maldito produto!";

                dgsL[11] = "Pegue seu estúpido produto!";

                dgsL[12] = "Droga! Me deixe em paz!";

                dgsL[13] = "Estúpida ganancioso";

                dgsL[14] = "Da próxima vez você não vai me pegar!";

                dgsL[15] = "Pegue seu maldito produto!";

                dgsL[16] = "Estúpida! Você não tem piedade!";

                dgsL[17] = "Eu preciso disso!";

                dgsL[18] = "Espero que você seja demitida!";

                dgsL[19] = "Idiota! Vou me lembrar do seu rosto!";
            break;

            case 3:
                dgsL[0] = "... Hai la prova che stesse rubando!?";

                dgsL[1] = "Lasciami in pace!";

                dgsL[2] = "Non so di cosa stai parlando!";

                dgsL[3] = "Non stavo cercando di rubare niente!";

                dgsL[4] = "Maledetto lavoratore!";

                dgsL[5] = "Sei una fottuta spia!";

                dgsL[6] = "Mi hai visto rubare qualcosa!?";

                dgsL[7] = "Non hai alcuna prova che stesse rubando!";

                dgsL[8] = "Bruna subdola!";

                dgsL[9] = "Vai a spazzare il pavimento o fai qualcos'altro!";

                dgsL[10] = "Prendi il tuo dannato prodotto!";

                dgsL[11] = "Prendi il tuo stupido prodotto!";

                dgsL[12] = "Dannazione! Lasciami in pace!";

                dgsL[13] = "Stupido avido";

                dgsL[14] = "La prossima volta non mi prenderai!";

                dgsL[15] = "Prendi il tuo dannato prodotto!";

                dgsL[16] = "Stupido! Non hai pietà!";

                dgsL[17] = "Ho bisogno di questo!";

                dgsL[18] = "Spero che tu venga licenziato!";

                dgsL[19] = "Idiota! Ricorderò la tua faccia!";
            break;

            case 4:
                dgsL[0] = "... Avez-vous la preuve qu'il volait !?";

                dgsL[1] = "Laissez-moi tranquille\u00A0!";

                dgsL[2] = "Je ne sais pas de quoi tu parles !";

                dgsL[3] = "Je n'essayais pas de voler quoi que ce soit !";

                dgsL[4] = "Maudit travailleur\u00A0!";

                dgsL[5] = "T'es un putain de mouchard !";

                dgsL[6] = "Tu m'as vu voler quelque chose !?";

                dgsL[7] = "Vous n'avez aucune preuve qu'il volait !";

                dgsL[8] = "Brune sournoise!";

                dgsL[9] = "Allez balayer le sol ou faites autre chose !";

                dgsL[10] = "Prenez votre putain de produit !";

                dgsL[11] = "Prends ton stupide produit !";

                dgsL[12] = "Merde ! Laisse-moi tranquille !";

                dgsL[13] = "Stupide gourmand";

                dgsL[14] = "La prochaine fois tu ne m'attraperas pas !";

                dgsL[15] = "Prenez votre putain de produit !";

                dgsL[16] = "Stupide ! Tu n'as aucune pitié !";

                dgsL[17] = "J'ai besoin de ça\u00A0!";

                dgsL[18] = "J'espère que vous serez viré !";

                dgsL[19] = "Idiot\u00A0! Je me souviendrai de ton visage\u00A0!";
            break;

            case 5:
                dgsL[0] = "...Haben Sie Beweise dafür, dass er gestohlen hat!?";

                dgsL[1] = "Lass mich in Ruhe!";

                dgsL[2] = "Ich weiß nicht, wovon du sprichst!";

                dgsL[3] = "Ich habe nicht versucht, etwas zu stehlen!";

                dgsL[4] = "Verdammter Arbeiter!";

                dgsL[5] = "Du bist ein verdammter Spitzel!";

                dgsL[6] = "Hast du gesehen, wie ich etwas gestohlen habe!?";

                dgsL[7] = "Sie haben keinen Beweis dafür, dass er gestohlen hat!";

                dgsL[8] = "Hinterhältige Brünette!";

                dgsL[9] = "Gehen Sie den Boden fegen oder machen Sie etwas anderes!";

                dgsL[10] = "Nimm dein verdammtes Produkt!";

                dgsL[11] = "Nimm dein dummes Produkt!";

                dgsL[12] = "Verdammt! Lass mich in Ruhe!";

                dgsL[13] = "Dumm, gierig";

                dgsL[14] = "Das nächste Mal wirst du mich nicht erwischen!";

                dgsL[15] = "Nimm dein verdammtes Produkt!";

                dgsL[16] = "Dumm! Du hast keine Gnade!";

                dgsL[17] = "Ich brauche das!";

                dgsL[18] = "Ich hoffe, du wirst gefeuert!";

                dgsL[19] = "Idiot! Ich werde mich an dein Gesicht erinnern!";
            break;

            case 6:
                dgsL[0] = "... У вас есть доказательства, что он воровал!?";
                
                dgsL[1] = "Оставь меня в покое!";

                dgsL[2] = "Я не понимаю, о чем вы говорите!";

                dgsL[3] = "Я ничего не пытался украсть!";

                dgsL[4] = "Проклятый рабочий!";

                dgsL[5] = "Ты гребаный стукач!";

                dgsL[6] = "Вы видели, как я что-то украл!?";

                dgsL[7] = "У вас нет доказательств, что он воровал!";

                dgsL[8] = "Подлый брюнет!";

                dgsL[9] = "Иди подмети пол или займись чем-нибудь другим!";

                dgsL[10] = "Возьми свой чертов продукт!";

                dgsL[11] = "Возьми свой дурацкий продукт!";

                dgsL[12] = "Черт! Оставь меня в покое!";

                dgsL[13] = "Глупая жадина";

                dgsL[14] = "В следующий раз ты меня не поймаешь!";

                dgsL[15] = "Возьми свой чертов продукт!";

                dgsL[16] = "Глупец! У тебя нет пощады!";

                dgsL[17] = "Мне это нужно!";

                dgsL[18] = "Надеюсь, вас уволят!";

                dgsL[19] = "Идиот! Я запомню твое лицо!";
            break;
            
            case 7:
                dgsL[0] = "...你有证据证明他在偷东西吗！？";

                dgsL[1] = "别打扰我！";

                dgsL[2] = "我不知道你在说什么！";

                dgsL[3] = "我并没有想偷任何东西！";

                dgsL[4] = "该死的工人！";

                dgsL[5] = "你他妈就是个告密者！";

                dgsL[6] = "你有看到我偷东西吗！？";

                dgsL[7] = "你没有证据证明他在偷窃！";

                dgsL[8] = "狡猾的黑发女郎！";

                dgsL[9] = "去扫地或者做点别的事吧！";

                dgsL[10] = "拿走你该死的产品！";

                dgsL[11] = "拿走你的愚蠢产品！";

                dgsL[12] = "该死！别管我！";

                dgsL[13] = "愚蠢的贪婪";

                dgsL[14] = "下次你就抓不到我了！";

                dgsL[15] = "拿走你该死的产品！";

                dgsL[16] = "愚蠢！你没有怜悯！";

                dgsL[17] = "我需要这个！";

                dgsL[18] = "我希望你被解雇！";

                dgsL[19] = "白痴！我会记住你的脸的！";
            break;

            case 8:
                dgsL[0] = "... 彼が盗んでいたという証拠はありますか?";

                dgsL[1] = "放っておいてください!";

                dgsL[2] = "何を言っているのかわかりません!";

                dgsL[3] = "何も盗もうとしたわけではありません!";

                dgsL[4] = "くそーな労働者!";

                dgsL[5] = "あなたはクソ野郎だ!";

                dgsL[6] = "私が何かを盗むのを見ましたか?";

                dgsL[7] = "彼が盗んでいたという証拠はありません!";

                dgsL[8] = "卑劣なブルネット!";

                dgsL[9] = "床を掃除するか、他のことをしてください!";

                dgsL[10] = "あなたの製品を持って行きなさい!";

                dgsL[11] = "あなたの愚かな製品を取り上げてください!";

                dgsL[12] = "くそー! 放っておいてください!";

                dgsL[13] = "愚かな貪欲さ";

                dgsL[14] = "次は私を捕まえることはできません!";

                dgsL[15] = "あなたの製品を持って行きなさい!";

                dgsL[16] = "愚か者! 慈悲はありません!";

                dgsL[17] = "これが必要です!";

                dgsL[18] = "あなたが解雇されることを願っています!";

                dgsL[19] = "馬鹿者! あなたの顔を覚えておきます!";
            break;
            
            case 9:
                dgsL[0] = "... 그가 훔쳤다는 증거가 있습니까!?";

                dgsL[1] = "날 내버려둬!";

                dgsL[2] = "무슨 말을 하는지 모르겠습니다!";

                dgsL[3] = "나는 아무것도 훔치려 하지 않았습니다!";

                dgsL[4] = "빌어먹을 일꾼!";

                dgsL[5] = "넌 빌어먹을 밀고자야!";

                dgsL[6] = "내가 뭘 훔치는 걸 봤어!?";

                dgsL[7] = "그가 훔쳤다는 증거가 없습니다!";

                dgsL[8] = "비열한 갈색 머리!";

                dgsL[9] = "가서 바닥을 쓸거나 다른 일을 하세요!";

                dgsL[10] = "당신의 빌어먹을 제품을 가져가세요!";

                dgsL[11] = "당신의 멍청한 제품을 가져가세요!";

                dgsL[12] = "젠장! 날 내버려둬!";

                dgsL[13] = "멍청한 욕심쟁이";

                dgsL[14] = "다음에는 날 잡지 못할거야!";

                dgsL[15] = "당신의 빌어먹을 제품을 가져가세요!";

                dgsL[16] = "바보 같군! 자비가 없어!";

                dgsL[17] = "이것이 필요합니다!";

                dgsL[18] = "당신이 해고되기를 바랍니다!";

                dgsL[19] = "바보! 네 얼굴을 기억할게!";
            break;
        }
    }
}
