/*
 * Runs a branching conversation for one non-player character, from the first click on it to the
 * player getting control back. Interaction reacts to clicks. On the first talk, StartInteraction
 * turns the player and the character toward each other, and Introduccion, Dialogo1 and Dialogo2
 * each post a line and offer two answer buttons whose callbacks are the next step. Each of the
 * four leaf methods posts a closing line, stores a repeat line in finalDialogo, sets
 * dias.habloGerenteD4 and schedules Liberar, which undoes the rotation, head and cursor changes.
 * GenerateText fills every line for the current language and must run before any of them is shown.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using UnityEngine.Events;

public class GerenteDia4Dial : MonoBehaviour
{
    //Reference Scripts
    public LangController lang;
    /// <summary>
    /// Used to turn the player's body and camera toward this character, and to freeze and later
    /// restore its movement, mouse look and interaction state.
    /// </summary>
    public MasterPlayer master;
    public InputManager input;
    /// <summary>
    /// Every spoken line in this class goes through its NewDialog, together with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Receives the two callbacks and two labels for each branching step, and is cleared and
    /// disabled by the leaf steps.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Its habloGerenteD4 flag is the only record kept here of whether the conversation finished,
    /// and it decides which branch Interaction takes.
    /// </summary>
    public DiasControllers dias;
    //Animations
    private LookAtIK lookik;
    /// <summary>
    /// Fetched in Start from this same GameObject, like the LookAtIK above. The code assumes both
    /// components exist.
    /// </summary>
    private Animator anim;
    /// <summary>
    /// Gates Interaction. StartInteraction sets it to false, and it goes back to true two seconds
    /// after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// When true, the character turns its body toward the player, switches to the Idle1 state,
    /// plays talk gestures, and later rotates back and resumes its captured animation.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true, the LookAtIK weight is raised toward the player's head during the talk and
    /// lowered again in Liberar.
    /// </summary>
    public bool animarCabeza;
    //Various variables
    public string HEXColor;
    /// <summary>
    /// Captured in StartInteraction before any turning starts, and used as the target of
    /// RegresarRotacion.
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip on layer 0 at the moment the talk starts. Liberar plays it by name, so it
    /// must match a state name in the Animator.
    /// </summary>
    [HideInInspector]
    public string originalAnimation;
    /// <summary>
    /// Stays empty until a leaf step sets it. Interaction treats the empty string as a sign that no
    /// leaf ran, and then falls back to final2x2.
    /// </summary>
    [HideInInspector]
    public string finalDialogo;
    /// <summary>
    /// Written by SetCooldownTime just before each use as a delay for enabling the buttons or for
    /// calling Liberar.
    /// </summary>
    private float cooldownTime;
    /// <summary>
    /// These texts are written only by GenerateText. The respuesta fields are button labels, the
    /// dialogo fields are the character's replies, and the final fields are the lines repeated on
    /// later clicks. The digits after x follow the branch path, so 2x1 is the first answer under
    /// Dialogo2.
    /// </summary>
    private string introduccion;
    private string respuesta1;
    private string respuesta2;
    private string dialogo1;
    private string respuesta1x1;
    private string respuesta1x2;
    private string dialogo1x1;
    private string final1x1;
    private string dialogo1x2;
    private string final1x2;
    private string dialogo2;
    private string respuesta2x1;
    private string respuesta2x2;
    private string dialogo2x1;
    private string final2x1;
    private string dialogo2x2;
    private string final2x2;

    /// <summary>
    /// Caches the components on this GameObject. LookAtIK and Animator are fetched here, not in
    /// Awake, so they are only set once Start has run.
    /// </summary>
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

//Interactions and functionalities
    public void Interaction() //Change the crosshair color, when clicked StartInteraction function starts
    {
        // When interaction is disallowed, the only effect is the neutral crosshair. This is the
        // state during a conversation and the two seconds after it ends.
        if (puedeInteractuar)
        {
            // The first branch starts the full conversation. The else branch only repeats a single
            // line, with no buttons and no camera or cursor changes.
            if(dias.habloGerenteD4 == false)
            {
                master.ray.CrosshairRojo();
            if (input.clickOnce)
                {
                    StartInteraction();
                }  
            }
            else{
                master.ray.CrosshairRojo();
            if (input.clickOnce)
                {
                    // Reached when the flag is already true but no leaf set finalDialogo, for
                    // example if the flag was set elsewhere. The texts are generated first,
                    // because final2x2 would otherwise not be filled yet.
                    if(finalDialogo == "")
                    {
                        GenerateText();
                        finalDialogo = final2x2;
                    }
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }  
            }
            
        }
        else
        {
            // Both branches above mark the target in red. Only clickOnce separates hovering from
            // actually talking.
            master.ray.NoInteraccion();
        }
    }
    public void StartInteraction() //This is the function that controls the character functions, for example the near character start to look at the other, animations start and the dialogue
    {
        // Frees the cursor so the answer buttons can be clicked. Liberar reverses these three
        // settings.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Path to a spine bone of the character's rig. Both the player's body and the camera turn
        // toward it over the given time of 2.
        Transform ubicacion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(ubicacion, 2f);
        master.GirarCamara(ubicacion, 2f);
        // Must run before the GirarCuerpo coroutine starts changing the rotation, otherwise the
        // turned rotation would be saved and restored.
        originalRotation = gameObject.transform.rotation;
        // Index 0 assumes at least one clip is playing on layer 0. The clip is read before
        // anim.Play("Idle1") below, so the character's prior animation is what gets stored.
        AnimatorClipInfo[] animacionActual = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = animacionActual[0].clip.name;

        // The body turns toward the player's root transform, while the head targets
        // cabezaTalvator. The body therefore faces the player's position and the eyes follow the
        // player's head.
        if(animarCuerpo)
        {
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if(animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Set before the dialogue starts, so clicks during the talk do not restart the
        // conversation.
        puedeInteractuar = false;
        Introduccion(); // Start Dialogue
    }
    public void Introduccion()//Dialogue Step 1
    {
        // Refreshes all strings for the language selected now, so a language change between talks
        // is picked up at the next start.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // The delay scales with the length of the line on screen. For example, a 75-character
        // introduction gives 4 seconds before the buttons respond.
        SetCooldownTime(introduccion);
        // New buttom Interactions for Character respond
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // The buttons are disabled at once and re-enabled by name via Invoke on the decisions
        // component. SetCooldownTime must run before this so the delay matches the line that was
        // just posted.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo){HablarAnimacion();}
    }
    /// <summary>
    /// Second level of the first branch. It offers the leaves Dialogo1x1 and Dialogo1x2 with the
    /// same disable-then-delay pattern as Introduccion.
    /// </summary>
    public void Dialogo1() //Dialogue Step 2
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        // New buttom Interactions for Character respond
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo){HablarAnimacion();}
    }
    /// <summary>
    /// Leaf of the tree. It posts the reply, removes the buttons, and hands control back through
    /// Liberar once the reading delay has passed.
    /// </summary>
    public void Dialogo1x1() //Final dialogue 1
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        // The buttons are cleared and disabled without scheduling ActivarBotones, so no answer can
        // be picked while the last line is shown.
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo){HablarAnimacion();}
        // Stored so that later clicks on the character repeat this line through the else branch of
        // Interaction.
        finalDialogo = final1x1;
        // After this, Interaction no longer starts the conversation, and it shows finalDialogo
        // instead.
        dias.habloGerenteD4 = true;
    }
    /// <summary>
    /// Same steps as Dialogo1x1, differing only in the reply and the stored repeat line.
    /// </summary>
    public void Dialogo1x2() //Final dialogue 1
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo){HablarAnimacion();}
        finalDialogo = final1x2;
        dias.habloGerenteD4 = true;
    }
    /// <summary>
    /// Second level of the second branch. It offers Dialogo2x1 and Dialogo2x2.
    /// </summary>
    public void Dialogo2() //Dialogue Step 2
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        // New buttom Interactions for Character respond
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo){HablarAnimacion();}
    }
    /// <summary>
    /// Leaf with the same sequence as the other three. It stores final2x1 as the repeat line.
    /// </summary>
    public void Dialogo2x1() //Final dialogue 2
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo){HablarAnimacion();}
        finalDialogo = final2x1;
        dias.habloGerenteD4 = true;
    }
    /// <summary>
    /// Leaf whose repeat line final2x2 is also the fallback that Interaction uses when finalDialogo
    /// is still empty.
    /// </summary>
    public void Dialogo2x2() //Final dialogue 2
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo){HablarAnimacion();}
        finalDialogo = final2x2;
        dias.habloGerenteD4 = true;
    }
    /// <summary>
    /// Called through Invoke by the leaf steps after the cooldown. It gives movement and mouse look
    /// back to the player and re-locks and hides the cursor.
    /// </summary>
    public void Liberar() //Liberate character original position
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if(animarCuerpo)
        {
            // The rotation coroutine and the stored clip are tied to animarCuerpo, the same flag
            // that made StartInteraction change them.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        // The head weight fades only if animarCabeza raised it in StartInteraction.
        if(animarCabeza){StartCoroutine(LiberarCabeza());}
        // The two-second delay keeps the click that ended the talk, or one right after it, from
        // triggering Interaction again straight away.
        Invoke("PuedeInteractuar", 2f);
    }
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    /// <summary>
    /// Picks a talk gesture for the Animator's Talk integer and clears it after 1.5 seconds. This
    /// pulses the parameter instead of leaving it set.
    /// </summary>
    public void HablarAnimacion()//Talking animations for the NPCs
    {
        // The integer overload of Random.Range excludes the upper bound, so the value is 1 to 6
        // and one of the six cases below always matches.
        int NumeroAnim = UnityEngine.Random.Range(1, 7);
        switch (NumeroAnim)
        {
            case 1:
                anim.SetInteger("Talk", NumeroAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", NumeroAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", NumeroAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", NumeroAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", NumeroAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", NumeroAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }
    /// <summary>
    /// Setting Talk back to 0 lets the Animator leave the gesture state. If a new gesture starts
    /// within 1.5 seconds, the earlier pending reset can clear it early.
    /// </summary>
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }
    IEnumerator LiberarCabeza()//Animation of liberation of the look at
    {
        // The weight falls by 2 per second, so a full weight of about 1 reaches the 0.0001
        // threshold in roughly half a second.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }
//This 2 Functions make a smooth look at animation with Lerp and DeltaTime
    IEnumerator GirarCuerpo(Transform direccion ,float tiempo )
    {
        float i = 0;
        // A child named Frente on this character marks the starting look point. The lerp runs from
        // it toward the player, so the turn begins from where the character is already facing.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The player's position is flattened to this character's height, so LookAt only changes
        // the yaw and the body never tilts up or down.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            // With tiempo 2, i grows by 2 per second, so the turn takes about 0.5 seconds. The
            // last frame uses an i just below 1, so the final aim point lies very close to the
            // player.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        // Sets the target first and then ramps the IK weight from 0 toward 1 at the same rate as
        // the body turn.
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            // The loop stops once i reaches 0.9999. The weight stays at the last value written,
            // which is just under 1.
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Each frame lerps from the current rotation, not the starting one, toward the saved rotation,
    /// with a growing factor, which gives an easing return. At 0.5 per second, i reaches the
    /// threshold after about 2 seconds.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while (i < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }
    private void GenerateText()
    {
        // Fills every dialogue field for one language index, from 0 to 9. Any other index matches
        // no case, and all fields keep their previous values.
        switch (lang.LangIndex)
        {
            case 0: //EspaNIOL
                introduccion = "Hey Talvator, buenas noticias, firmamos contrato con una nueva distribuidora";
                respuesta1   = "Ayer vino una mujer insultandome";
                respuesta2   = "¿Que significa eso?";
                dialogo1   = "¿Enserio? ¿Era una mujer rubia? Por el amor de Dios, que mujer mas problematica...";
                    respuesta1x1   = "Si, me dijo insultos racistas";
                    dialogo1x1 = "¿Enserio? Vaya, enserio, disculpa, debio ser horrible para ti, me asegurare que no vuelva a ocurrir, disculpa, de nuevo";
                    final1x1   = "Lo lamento Talvator, no te preocupes, todo saldra bien";
                    respuesta1x2   = "¿Quien es ella?";
                    dialogo1x2 = "Es Helena, esta un poco loca, tiene problemas con el alcohol... Perdon, voy a hablar con ella, no volvera a ocurrir";
                    final1x2 = "Lo lamento Talvator, no te preocupes, todo saldra bien";
                dialogo2 = "Significa que tendremos mas productos a mejor precio, por eso no vine ayer... ¿Paso algo mientras no estaba?";
                respuesta2x1   = "Una mujer rubia me dijo insultos racistas";
                dialogo2x1 = "¿Rubia? Helena... disculpa, debio ser horrible para ti, me asegurare que no vuelva a ocurrir, disculpa, de nuevo";
                final2x1 = "Lo lamento Talvator, no te preocupes, todo saldra bien";
                respuesta2x2   = "No, todo estuvo tranquilo";
                dialogo2x2 = "Ya veo, muchas gracias Talvator, estas haciendo un buen trabajo, si ocurre algo, dimelo";
                final2x2 = "Buen trabajo, Talvator";
                break;
            case 1: //English
                introduccion = "Hey Talvator, good news, we signed a contract with a new distributor";
                respuesta1   = "Yesterday a woman came insulting me";
                respuesta2   = "What does that mean?";
                dialogo1   = "Really? Was she a blonde woman? For God's sake, what a troublesome woman...";
                    respuesta1x1   = "Yes, she called me racist insults";
                    dialogo1x1 = "Really? Wow, really, sorry, it must have been horrible for you, I'll make sure it doesn't happen again, sorry, again";
                    final1x1   = "I'm sorry Talvator, don't worry, everything will be fine";
                    respuesta1x2   = "Who is she?";
                    dialogo1x2 = "It's Helena, she's a little crazy, she has problems with alcohol... Sorry, I'm going to talk to her, it won't happen again";
                    final1x2 = "I'm sorry Talvator, don't worry, everything will be fine";
                dialogo2 = "It means that we will have more products at a better price, that's why I didn't come yesterday... Did something happen while I was gone?";
                respuesta2x1   = "A blonde woman called me racist insults";
                dialogo2x1 = "Blonde? Helena... sorry, it must have been horrible for you, I'll make sure it doesn't happen again, sorry, again";
                final2x1 = "I'm sorry Talvator, don't worry, everything will be fine";
                respuesta2x2   = "No, everything was quiet";
                dialogo2x2 = "I see, thank you very much Talvator, you are doing a good job, if something happens, tell me";
                final2x2 = "Good job, Talvator";
                break;
            case 2: //Português
                introduccion = "Ei Talvator, boa notícia, assinamos um contrato com um novo distribuidor";
                respuesta1   = "Ontem uma mulher veio me insultar";
                respuesta2   = "O que isso significa?";
                dialogo1   = "Sério? Ela era loira? Pelo amor de Deus, que mulher problemática...";
                    respuesta1x1   = "Sim, ela me chamou de insultos racistas";
                    dialogo1x1 = "Sério? Nossa, sério, desculpe, deve ter sido horrível para você, vou cuidar para que não aconteça novamente, desculpe, de novo";
                    final1x1   = "Sinto muito Talvator, não se preocupe, vai dar tudo certo";
                    respuesta1x2   = "Quem é ela?";
                    dialogo1x2 = "É a Helena, ela é meio maluca, tem problemas com álcool... Desculpa, vou falar com ela, não vai acontecer de novo";
                    final1x2 = "Sinto muito Talvator, não se preocupe, vai dar tudo certo";
                dialogo2 = "Significa que teremos mais produtos a um preço melhor, por isso não vim ontem... Aconteceu alguma coisa enquanto estive fora?";
                respuesta2x1   = "Uma loira me chamou de insultos racistas";
                dialogo2x1 = "Loira? Helena... desculpe, deve ter sido horrível para você, vou cuidar para que não aconteça novamente, desculpe, de novo";
                final2x1 = "Sinto muito Talvator, não se preocupe, vai dar tudo certo";
                respuesta2x2   = "Não, tudo tranquilo";
                dialogo2x2 = "Entendo, muito obrigado Talvator, você está fazendo um bom trabalho, se acontecer alguma coisa me avise";
                final2x2 = "Bom trabalho, Talvator";
                break;
            case 3: //Italiano
                introduccion = "Ciao Talvator, buone notizie, abbiamo firmato un contratto con un nuovo distributore";
                respuesta1   = "Ieri è venuta una donna a insultarmi";
                respuesta2   = "Cosa significa?";
                dialogo1   = "Davvero? Era una donna bionda? Per carità, che donna scomoda...";
                    respuesta1x1   = "Sì, mi ha chiamato insulti razzisti";
                    dialogo1x1 = "Davvero? Wow, davvero, scusa, dev'essere stato orribile per te, farò in modo che non succeda più, scusa, ancora";
                    final1x1   = "Mi dispiace Talvator, non preoccuparti, andrà tutto bene";
                    respuesta1x2   = "Chi è lei?";
                    dialogo1x2 = "Sono Helena, è un po' matta, ha problemi con l'alcool... Scusa, vado a parlarle, non succederà più";
                    final1x2 = "Mi dispiace Talvator, non preoccuparti, andrà tutto bene";
                dialogo2 = "Significa che avremo più prodotti ad un prezzo migliore, per questo ieri non sono venuto... È successo qualcosa mentre ero via?";
                respuesta2x1   = "Una donna bionda mi ha insultato con insulti razzisti";
                dialogo2x1 = "Bionda? Helena... scusa, deve essere stato orribile per te, farò in modo che non succeda più, scusa, ancora";
                final2x1 = "Mi dispiace Talvator, non preoccuparti, andrà tutto bene";
                respuesta2x2   = "No, tutto era tranquillo";
                dialogo2x2 = "Ho capito, grazie mille Talvator, stai facendo un buon lavoro, se succede qualcosa dimmelo";
                final2x2 = "Bel lavoro, Talvator";
                break;
            case 4: //Français
                introduccion = "Hey Talvator, bonne nouvelle, nous avons signé un contrat avec un nouveau distributeur";
                respuesta1   = "Hier une femme est venue m'insulter";
                respuesta2   = "Qu'est-ce que cela signifie\u00A0?";
                dialogo1   = "Vraiment\u00A0? Était-ce une femme blonde\u00A0? Pour l'amour de Dieu, quelle femme gênante...";
                    respuesta1x1   = "Oui, elle m'a traité d'insultes racistes";
                    dialogo1x1 = "Vraiment\u00A0? Wow, vraiment, désolé, ça a dû être horrible pour vous, je vais m'assurer que ça ne se reproduise plus, désolé, encore";
                    final1x1   = "Je suis désolé Talvator, ne t'inquiète pas, tout ira bien";
                    respuesta1x2   = "Qui est-elle ?";
                    dialogo1x2 = "C'est Helena, elle est un peu folle, elle a des problèmes avec l'alcool... Désolé, je vais lui parler, ça n'arrivera plus";
                    final1x2 = "Je suis désolé Talvator, ne t'inquiète pas, tout ira bien";
                dialogo2 = "Cela signifie que nous aurons plus de produits à un meilleur prix, c'est pourquoi je ne suis pas venu hier... Il s'est passé quelque chose pendant mon absence ?";
                respuesta2x1   = "Une femme blonde m'a traité d'insultes racistes";
                dialogo2x1 = "Blonde ? Helena... désolé, ça a dû être horrible pour toi, je ferai en sorte que ça ne se reproduise plus, désolé, encore";
                final2x1 = "Je suis désolé Talvator, ne t'inquiète pas, tout ira bien";
                respuesta2x2   = "Non, tout était calme";
                dialogo2x2 = "Je vois, merci beaucoup Talvator, tu fais du bon travail, si quelque chose arrive, dis-le moi";
                final2x2 = "Bon travail, Talvator";
                break;
            case 5: //Deutsch
                introduccion = "Hey Talvator, gute Nachrichten, wir haben einen Vertrag mit einem neuen Vertriebspartner unterzeichnet";
                respuesta1   = "Gestern kam eine Frau und beleidigte mich";
                respuesta2   = "Was bedeutet das?";
                dialogo1   = "Wirklich? War sie eine blonde Frau? Um Himmels willen, was für eine lästige Frau...";
                    respuesta1x1   = "Ja, sie hat mich als rassistische Beleidigung bezeichnet";
                    dialogo1x1 = "Wirklich? Wow, wirklich, tut mir leid, es muss schrecklich für dich gewesen sein, ich werde dafür sorgen, dass es nicht noch einmal passiert, tut mir leid, noch einmal";
                    final1x1   = "Es tut mir leid, Talvator, keine Sorge, alles wird gut";
                    respuesta1x2   = "Wer ist sie?";
                    dialogo1x2 = "Es ist Helena, sie ist ein bisschen verrückt, sie hat Probleme mit Alkohol... Tut mir leid, ich werde mit ihr reden, das wird nicht noch einmal passieren";
                    final1x2 = "Es tut mir leid, Talvator, keine Sorge, alles wird gut";
                dialogo2 = "Das bedeutet, dass wir mehr Produkte zu einem besseren Preis haben werden. Deshalb bin ich gestern nicht gekommen ... Ist während meiner Abwesenheit etwas passiert?";
                respuesta2x1   = "Eine blonde Frau beschimpfte mich rassistisch";
                dialogo2x1 = "Blond? Helena... Entschuldigung, es muss schrecklich für dich gewesen sein, ich werde dafür sorgen, dass so etwas nicht noch einmal passiert, Entschuldigung, schon wieder";
                final2x1 = "Es tut mir leid, Talvator, keine Sorge, alles wird gut";
                respuesta2x2   = "Nein, alles war ruhig";
                dialogo2x2 = "Ich verstehe, vielen Dank Talvator, du machst einen guten Job, wenn etwas passiert, sag es mir";
                final2x2 = "Gut gemacht, Talvator";
                break;
            case 6: //Русский
                introduccion = "Привет, Лорена, хорошие новости, мы подписали контракт с новым дистрибьютором";
                respuesta1   = "Вчера меня оскорбляла женщина";
                respuesta2   = "Что это значит?";
                dialogo1   = "Правда? Она была блондинкой? Ради бога, какая беспокойная женщина...";
                    respuesta1x1   = "Да, она назвала меня расистскими оскорблениями";
                    dialogo1x1 = "Правда? Ничего себе, правда, извините, должно быть, это было ужасно для вас, я позабочусь, чтобы это больше не повторилось, извините, снова";
                    final1x1   = "Прости, Лорена, не волнуйся, все будет хорошо";
                    respuesta1x2   = "Кто она?";
                    dialogo1x2 = "Это Елена, она немного сумасшедшая, у нее проблемы с алкоголем... Извините, я с ней поговорю, больше такого не повторится";
                    final1x2 = "Прости, Лорена, не волнуйся, все будет хорошо";
                dialogo2 = "Это значит, что у нас будет больше товаров по лучшей цене, поэтому я вчера не пришел... Что-то случилось, пока меня не было?";
                respuesta2x1   = "Блондинка назвала меня расистскими оскорблениями";
                dialogo2x1 = "Блондинка? Елена... прости, должно быть, это было ужасно для тебя, я позабочусь, чтобы это больше не повторилось, прости, снова";
                final2x1 = "Прости, Лорена, не волнуйся, все будет хорошо";
                respuesta2x2   = "Нет, все было тихо";
                dialogo2x2 = "Я вижу, большое спасибо, Лорена, вы хорошо работаете, если что-то случится, скажите мне";
                final2x2 = "Хорошая работа, Лорена";
                break;
            case 7: //中文
                introduccion = "嘿 Talvator，好消息，我们与新经销商签订了合同";
                respuesta1   = "昨天一个女人来侮辱我";
                respuesta2   = "这是什么意思？";
                dialogo1   = "真的吗？她是金发女郎吗？看在上帝的份上，真是个麻烦的女人……";
                    respuesta1x1   = "是的，她称我为种族主义侮辱";
                    dialogo1x1 = "真的吗？哇，真的，对不起，这对你来说一定很可怕，我会确保它不会再发生，对不起，再次发生";
                    final1x1   = "对不起，Talvator，别担心，一切都会好的";
                    respuesta1x2   = "她是谁？";
                    dialogo1x2 = "我是海伦娜，她有点疯狂，她有酗酒问题......对不起，我要和她谈谈，不会再发生了";
                    final1x2 = "我很抱歉 Talvator，别担心，一切都会好的";
                dialogo2 = "这意味着我们将以更优惠的价格提供更多的产品，这就是我昨天没来的原因......我不在的时候发生了什么事吗？";
                respuesta2x1   = "一位金发女郎称我为种族主义侮辱";
                dialogo2x1 = "金发女郎？海伦娜...对不起，这对你来说一定很糟糕，我会确保它不会再发生，对不起，再发生";
                final2x1 = "我很抱歉 Talvator，别担心，一切都会好的";
                respuesta2x2   = "不，一切都很安静";
                dialogo2x2 = "我明白了，非常感谢 Talvator，你做得很好，如果有什么事，告诉我";
                final2x2 = "干得好，洛雷娜";
                break;
            case 8: //日本人
                introduccion = "こんにちは、ロレーナ、良いニュースです。私たちは新しい販売代理店と契約を結びました。";
                respuesta1   = "昨日、女性が私を侮辱しに来ました";
                respuesta2   = "それはどういう意味ですか?";
                dialogo1   = "本当ですか？彼女は金髪の女性でしたか？まったく、なんて面倒な女性でしょう...";
                    respuesta1x1   = "はい、彼女は私を人種差別的な侮辱と呼びました";
                    dialogo1x1 = "本当ですか？ わあ、本当に、ごめんなさい、あなたにとってはひどいことだったでしょう、二度と起こらないようにします、ごめんなさい、また";
                    final1x1   = "ごめんなさい、ロレーナ、心配しないでください、すべてうまくいきます。";
                    respuesta1x2   = "彼女は誰ですか?";
                    dialogo1x2 = "ヘレナです。彼女は少し気が狂っていて、アルコールの問題を抱えています...申し訳ありませんが、彼女と話してみます。二度と同じことは起こりません。";
                    final1x2 = "ごめんなさい、ロレーナ、心配しないでください、すべてうまくいきます。";
                dialogo2 = "つまり、より多くの商品をより良い価格で提供するということです。だから昨日は来なかったのです...私がいない間に何か起こったのでしょうか?";
                respuesta2x1   = "金髪の女性が私を人種差別的な侮辱と呼んだ";
                dialogo2x1 = "ブロンド？ヘレナ...ごめんなさい、あなたにとってはひどいことだったでしょう、二度と起こらないようにします、ごめんなさい、また";
                final2x1 = "ごめんなさい、ロレーナ、心配しないでください、すべてうまくいきます。";
                respuesta2x2   = "いいえ、すべてが静かでした";
                dialogo2x2 = "なるほど、ありがとうロレーナ、よく頑張っていますね、何かあったら言ってください";
                final2x2 = "頑張ったよ、ロレーナ";
                break;
            case 9: //Korean
                introduccion = "안녕 Talvator, 좋은 소식입니다. 우리는 새로운 유통업체와 계약을 체결했습니다.";
                respuesta1   = "어제 한 여성이 저를 모욕했습니다";
                respuesta2   = "그게 무슨 뜻인가요?";
                dialogo1   = "정말요? 금발의 여자였나요? 맙소사, 정말 골칫거리 여자...";
                    respuesta1x1   = "예, 그녀는 저를 인종차별적 모욕이라고 불렀습니다";
                    dialogo1x1 = "정말요? 와, 정말 죄송합니다. 끔찍하셨을 텐데요. 다시는 이런 일이 발생하지 않도록 하겠습니다. 죄송합니다.";
                    final1x1   = "미안해 Talvator, 걱정하지마. 다 잘될거야";
                    respuesta1x2   = "그녀는 누구입니까?";
                    dialogo1x2 = "헬레나입니다. 그녀는 약간 미쳤습니다. 그녀는 알코올에 문제가 있습니다... 죄송합니다. 그녀와 이야기할 것입니다. 다시는 그런 일이 일어나지 않을 것입니다.";
                    final1x2 = "미안해 Talvator, 걱정하지마. 다 잘될거야";
                dialogo2 = "우리가 더 좋은 가격에 더 많은 제품을 갖게 될 것이라는 의미입니다. 그래서 어제 오지 않았습니다... 제가 없는 동안 무슨 일이 있었나요?";
                respuesta2x1   = "나를 부르는 금발 여성이 인종차별적 모욕";
                dialogo2x1 = "금발? Helena... 죄송합니다. 끔찍한 일이었을 것입니다. 다시는 이런 일이 발생하지 않도록 하겠습니다. 죄송합니다.";
                final2x1 = "미안해 Talvator, 걱정하지마. 다 잘될거야";
                respuesta2x2   = "아니요, 모든 것이 조용했습니다.";
                dialogo2x2 = "알겠습니다. Lorena에게 대단히 감사합니다. 수고하셨습니다. 무슨 일이 생기면 말씀해 주세요.";
                final2x2 = "잘했어, 로레나";
                break;
        }
    }
    /// <summary>
    /// Maps text length to a delay in seconds. Up to 29 characters gives 2, 30 to 49 gives 3, 50 to
    /// 89 gives 4, and 90 or more gives 5. The branches cover every length, so cooldownTime is
    /// always set.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        //The longer the text, the longer the wait before the answers can be chosen
        int longitud = texto.Length;
        // Length counts UTF-16 characters, so lines in different languages with the same meaning
        // can land in different bands.
        if(longitud < 30)
        {
            cooldownTime = 2f;
        }
        else if(longitud > 29 && longitud < 50)
        {
            cooldownTime = 3f;
        }
        else if(longitud > 49 && longitud < 90)
        {
            cooldownTime = 4f;
        }
        else if(longitud > 89)
        {
            cooldownTime = 5f;
        }
    }
}
