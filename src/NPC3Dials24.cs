/*
 * Runs a branching, localized conversation with one NPC. When interaction is allowed and the
 * player clicks, it halts the NPC's navigation, turns the NPC and the player's camera toward each
 * other, and shows an introduction with two answer buttons. Each answer leads to a second pair of
 * answers and then to one of four closing lines. Control returns to the player once that closing
 * line's reading time has passed. GenerateText fills the string fields for the language in
 * lang.LangIndex, and SetCooldownTime turns each line's length into the delay before buttons react
 * or the release happens. After a closing line has been chosen, later clicks only repeat the
 * stored final sentence.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.AI;
using RootMotion.FinalIK;
public class NPC3Dials24 : MonoBehaviour
{
    //Referencias de Scripts
    public LangController lang;
    /// <summary>
    /// Shared player object. Its ray drives the crosshair state and Interactuando flags an active
    /// conversation. Its move, mouse, GirarCuerpo and GirarCamara are used to freeze, turn and
    /// later release the player.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only its clickOnce flag is read, in Interaction, to decide whether a click starts the tree
    /// or repeats the final line.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Shows each line spoken by this NPC, always passing HEXColor along with the text.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Holds the two answer buttons. Each middle dialog step installs the next pair of callbacks
    /// here and keeps the buttons disabled for cooldownTime seconds.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    //Referencias a componentes
    private LookAtIK lookik;
    /// <summary>
    /// Both lookik and anim are fetched in Start from this same GameObject. The head and body
    /// features need both components present.
    /// </summary>
    private Animator anim;
    //Variables de control
    public bool puedeInteractuar = false;
    /// <summary>
    /// Set by any of the four closing steps and never cleared in this class. After one full
    /// conversation, every later click shows finalDialogo instead of restarting the tree.
    /// </summary>
    public bool interaccionFinalizada = false;
    //Boolean para activar o no las animaciones
    public bool animarCuerpo = false;
    /// <summary>
    /// Enables the LookAtIK head tracking in StartInteraction and its fade-out in Liberar.
    /// </summary>
    public bool animarCabeza = false;
    /// <summary>
    /// Passed to NewDialog for every line of this NPC, including the repeated final line.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// Captured in StartInteraction before any turning starts. Liberar uses it to rotate back and
    /// to replay the clip that was running on layer 0.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Stays unset until a closing step copies final1x1, final1x2, final2x1 or final2x2 into it.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Written by SetCooldownTime and read straight afterwards by the Invoke that re-enables
    /// buttons or calls Liberar. Each step must therefore call SetCooldownTime before that Invoke.
    /// </summary>
    float cooldownTime;
    // Textos
    string introduccion;
    /// <summary>
    /// All text fields are filled by GenerateText. dialogoX lines are spoken by the NPC, respuestaX
    /// labels the button that leads to DialogoX with the same suffix, and finalX is what the NPC
    /// repeats after branch X is complete.
    /// </summary>
    string respuesta1;
    string respuesta2;
    string dialogo1;
    string respuesta1x1;
    string respuesta1x2;
    string dialogo1x1;
    string final1x1;
    string dialogo1x2;
    string final1x2;
    string dialogo2;
    string respuesta2x1;
    string respuesta2x2;
    string dialogo2x1;
    string final2x1;
    string dialogo2x2;
    string final2x2;
    /// <summary>
    /// Caches the components the conversation needs. Runs before Interaction can use them.
    /// </summary>
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }
    public void Interaction()
    {
        // Within this class, puedeInteractuar is cleared by StartInteraction and set again only by
        // PuedeInteractuar, two seconds after Liberar. Clicks during a conversation and during
        // that delay fall through to NoInteraccion.
        if (puedeInteractuar == true) //Lo primero en cargar
        {
            if (interaccionFinalizada == false) 
            {
                // The red crosshair is shown whether or not a click happens this call.
                master.ray.CrosshairRojo();
                if (input.clickOnce == true)
                {
                    StartInteraction();
                }
            }
            else
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce == true)
                {
                    // The finished branch opens no buttons, leaves puedeInteractuar true and does
                    // not set master.Interactuando. Each click only reprints the stored closing
                    // line.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
             
        }
        else   
        {
            // Reached whenever interaction is blocked, including the whole time a conversation
            // with this NPC is running.
            master.ray.NoInteraccion();
        }
    }
    /// <summary>
    /// Puts NPC and player into conversation mode, then hands control to Introduccion. The order
    /// below matters: the rotation and clip are saved before the body coroutine runs.
    /// </summary>
    public void StartInteraction()
    {
        // Both the stop flag and a zero velocity are set so the agent halts at once instead of
        // coasting. Liberar clears isStopped again.
        gameObject.GetComponent<NavMeshAgent>().isStopped = true;
        gameObject.GetComponent<NavMeshAgent>().velocity = Vector3.zero;
        // Interactuando stays true and the cursor stays unlocked until Liberar, which a closing
        // step schedules after its line's cooldown.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        //Rotar NPC y camara para ver a la Player
        var rot = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        // The player body and camera are turned toward the NPC's upper spine bone, found at the
        // path above, with a duration argument of 2.
        master.GirarCuerpo(rot, 2f);
        master.GirarCamara(rot, 2f);
        //Guardar rotacion original
        originalRotation = gameObject.transform.rotation;
        // Saved before the body coroutine starts, because StartCoroutine runs the first step at
        // once and already changes the rotation. Layer 0 must be playing at least one clip, or
        // indexing clips[0] throws.
        AnimatorClipInfo[] clips = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clips[0].clip.name;
        // With animarCuerpo, the NPC turns to face the player and switches to Idle1. Every later
        // dialog step then plays a random talk gesture, and Liberar undoes the turn and the clip.
        if (animarCuerpo == true)
        {
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if (animarCabeza == true)
        {
            // Aims LookAtIK at master.cabezaTalvator and ramps its weight up. LiberarCabeza ramps
            // it back down.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }
        // Cleared before Introduccion so Interaction ignores clicks for the whole conversation.
        puedeInteractuar = false;
        Introduccion();
    }
    /// <summary>
    /// Root of the dialog tree. It regenerates the texts, so the current language is used each time
    /// a conversation starts. It then offers respuesta1 and respuesta2 as buttons bound to Dialogo1
    /// and Dialogo2.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);
        
        // Must run before the Invoke below, which reads cooldownTime. For example, an introduction
        // of 90 characters or more gives 5 seconds before the buttons react.
        SetCooldownTime(introduccion);
        
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);

        // The buttons are filled first, then disabled, then re-enabled by method name after the
        // cooldown, so no choice can be taken until cooldownTime has elapsed. Invoke by name needs
        // a method called ActivarBotones on the decisiones component.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        // A random talk gesture accompanies each line only when animarCuerpo is set.
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Middle step reached from respuesta1. It follows the same pattern as Introduccion, with
    /// Dialogo1x1 and Dialogo1x2 as the next pair, labelled respuesta1x1 and respuesta1x2.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);

        SetCooldownTime(dialogo1);
        
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);

        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Closing step. Instead of new buttons it clears them, schedules Liberar after this line's
    /// cooldown, and stores final1x1 as the line Interaction repeats from then on.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);

        SetCooldownTime(dialogo1x1);

        // Unlike the middle steps, no ActivarBotones is scheduled here.
        decisiones.Limpiar();
        // Liberar runs on this component after cooldownTime seconds. For example, a line of 50 to
        // 89 characters gives 4 seconds.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }

        // Both values are set at once, but Interaction only acts on them after PuedeInteractuar
        // fires, 2 seconds after Liberar.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Closing step for respuesta1x2. It matches Dialogo1x1 except that it shows dialogo1x2 and
    /// stores final1x2.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);

        SetCooldownTime(dialogo1x2);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }

        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Middle step reached from respuesta2. It offers Dialogo2x1 and Dialogo2x2 with the labels
    /// respuesta2x1 and respuesta2x2.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);

        SetCooldownTime(dialogo2);

        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);

        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Closing step for respuesta2x1. It shows dialogo2x1, schedules Liberar and stores final2x1.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);

        SetCooldownTime(dialogo2x1);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }

        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Closing step for respuesta2x2. It shows dialogo2x2, schedules Liberar and stores final2x2.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);

        SetCooldownTime(dialogo2x2);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }

        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Ends the conversation. It returns cursor lock, movement and camera control to the player,
    /// undoes the NPC's turn, clip and head tracking when those were enabled, and resumes the
    /// NavMeshAgent. interaccionFinalizada is left set, so the NPC stays in the finished state.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if (animarCuerpo == true)
        {
            StartCoroutine(RegresarRotacion(originalRotation));
            // Play takes a state name, so the Animator needs a state named like the saved clip for
            // the NPC to return to it.
            anim.Play(originalAnimation);
        }
        if (animarCabeza == true)
        {
            StartCoroutine(LiberarCabeza());
        }

        // Interaction stays blocked for 2 more seconds, so a click right after release is ignored
        // while the rotation and head fade run.
        Invoke("PuedeInteractuar", 2f);
        gameObject.GetComponent<NavMeshAgent>().isStopped = false;
    }
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    public void HablarAnimacion()
    {
        // Unity's integer Random.Range excludes the upper bound, so random is 1 to 6.
        int random = Random.Range(1, 7);
        // Each case sets the Animator's Talk integer to the drawn value and schedules
        // ResetAnimacion 1.5 seconds later, so Talk goes back to 0 after the gesture.
        switch (random)
        {
            case 1:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Returns the Talk parameter to its resting value 0.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }
    /// <summary>
    /// Fades LookAtIK weight down by 2 per second, so from full weight it takes about half a
    /// second. The loop stops at the first frame the weight is no longer above 0.0001.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }
    /// <summary>
    /// Turns the whole NPC toward direccion on the horizontal plane by sliding a look point from
    /// the Frente child's position to the target.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0f;
        // Frente's position is read once, so it stays a fixed start point while the body turns.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The target takes the NPC's own height, so LookAt turns the NPC without tilting it up or
        // down.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion , i));
            // i grows by tiempo per second, so with tiempo 2 the turn takes about 0.5 seconds. The
            // loop ends before i reaches 1, leaving the last look point just short of the target.
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Points LookAtIK at direccion and raises its weight from 0 at tiempo per second. With tiempo
    /// 2 this takes about 0.5 seconds and ends just under full weight.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0f;
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0f;
        // Each frame lerps from the current rotation, not the starting one, with a growing factor.
        // The turn therefore eases in, and it ends close to rot rather than exactly on it.
        while (i < 0.9999f) //Rotar Mujer
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            // At 0.5 per second the return lasts about 2 seconds, four times the 0.5-second turn
            // toward the player.
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }
    /// <summary>
    /// Assigns the text fields for lang.LangIndex. Cases 0 to 9 each set the same seventeen fields,
    /// and any other index leaves them as they were, null if never filled.
    /// </summary>
    void GenerateText() //Coloca aqui los textos de forma mas odernada
    {
        switch (lang.LangIndex)
        {
            // Cases 1 to 9 repeat this layout: the introduction and its two answers, then for each
            // branch the NPC line, its two answers, and the closing lines with their final
            // repeats.
            case 0: //Español
                    //Textos Introduccion
                introduccion = "Mi hijo quiere divorciarse de su esposa, pero tienen unos hijos pequeños, quiero convencerlo que sigan junto por los niños...";
                respuesta1 = "¿Por que quiere divorciarse?";
                respuesta2 = "No deberias de interferir en la vida de tu hijo";
                //Textos respuesta NPC 1
                dialogo1 = "El dice que ella lo engaño, lo que esta mal, pero, deberian de pensar mas en los niños...";
                respuesta1x1 = "Tienes razon, intenta convencerlo de que sigan juntos";
                respuesta1x2 = "Tiene buenos motivos para divorciarse";
                //Textos Dialogo Final 1x1
                dialogo1x1 = "Por supuesto, eso estoy haciendo pero es muy complicado... De todos modos no me rendire, quiero que mis nietos tengan un padre y una madre....";
                final1x1 = "Gracias por tu opinion jovencita...";
                //Textos Dialogo Final 1x2
                dialogo1x2 = "Bueno, si los tiene... Pero podria afectar negativamente a mis nietos el crecer con padres separados... Por eso quiero que sigan juntos...";
                final1x2 = "Quiza si tenga razon en divorciarse... Pero los niños...";
                //Textos respuesta NPC 2
                dialogo2 = "No se trata de la vida de mi hijo, ¿Que hay de mis nietos? No quiero que crezcan en una familia rota y conflictiva...";
                respuesta2x1 = "Tienes razon, tus nietos son la prioridad";
                respuesta2x2 = "Tu hijo ya es un adulto independiente";
                //Textos Dialogo Final 2x1
                dialogo2x1 = "Por supuesto, eso estoy haciendo pero es muy complicado... De todos modos no me rendire, quiero que mis nietos tengan un padre y una madre....";
                final2x1 = "Gracias por tu opinion jovencita...";
                //Textos Dialogo Final 2x2
                dialogo2x2 = "Bueno, si, tienes razon... Me preocupan mucho mis nietos pero creo que al final no podre hacerlo cambiar de opinion...";
                final2x2 = "Quiza si tenga razon en divorciarse... Pero los niños...";
                break;
            case 1: //Ingles
                    //Textos Introduccion
                introduccion = "My son wants to divorce his wife, but they have small children, I want to convince him to stay together for the children ...";
                respuesta1 = "Why does he want to get divorced?";
                respuesta2 = "You shouldn't interfere in your son's life";
                //Textos respuesta NPC 1
                dialogo1 = "He says that she cheated on him, which is wrong, but, they should think more about the children...";
                respuesta1x1 = "You're right, he's trying to convince him to stay together";
                respuesta1x2 = "he has good reasons for divorce";
                //Textos Dialogo Final 1x1
                dialogo1x1 = "Of course, I'm doing that but it's very complicated... Anyway I won't give up, I want my grandchildren to have a father and a mother....";
                final1x1 = "Thank you for your opinion young lady...";
                //Textos Dialogo Final 1x2
                dialogo1x2 = "Well, if he has them... But growing up with separate parents could negatively affect my grandchildren... That's why I want them to stay together...";
                final1x2 = "Maybe if he is right to get divorced... But the children...";
                //Textos respuesta NPC 2
                dialogo2 = "This is not about my son's life, what about my grandchildren? I don't want them to grow up in a broken and conflictive family...";
                respuesta2x1 = "You're right, your grandchildren are the priority";
                respuesta2x2 = "Your child is already an independent adult";
                //Textos Dialogo Final 2x1
                dialogo2x1 = "Of course, I'm doing that but it's very complicated... Anyway I won't give up, I want my grandchildren to have a father and a mother....";
                final2x1 = "Thank you for your opinion young lady...";
                //Textos Dialogo Final 2x2
                dialogo2x2 = "Well, yes, you're right... I'm very worried about my grandchildren but I don't think I'll be able to change his mind in the end...";
                final2x2 = "Maybe if he is right to divorce... But the children...";
                break;
            case 2: //Portugues
                    //Textos Introduccion
                introduccion = "Meu filho quer se divorciar da esposa, mas eles têm filhos pequenos, quero convencê-lo a ficar junto por causa dos filhos...";
                respuesta1 = "Por que você quer se divorciar?";
                respuesta2 = "Você não deve interferir na vida de seu filho";
                //Textos respuesta NPC 1
                dialogo1 = "Ele diz que ela o traiu, o que é errado, mas, deveriam pensar mais nos filhos...";
                respuesta1x1 = "Você está certo, tente convencê-lo a ficar juntos";
                respuesta1x2 = "Você tem boas razões para o divórcio";
                //Textos Dialogo Final 1x1
                dialogo1x1 = "Claro que estou fazendo isso mas é muito complicado... Enfim não vou desistir, quero que meus netos tenham um pai e uma mãe....";
                final1x1 = "Obrigado pela sua opinião mocinha...";
                //Textos Dialogo Final 1x2
                dialogo1x2 = "Bem, sim... Mas crescer com pais separados pode afetar negativamente meus netos... É por isso que eu quero que eles fiquem juntos...";
                final1x2 = "Talvez se ele estiver certo em se divorciar... Mas os filhos...";
                //Textos respuesta NPC 2
                dialogo2 = "Não se trata da vida do meu filho, e dos meus netos? Não quero que eles cresçam em uma família desestruturada e conflituosa...";
                respuesta2x1 = "Você está certo, seus netos são a prioridade";
                respuesta2x2 = "Seu filho já é um adulto independente";
                //Textos Dialogo Final 2x1
                dialogo2x1 = "Claro que estou fazendo isso mas é muito complicado... Enfim não vou desistir, quero que meus netos tenham um pai e uma mãe....";
                final2x1 = "Obrigado pela sua opinião mocinha...";
                //Textos Dialogo Final 2x2
                dialogo2x2 = "Bem, sim, você está certo... Estou muito preocupado com meus netos, mas não acho que conseguirei fazê-lo mudar de ideia no final...";
                final2x2 = "Talvez se ele estiver certo em se divorciar... Mas os filhos...";
                break;
            case 3: //Italiano
                    //Textos Introduccion
                introduccion = "Mio figlio vuole divorziare dalla moglie, ma hanno figli piccoli, voglio convincerlo a restare insieme per i figli...";
                respuesta1 = "Perché vuole divorziare?";
                respuesta2 = "Non dovresti interferire nella vita di tuo figlio";
                //Textos respuesta NPC 1
                dialogo1 = "Dice che lei lo ha tradito, il che è sbagliato, ma dovrebbero pensare di più ai bambini...";
                respuesta1x1 = "Hai ragione, sta cercando di convincerlo a restare insieme";
                respuesta1x2 = "ha buone ragioni per divorziare";
                //Textos Dialogo Final 1x1
                dialogo1x1 = "Certo, lo sto facendo ma è molto complicato... Comunque non mi arrenderò, voglio che i miei nipoti abbiano un padre e una madre....";
                final1x1 = "Grazie per la tua opinione signorina...";
                //Textos Dialogo Final 1x2
                dialogo1x2 = "Beh, se li ha... Ma crescere con genitori separati potrebbe influire negativamente sui miei nipoti... Per questo voglio che stiano insieme...";
                final1x2 = "Forse se ha ragione divorzia... Ma i figli...";
                //Textos respuesta NPC 2
                dialogo2 = "Non si tratta della vita di mio figlio, ma dei miei nipoti? Non voglio che crescano in una famiglia distrutta e conflittuale...";
                respuesta2x1 = "Hai ragione, i tuoi nipoti sono la priorità";
                respuesta2x2 = "Tuo figlio è già un adulto indipendente";
                //Textos Dialogo Final 2x1
                dialogo2x1 = "Certo, lo sto facendo ma è molto complicato... Comunque non mi arrenderò, voglio che i miei nipoti abbiano un padre e una madre....";
                final2x1 = "Grazie per la tua opinione signorina...";
                //Textos Dialogo Final 2x2
                dialogo2x2 = "Beh, sì, hai ragione... sono molto preoccupato per i miei nipoti ma non credo che alla fine riuscirò a fargli cambiare idea...";
                final2x2 = "Forse se ha ragione divorzia... Ma i figli...";
                break;
            case 4: //Frances
                    //Textos Introduccion
                introduccion = "Mon fils veut divorcer de sa femme, mais ils ont des enfants en bas âge, je veux le convaincre de rester ensemble pour les enfants...";
                respuesta1 = "Pourquoi veut-il divorcer\u00A0?";
                respuesta2 = "Tu ne devrais pas t'immiscer dans la vie de ton fils";
                //Textos respuesta NPC 1
                dialogo1 = "Il dit qu'elle l'a trompé, ce qui est faux, mais ils devraient penser davantage aux enfants...";
                respuesta1x1 = "Tu as raison, il essaie de le convaincre de rester ensemble";
                respuesta1x2 = "il a de bonnes raisons de divorcer";
                //Textos Dialogo Final 1x1
                dialogo1x1 = "Bien sûr, je fais ça mais c'est très compliqué... De toute façon je ne lâcherai rien, je veux que mes petits-enfants aient un père et une mère....";
                final1x1 = "Merci pour votre avis jeune fille...";
                //Textos Dialogo Final 1x2
                dialogo1x2 = "Eh bien, s'il les a... Mais grandir avec des parents séparés pourrait affecter négativement mes petits-enfants... C'est pourquoi je veux qu'ils restent ensemble...";
                final1x2 = "Peut-être que s'il a raison de divorcer... Mais les enfants...";
                //Textos respuesta NPC 2
                dialogo2 = "Il ne s'agit pas de la vie de mon fils, qu'en est-il de mes petits-enfants ? Je ne veux pas qu'ils grandissent dans une famille brisée et conflictuelle...";
                respuesta2x1 = "Vous avez raison, vos petits-enfants sont la priorité";
                respuesta2x2 = "Votre enfant est déjà un adulte indépendant";
                //Textos Dialogo Final 2x1
                dialogo2x1 = "Bien sûr, je fais ça mais c'est très compliqué... De toute façon je n'abandonnerai pas, je veux que mes petits-enfants aient un père et une mère....";
                final2x1 = "Merci pour votre avis jeune fille...";
                //Textos Dialogo Final 2x2
                dialogo2x2 = "Eh bien, oui, tu as raison... Je suis très inquiet pour mes petits-enfants mais je ne pense pas pouvoir le faire changer d'avis à la fin...";
                final2x2 = "Peut-être que s'il a raison de divorcer... Mais les enfants...";
                break;
            case 5: //Aleman
                    //Textos Introduccion
                introduccion = "Mein Sohn will sich von seiner Frau scheiden lassen, aber sie haben kleine Kinder, ich will ihn überreden, wegen der Kinder zusammen zu bleiben ...";
                respuesta1 = "Warum will er sich scheiden lassen?";
                respuesta2 = "Sie sollten sich nicht in das Leben Ihres Sohnes einmischen";
                //Textos respuesta NPC 1
                dialogo1 = "Er sagt, dass sie ihn betrogen hat, was falsch ist, aber sie sollten mehr an die Kinder denken...";
                respuesta1x1 = "Du hast Recht, er versucht ihn davon zu überzeugen, zusammen zu bleiben";
                respuesta1x2 = "er hat gute Gründe für die Scheidung";
                //Textos Dialogo Final 1x1
                dialogo1x1 = "Natürlich mache ich das, aber es ist sehr kompliziert... Wie auch immer, ich werde nicht aufgeben, ich möchte, dass meine Enkelkinder einen Vater und eine Mutter haben...";
                final1x1 = "Danke für Ihre Meinung junge Dame...";
                //Textos Dialogo Final 1x2
                dialogo1x2 = "Nun, wenn er sie hat... Aber das Aufwachsen bei getrennten Eltern könnte sich negativ auf meine Enkel auswirken... Deshalb möchte ich, dass sie zusammenbleiben...";
                final1x2 = "Vielleicht, wenn er Recht hat, sich scheiden zu lassen... Aber die Kinder...";
                //Textos respuesta NPC 2
                dialogo2 = "Hier geht es nicht um das Leben meines Sohnes, was ist mit meinen Enkelkindern? Ich möchte nicht, dass sie in einer zerrütteten und konfliktreichen Familie aufwachsen...";
                respuesta2x1 = "Du hast recht, deine Enkel haben Priorität";
                respuesta2x2 = "Ihr Kind ist bereits ein unabhängiger Erwachsener";
                //Textos Dialogo Final 2x1
                dialogo2x1 = "Natürlich mache ich das, aber es ist sehr kompliziert... Wie auch immer, ich werde nicht aufgeben, ich möchte, dass meine Enkelkinder einen Vater und eine Mutter haben...";
                final2x1 = "Danke für Ihre Meinung junge Dame...";
                //Textos Dialogo Final 2x2
                dialogo2x2 = "Nun, ja, du hast Recht... Ich mache mir große Sorgen um meine Enkelkinder, aber ich glaube nicht, dass ich seine Meinung am Ende ändern kann...";
                final2x2 = "Vielleicht, wenn er Recht hat, sich scheiden zu lassen... Aber die Kinder...";
                break;
            case 6: //Ruso
                    //Textos Introduccion
                introduccion = "Мой сын хочет развестись с женой, но у них маленькие дети, я хочу убедить его остаться вместе ради детей...";
                respuesta1 = "Почему он хочет развестись?";
                respuesta2 = "Вы не должны вмешиваться в жизнь вашего сына";
                //Textos respuesta NPC 1
                dialogo1 = "Он говорит, что она изменила ему, что неправильно, но им следует больше думать о детях...";
                respuesta1x1 = "Вы правы, он пытается убедить его остаться вместе";
                respuesta1x2 = "у него есть веские причины для развода";
                //Textos Dialogo Final 1x1
                dialogo1x1 = "Конечно, я это делаю, но это очень сложно... В любом случае, я не сдамся, я хочу, чтобы у моих внуков были папа и мама....";
                final1x1 = "Спасибо за ваше мнение, юная леди...";
                //Textos Dialogo Final 1x2
                dialogo1x2 = "Ну, если они у него есть... Но взросление с отдельными родителями может негативно сказаться на моих внуках... Поэтому я хочу, чтобы они остались вместе...";
                final1x2 = "Возможно, если он прав на развод... Но дети...";
                //Textos respuesta NPC 2
                dialogo2 = "Это не про жизнь моего сына, а про внуков? Я не хочу, чтобы они росли в неполной и конфликтной семье...";
                respuesta2x1 = "Вы правы, ваши внуки в приоритете";
                respuesta2x2 = "Ваш ребенок уже стал самостоятельным взрослым";
                //Textos Dialogo Final 2x1
                dialogo2x1 = "Конечно, я это делаю, но это очень сложно... В любом случае, я не сдамся, я хочу, чтобы у моих внуков были папа и мама....";
                final2x1 = "Спасибо за ваше мнение, юная леди...";
                //Textos Dialogo Final 2x2
                dialogo2x2 = "Ну, да, вы правы... Я очень переживаю за своих внуков, но не думаю, что в конце концов смогу передумать...";
                final2x2 = "Возможно, если он прав на развод... Но дети...";
                break;
            case 7: //Chino Simplificado
                    //Textos Introduccion
                introduccion = "我儿子想和他老婆离婚，但是他们有小孩，我想说服他为了孩子继续在一起......";
                respuesta1 = "他为什么要离婚？";
                respuesta2 = "你不应该干涉你儿子的生活";
                //Textos respuesta NPC 1
                dialogo1 = "他说她背叛了他，这是不对的，但是，他们应该多为孩子着想......";
                respuesta1x1 = "你是对的，他正试图说服他继续在一起";
                respuesta1x2 = "他有很好的离婚理由";
                //Textos Dialogo Final 1x1
                dialogo1x1 = "当然，我正在做，但是很复杂...反正我不会放弃，我要我的孙子有爹有娘...";
                final1x1 = "谢谢小姐姐的意见...";
                //Textos Dialogo Final 1x2
                dialogo1x2 = "好吧，如果他有他们......但是与分开的父母一起长大会对我的孙子们产生负面影响......这就是为什么我希望他们在一起......";
                final1x2 = "也许如果他离婚是对的......但是孩子......";
                //Textos respuesta NPC 2
                dialogo2 = "这不是关于我儿子的生活，我的孙子们呢？我不希望他们在一个破碎和矛盾的家庭中长大......";
                respuesta2x1 = "你说得对，你的孙子是最重要的";
                respuesta2x2 = "你的孩子已经是一个独立的成年人了";
                //Textos Dialogo Final 2x1
                dialogo2x1 = "当然，我正在做，但是很复杂......反正我不会放弃，我要我的孙子们有爹有娘......";
                final2x1 = "谢谢小姐姐的意见...";
                //Textos Dialogo Final 2x2
                dialogo2x2 = "嗯，是的，你是对的......我很担心我的孙子，但我认为我最终无法改变他的想法......";
                final2x2 = "也许如果他离婚是对的......但是孩子......";
                break;
            case 8: //Japones
                    //Textos Introduccion
                introduccion = "私の息子は妻と離婚したいのですが、彼らには小さな子供がいます。子供のために一緒にいるよう説得したいのです...";
                respuesta1 = "なぜ彼は離婚したいのですか?";
                respuesta2 = "息子の人生に干渉するべきではありません";
                //Textos respuesta NPC 1
                dialogo1 = "彼は浮気をしたと言っていますが、それは間違っていますが、子供たちのことをもっと考えるべきです...";
                respuesta1x1 = "その通りです。彼は一緒にいるよう説得しようとしています";
                respuesta1x2 = "彼には離婚する正当な理由があります";
                //Textos Dialogo Final 1x1
                dialogo1x1 = "もちろん、私はそうしていますが、非常に複雑です..とにかく私はあきらめません.孫には父と母がいてほしい....";
                final1x1 = "お嬢様、ご意見ありがとうございます...";
                //Textos Dialogo Final 1x2
                dialogo1x2 = "まあ、彼が持っていれば...でも、両親が別々に育つと、孫に悪影響を与える可能性があります...だから、一緒にいてほしいのです...";
                final1x2 = "彼が離婚するのが正しければ…でも子供は…";
                //Textos respuesta NPC 2
                dialogo2 = "これは私の息子の人生ではありません。私の孫はどうですか?私は彼らが壊れて対立する家庭で育ってほしくありません...";
                respuesta2x1 = "その通りです。あなたの孫が優先されます";
                respuesta2x2 = "あなたの子供はすでに自立した大人です";
                //Textos Dialogo Final 2x1
                dialogo2x1 = "もちろん、私はそうしていますが、非常に複雑です... とにかくあきらめません。孫には父親と母親がいてほしい....";
                final2x1 = "お嬢様、ご意見ありがとうございます...";
                //Textos Dialogo Final 2x2
                dialogo2x2 = "そうです、その通りです... 私は孫のことをとても心配していますが、最終的に彼の考えを変えることはできないと思います...";
                final2x2 = "彼が離婚するのが正しいなら...でも子供は...";
                break;
            case 9: //Coreano
                    //Textos Introduccion
                introduccion = "내 아들은 아내와 이혼하고 싶어하지만 어린 자녀가 있습니다. 자녀를 위해 함께 지내도록 설득하고 싶습니다 ...";
                respuesta1 = "그는 왜 이혼을 원합니까?";
                respuesta2 = "당신은 당신의 아들의 삶에 간섭해서는 안됩니다";
                //Textos respuesta NPC 1
                dialogo1 = "그는 그녀가 바람을 피웠다고 합니다. 이는 잘못된 일이지만 아이들에 대해 더 생각해야 합니다...";
                respuesta1x1 = "네 말이 맞아, 그는 그가 함께 지내도록 설득하려고 노력하고 있어.";
                respuesta1x2 = "그는 이혼할 충분한 이유가 있습니다";
                //Textos Dialogo Final 1x1
                dialogo1x1 = "당연히 그렇게 하고 있지만 매우 복잡합니다. 어쨌든 포기하지 않고 손자에게 아버지와 어머니가 있었으면 합니다....";
                final1x1 = "귀하의 의견 감사합니다...";
                //Textos Dialogo Final 1x2
                dialogo1x2 = "글쎄요, 만약 그가 가지고 있다면... 하지만 부모님이 따로 있으면 제 손자들에게 부정적인 영향을 미칠 수 있습니다... 그래서 저는 그들이 함께 있기를 원합니다...";
                final1x2 = "그가 이혼하는 것이 맞다면... 하지만 아이들은...";
                //Textos respuesta NPC 2
                dialogo2 = "이것은 내 아들의 삶에 관한 것이 아닙니다. 내 손자는 어떻게 해야 합니까? 저는 그들이 깨지고 갈등하는 가정에서 자라는 것을 원하지 않습니다...";
                respuesta2x1 = "당신 말이 맞아요, 당신의 손주들이 우선입니다";
                respuesta2x2 = "귀하의 자녀는 이미 독립적인 성인입니다";
                //Textos Dialogo Final 2x1
                dialogo2x1 = "당연히 그렇게 하고 있지만 매우 복잡합니다... 어쨌든 포기하지 않고 손주들에게 아버지와 어머니가 있었으면 합니다....";
                final2x1 = "귀하의 의견 감사합니다 아가씨...";
                //Textos Dialogo Final 2x2
                dialogo2x2 = "글쎄, 그래, 네 말이 맞아... 내 손자들이 너무 걱정되지만 결국 그의 마음을 바꿀 수 없을 것 같아...";
                final2x2 = "그가 이혼하는 것이 맞다면... 하지만 아이들은...";
                break;
            // An unknown index falls here and no field changes.
            default:
                break;
        }
    }

    /// <summary>
    /// Maps a line's length to seconds of wait: under 30 characters gives 2, 30 to 49 gives 3, 50
    /// to 89 gives 4, and 90 or more gives 5. The four ranges do not overlap and together cover
    /// every length, so exactly one branch writes cooldownTime.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        // Length counts UTF-16 characters, so a Chinese, Japanese or Korean line usually has far
        // fewer characters than its Spanish version and gets a shorter wait. For example, a
        // 33-character line fails this test, matches the next one, and gets 3 seconds.
        if (texto.Length < 30) //[0,29]
        {
            cooldownTime = 2f;
        }
        if (texto.Length > 29 && texto.Length < 50) //[30,49]
        {
            cooldownTime = 3f;
        }
        if (texto.Length > 49 && texto.Length < 90) //[50,89]
        {
            cooldownTime = 4f;
        }
        // At exactly 90 characters only this test holds, giving 5 seconds.
        if (texto.Length > 89) // >= 90
        {
            cooldownTime = 5f;
        }
       
    }
}
