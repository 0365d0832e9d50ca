/*
 * Drives a two-level branching conversation with an NPC. A click starts it: the NPC halts its
 * NavMeshAgent, turns toward the player and can aim its head with LookAtIK, then shows an
 * introduction and two answer buttons. Each choice shows a reply and then either offers two more
 * answers or ends the talk, so four endings can be reached. All text is filled by GenerateText
 * from lang.LangIndex each time a talk starts. Button activation and the player's release wait for
 * a cooldown based on the length of the line just shown. After release, clicks only repeat the
 * chosen ending line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using UnityEngine.AI;
using UnityEngine.Events;

/// <summary>
/// A Unity component on the NPC's GameObject. Start expects a LookAtIK and an Animator there.
/// StartInteraction also reads a NavMeshAgent and a mixamorig bone path, and GirarCuerpo reads a
/// direct child named Frente.
/// </summary>
public class NPC3Dials10 : MonoBehaviour
{
    /// <summary>
    /// Read only in GenerateText, where LangIndex selects one of ten cases, 0 to 9.
    /// </summary>
    public LangController lang;

    /// <summary>
    /// Gives access to the player's crosshair raycast, body and camera turning, movement, mouse
    /// look and the Interactuando flag; none of these are null-checked.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read, as the trigger that starts the talk or repeats its ending.
    /// </summary>
    public InputManager input;

    /// <summary>
    /// Captured in StartInteraction before the body turn begins, and rotated back to by
    /// RegresarRotacion when Liberar runs.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the first clip playing on animator layer 0 when the talk starts. Liberar passes it
    /// to Animator.Play, which treats it as a state name.
    /// </summary>
    [HideInInspector] public string originalAnimation;

    /// <summary>
    /// Cached in Start. GirarCabeza and LiberarCabeza drive its solver target and IKPositionWeight.
    /// </summary>
    private LookAtIK lookik;
    /// <summary>
    /// Cached in Start and used for clip info, Play and the Talk integer parameter.
    /// </summary>
    private Animator anim;

    /// <summary>
    /// Shows each NPC line together with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Holds the two answer buttons. This class binds them with Nuevas2Decisiones, disables them,
    /// re-enables them through a delayed Invoke, and clears them with Limpiar at an ending.
    /// </summary>
    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// The closing line of whichever ending was reached. Once interaccionFinalizada is set,
    /// Interaction repeats it on later clicks.
    /// </summary>
    [HideInInspector] public string finalDialogo;

    /// <summary>
    /// Gate for Interaction. It is false from StartInteraction until the PuedeInteractuar call that
    /// Liberar schedules two seconds later. Before the first talk, its inspector value decides
    /// whether the NPC can be talked to at all.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by each ending dialog. Once true, a click shows finalDialogo instead of restarting the
    /// tree. No code in this class sets it back to false.
    /// </summary>
    public bool interaccionFinalizada;

    /// <summary>
    /// When true, the body turns toward the player, switches to Idle1, plays talk gestures, and
    /// gets its rotation and clip back on release.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true, the head is aimed at master.cabezaTalvator through LookAtIK and faded out on
    /// release.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged to every NewDialog call.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Seconds to wait. SetCooldownTime sets it from the line just shown, and the Invoke delay
    /// reads it right after.
    /// </summary>
    private float cooldownTime;

    /// <summary>
    /// Text of the tree, filled by GenerateText. The digits in a name give the path of choices:
    /// dialogo1x2 is the reply after answer 1 and then answer 2. The respuesta fields are button
    /// labels, and the final fields are lines repeated after the talk.
    /// </summary>
    string introduccion; string respuesta1; string respuesta2;
    string dialogo1; string respuesta1x1; string respuesta1x2;
    string dialogo1x1; string final1x1; string dialogo1x2; string final1x2;
    string dialogo2; string respuesta2x1; string respuesta2x2;
    string dialogo2x1; string final2x1; string dialogo2x2; string final2x2;

    /// <summary>
    /// Looks the components up once. StartInteraction and the head coroutines rely on Start having
    /// run first.
    /// </summary>
    void Start()
    {
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Decides what a click on the NPC does, based on two flags. While puedeInteractuar is false,
    /// only master.ray.NoInteraccion is called. Otherwise the crosshair switches via CrosshairRojo,
    /// and on input.clickOnce an unfinished NPC starts the full talk. A finished one only shows
    /// finalDialogo again, with no turning, cursor change or buttons.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            if (!interaccionFinalizada)
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    StartInteraction();
                }
            }
            else
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else
        {
            master.ray.NoInteraccion();
        }
    }


    /// <summary>
    /// Puts the NPC and the player into the conversation, then opens it with Introduccion.
    /// </summary>
    public void StartInteraction()
    {
        // Halts the agent and zeroes its velocity so the NPC stops at once instead of gliding on;
        // Liberar resumes it.
        this.gameObject.GetComponent<NavMeshAgent>().isStopped = true;
        this.gameObject.GetComponent<NavMeshAgent>().velocity = Vector3.zero;
        master.Interactuando = true;
        // The cursor is freed so the player can click the answer buttons; Liberar hides and locks
        // it again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // The player's body and camera are turned toward this bone transform, with 2 passed as the
        // speed argument. If the rig lacks this exact path, Find yields null.
        Transform personajeCabeza = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(personajeCabeza, 2);
        master.GirarCamara(personajeCabeza, 2);

        // The rotation is stored before the GirarCuerpo coroutine starts. StartCoroutine runs the
        // first step immediately, and that step already calls LookAt.
        originalRotation = this.gameObject.transform.rotation;
        // Index 0 assumes layer 0 has at least one clip playing; an empty array would throw here.
        AnimatorClipInfo[] currentClipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = currentClipInfo[0].clip.name;
        if (animarCuerpo){
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        } 
        // At speed 2, the head weight ramps up over about half a second.
        if (animarCabeza) StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        // Cleared here so Interaction stops starting talks. Until Liberar's delayed call restores
        // it, Interaction only calls NoInteraccion.
        puedeInteractuar = false;

        Introduccion();
    }

    /// <summary>
    /// Root of the tree. GenerateText runs first so every later step uses strings in the current
    /// language. The buttons are bound to Dialogo1 and Dialogo2 and labelled respuesta1 and
    /// respuesta2.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // Buttons are disabled right after being bound, then re-enabled by name through Invoke
        // once the cooldown passes. This way no answer can be picked before the line has been
        // shown for its full delay. An introduction of 100 characters gives a 5-second wait.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        // Only the body flag gates the talk gesture; the head flag has no effect on it.
        if (animarCuerpo) HablarAnimacion();
    }

    //De aqui en adelante son 6 voids concatenados segun las respuestas del jugador
    public void Dialogo1()
    {
        // Second level after answer 1. It shows dialogo1 and rebinds the same two buttons to the
        // endings Dialogo1x1 and Dialogo1x2, with the same disable-then-delayed-enable steps.
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo) HablarAnimacion();
    }

    /// <summary>
    /// Ending reached by answer 1 and then answer 1. Dialogo1x2, Dialogo2x1 and Dialogo2x2 repeat
    /// these steps with their own strings.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        // An ending offers no new choices. The buttons are cleared, and Liberar is scheduled after
        // the cooldown, so the last reply stays on screen before control returns to the player.
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) HablarAnimacion();
        // Records which ending was reached; from now on Interaction repeats this line instead of
        // starting over.
        finalDialogo = final1x1; interaccionFinalizada = true;
    }

    /// <summary>
    /// Ending reached by answer 1 and then answer 2; it ends like Dialogo1x1 but stores final1x2.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) HablarAnimacion();
        finalDialogo = final1x2; interaccionFinalizada = true;
    }
    /// <summary>
    /// Second level after answer 2, leading to Dialogo2x1 and Dialogo2x2.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo) HablarAnimacion();
    }

    /// <summary>
    /// Ending reached by answer 2 and then answer 1. In every language it stores final2x1, the only
    /// final line that differs from the other three.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) HablarAnimacion();
        finalDialogo = final2x1; interaccionFinalizada = true;
    }

    /// <summary>
    /// Ending reached by answer 2 and then answer 2; it stores final2x2.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) HablarAnimacion();
        finalDialogo = final2x2; interaccionFinalizada = true;
    }


    /// <summary>
    /// Ends the conversation and is reached only through the Invoke in an ending dialog. It gives
    /// movement, mouse look and a hidden, locked cursor back to the player. It undoes the NPC's
    /// turn and animation under the same flags used at the start, and resumes the NavMeshAgent.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if (animarCuerpo)
        {
            // Rotates back to the stored rotation over about two seconds while the stored clip
            // name is played again.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza) StartCoroutine(LiberarCabeza());
        // Until this delayed call runs, puedeInteractuar stays false, so the NPC cannot be clicked
        // again for two seconds after release.
        Invoke("PuedeInteractuar", 2f);
        this.gameObject.GetComponent<NavMeshAgent>().isStopped = false;
    }

    /// <summary>
    /// Target of the delayed Invoke in Liberar. Invoke finds the method by its string name, so
    /// renaming it breaks that call.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Picks a random talk gesture by setting the Animator integer Talk, then schedules
    /// ResetAnimacion to set it back to 0 after 1.5 seconds. Random.Range with integers excludes
    /// the upper bound, so talk is 1 to 6 and one of the six cases always matches.
    /// </summary>
    public void HablarAnimacion()
    {
        int talk = Random.Range(1, 7);
        switch (talk)
        {
            case 1:
                anim.SetInteger("Talk", talk);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", talk);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", talk);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", talk);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", talk);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", talk);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    /// <summary>
    /// Called by name through Invoke. It sets Talk back to 0, a value HablarAnimacion never picks.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }


    /// <summary>
    /// Lowers the LookAtIK weight by 2 per second, so from near 1 it takes about half a second. The
    /// loop ends once the weight is 0.0001 or less.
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
    /// Turns the NPC toward direccion over about 1/tiempo seconds, half a second for tiempo 2. Each
    /// frame it looks at a point blended from the Frente child's position, read once at the start,
    /// to the target's position set to the NPC's own height, which keeps the turn horizontal. At 60
    /// frames per second, i grows by about 0.033 per frame, so the loop runs about 30 frames.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        // Apuntar hacia la posicion de direccion
        float i = 0;
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            this.transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Points the LookAtIK solver at direccion and raises IKPositionWeight from 0 at tiempo per
    /// second. The last weight written is the final i below 0.9999, so the weight ends just under
    /// 1.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Blends the current rotation toward rot with a factor i that rises at 0.5 per second, so the
    /// loop lasts about two seconds. Each step starts from the rotation the previous step produced,
    /// so the approach speeds up: once i passes 0.5, at least half of the remaining angle is
    /// covered each frame.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while (i < 0.9999f)
        {
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    //todos los dialogos y respuestas de nuestro personaje de talvator
    void GenerateText()
    {
        // Fills every dialogue field for the language chosen by lang.LangIndex: 0 Spanish, 1
        // English, 2 Portuguese, 3 Italian, 4 French, 5 German, 6 Russian, 7 Simplified Chinese, 8
        // Japanese, 9 Korean. Each case sets the same seventeen strings. Any other index matches
        // no case, and the fields keep what they held before. It runs at every Introduccion, so a
        // language change takes effect at the next talk.
        switch (lang.LangIndex)
        {
            case 0: //espanol
                introduccion = "¿Que opinas de que hace poco removieron del cargo al alcalde de la ciudad por corrupcion?";
                respuesta1 = "La corrupcion esta mal y no debe ser tolerada";
                respuesta2 = "¿Sera por eso que lo removieron?";

                dialogo1 = "Tienes toda la razon, si en este pais condenaran a los corruptos mas seguido, estariamos mucho mejor, " +
                    "es una pena que Brasil tenga tanta corrupcion";
                respuesta1x1 = "Tienes razon, los corruptos son lo peor";

                dialogo1x1 = "Asi es, muchacha, me gusta como piensas, ojala mas personas pensaran como nosotros";
                final1x1 = "Recuerda, cero tolerancia contra los corruptos";

                respuesta1x2 = "El pais tambien tiene otros problemas";
                dialogo1x2 = "¿Te refieres al crimen? Por supuesto, en especial aqui en terminal 81 tenemos graves problemas " +
                    "con el crimen, pero no por eso debemos dejar de luchar contra la corrupcion";
                final1x2 = "Recuerda, cero tolerancia contra los corruptos";

                dialogo2 = "Ahora que lo mencionas, creo que tenia otros cargos, pero se los retiraron y al final solo lo " +
                    "condenaron por corrupcion, ¿Llegaste a ver cuales eran los otros cargos?";
                respuesta2x1 = "Quiza tenia que ver con el crimen";

                dialogo2x1 = "Eso seria el colmo, ¿Tan degenerado esta este pais? Hasta los politicos estan" +
                    " relacionados con los criminales...";
                final2x1 = "Que los politicos tengan relacion con grupos criminales es lo peor";

                respuesta2x2 = "No, no se nada de eso";
                dialogo2x2 = "Ya veo, de todos modos el simple hecho de ser condenado por corrupcion " +
                    "ya es de lo peor, espero que encierren a todos los politicos corruptos de este pais";
                final2x2 = "Recuerda, cero tolerancia contra los corruptos";

                break;
            case 1: //ingles
                introduccion = "What do you think about the fact that the mayor of the city was recently removed from office for corruption?";
                respuesta1 = "Corruption is wrong and should not be tolerated";
                respuesta2 = "Is that why they removed it?";

                dialogo1 = "You are absolutely right, if in this country they condemned the corrupt more often, " +
                    "we would be much better off, it is a pity that Brazil has so much corruption";
                respuesta1x1 = "You're right, the corrupt are the worst";

                dialogo1x1 = "That's right, girl, I like the way you think, I wish more people would think like us";
                final1x1 = "Remember, zero tolerance against the corrupt";

                respuesta1x2 = "The country also has other problems";
                dialogo1x2 = "Do you mean crime? Of course, especially here in Terminal 81 we have " +
                    "serious problems with crime, but that doesn't mean we should stop fighting corruption";
                final1x2 = "Remember, zero tolerance against the corrupt";

                dialogo2 = "Now that you mention it, I think he had other charges, but they were dropped and in the end he " +
                    "was only convicted of corruption, did you get to see what the other charges were?";
                respuesta2x1 = "Maybe it had to do with the crime";

                dialogo2x1 = "That would be the last straw, is this country so degenerate? Even the politicians are " +
                    "related to the criminals...";
                final2x1 = "That politicians have relations with criminal groups is the worst";

                respuesta2x2 = "No, I don't know anything about that";
                dialogo2x2 = "I see, anyway the simple fact of being convicted of corruption is already the worst, " +
                    "I hope they lock up all the corrupt politicians in this country";
                final2x2 = "Remember, zero tolerance against the corrupt";
                break;

            case 2: //portugues
                introduccion = "O que você acha do fato de o prefeito da cidade ter sido recentemente destituído do cargo por corrupção?";
                respuesta1 = "A corrupção é errada e não deve ser tolerada";
                respuesta2 = "É por isso que eles removeram?";

                dialogo1 = "Você tem toda razão, se neste país condenassem mais os corruptos, estaríamos muito melhor, " +
                    "é uma pena que o Brasil tenha tanta corrupção";
                respuesta1x1 = "Você está certo, os corruptos são os piores";

                dialogo1x1 = "Isso mesmo menina, gosto do jeito que você pensa, gostaria que mais pessoas pensassem como nós";
                final1x1 = "Lembre-se, tolerância zero contra corruptos";

                respuesta1x2 = "O país também tem outros problemas";
                dialogo1x2 = "Você quer dizer crime? Claro, especialmente aqui no terminal 81 temos sérios problemas com crimes, " +
                    "mas isso não significa que devemos parar de combater a corrupção";
                final1x2 = "Lembre-se, tolerância zero contra corruptos";

                dialogo2 = "Agora que você mencionou, acho que ele tinha outras acusações, mas elas foram retiradas e no final " +
                    "ele só foi condenado por corrupção, você conseguiu ver quais eram as outras acusações?";
                respuesta2x1 = "Talvez tenha a ver com o crime";

                dialogo2x1 = "Isso seria a gota d'água, este país é tão degenerado? Até os políticos são" +
                    " parentes dos criminosos...";
                final2x1 = "Que os políticos tenham relações com grupos criminosos é o pior";

                respuesta2x2 = "Não, não sei nada sobre isso";
                dialogo2x2 = "Entendo, enfim, o simples fato de ser condenado por corrupção já é o pior, " +
                    "espero que prendam todos os políticos corruptos desse país";
                final2x2 = "Lembre-se, tolerância zero contra corruptos";
                break;
            case 3: //italiano
                introduccion = "Cosa ne pensi del fatto che il sindaco della città sia stato recentemente rimosso dall'incarico per corruzione?";
                respuesta1 = "La corruzione è sbagliata e non dovrebbe essere tollerata";
                respuesta2 = "È per questo che l'hanno rimosso?";

                dialogo1 = "Hai perfettamente ragione, se in questo paese condannassero più spesso i corrotti, staremmo molto meglio, " +
                    "peccato che il Brasile abbia tanta corruzione";
                respuesta1x1 = "Hai ragione, i corrotti sono i peggiori";

                dialogo1x1 = "Esatto, ragazza, mi piace il tuo modo di pensare, vorrei che più persone pensassero come noi";
                final1x1 = "Ricorda, tolleranza zero contro i corrotti";

                respuesta1x2 = "Il Paese ha anche altri problemi";
                dialogo1x2 = "Vuoi dire criminalità? Certo, soprattutto qui al Terminal 81 abbiamo seri " +
                    "problemi con la criminalità, ma questo non significa che dobbiamo smettere di combattere la corruzione";
                final1x2 = "Ricorda, tolleranza zero contro i corrotti";

                dialogo2 = "Adesso che me lo dici, credo che avesse altre accuse, ma sono state ritirate e alla fine è stato " +
                    "condannato solo per corruzione, hai visto quali erano le altre accuse?";
                respuesta2x1 = "Forse aveva a che fare con il delitto";

                dialogo2x1 = "Sarebbe l'ultima goccia, questo paese è così degenerato? Anche i politici sono " +
                    "imparentati con i criminali...";
                final2x1 = "Che i politici abbiano rapporti con gruppi criminali è il peggio";

                respuesta2x2 = "No, non ne so niente";
                dialogo2x2 = "Capisco, comunque il solo fatto di essere condannato per corruzione è già il peggio, " +
                    "spero che rinchiudano tutti i politici corrotti di questo paese";
                final2x2 = "Ricorda, tolleranza zero contro i corrotti";

                break;
            case 4: //frances
                introduccion = "Que pensez-vous du fait que le maire de la ville a été récemment démis de ses fonctions pour corruption\u00A0?";
                respuesta1 = "La corruption est mauvaise et ne doit pas être tolérée";
                respuesta2 = "C'est pour ça qu'ils l'ont supprimé ?";

                dialogo1 = "Vous avez tout à fait raison, si dans ce pays on condamnait plus souvent les corrompus, " +
                    "nous serions bien mieux lotis, c'est dommage que le Brésil ait autant de corruption";
                respuesta1x1 = "Vous avez raison, les corrompus sont les pires";

                dialogo1x1 = "C'est vrai, ma fille, j'aime ta façon de penser, j'aimerais que plus de gens pensent comme nous";
                final1x1 = "N'oubliez pas, tolérance zéro contre les corrompus";

                respuesta1x2 = "Le pays a aussi d'autres problèmes";
                dialogo1x2 = "Voulez-vous dire crime\u00A0? Bien sûr, surtout ici au Terminal 81, nous avons de sérieux problèmes avec " +
                    "le crime, mais cela ne signifie pas que nous devons arrêter de lutter contre la corruption";
                final1x2 = "N'oubliez pas, tolérance zéro contre les corrompus";

                dialogo2 = "Maintenant que vous le mentionnez, je pense qu'il avait d'autres accusations, mais elles ont été " +
                    "abandonnées et finalement il n'a été reconnu coupable que de corruption, avez-vous pu " +
                    "voir quelles étaient les autres accusations\u00A0?";
                respuesta2x1 = "Peut-être que cela a à voir avec le crime";

                dialogo2x1 = "Ce serait la goutte d'eau, ce pays est-il si dégénéré\u00A0? Même les politiciens sont liés " +
                    "aux criminels...";
                final2x1 = "Que les politiciens aient des relations avec des groupes criminels est le pire";

                respuesta2x2 = "Non, je n'en sais rien";
                dialogo2x2 = "Je vois, de toute façon le simple fait d'être condamné pour corruption " +
                    "est déjà le pire, j'espère qu'ils enferment tous les politiciens corrompus de ce pays";
                final2x2 = "N'oubliez pas, tolérance zéro contre les corrompus";

                break;
            case 5: //aleman
                introduccion = "Was halten Sie davon, dass der Bürgermeister der Stadt kürzlich wegen Korruption seines Amtes enthoben wurde?";
                respuesta1 = "Korruption ist falsch und sollte nicht toleriert werden";
                respuesta2 = "Haben sie es deshalb entfernt?";

                dialogo1 = "Du hast absolut Recht, wenn in diesem Land die Korrupten öfter verurteilt würden, " +
                    "wären wir viel besser dran, es ist schade, dass es in Brasilien so viel Korruption gibt";
                respuesta1x1 = "Du hast Recht, die Korrupten sind die Schlimmsten";

                dialogo1x1 = "Das stimmt, Mädchen, ich mag deine Art zu denken, ich wünschte, mehr Leute würden so denken wie wir";
                final1x1 = "Denken Sie daran, Nulltoleranz gegenüber den Korrupten";

                respuesta1x2 = "Das Land hat auch andere Probleme";
                dialogo1x2 = "Meinen Sie Kriminalität? Natürlich haben wir besonders hier im Terminal 81 ernsthafte " +
                    "Probleme mit Kriminalität, aber das heißt nicht, dass wir die Korruptionsbekämpfung einstellen sollten";
                final1x2 = "Denken Sie daran, Nulltoleranz gegenüber den Korrupten";

                dialogo2 = "Jetzt, wo Sie es erwähnen, ich glaube, er hatte andere Anklagepunkte, aber sie wurden fallen gelassen " +
                    "und am Ende wurde er nur wegen Korruption verurteilt, haben Sie gesehen, was die anderen Anklagepunkte waren?";
                respuesta2x1 = "Vielleicht hatte es mit dem Verbrechen zu tun";

                dialogo2x1 = "Das wäre der letzte Strohhalm, ist dieses Land so degeneriert? Sogar die Politiker " +
                    "sind mit den Kriminellen verwandt...";
                final2x1 = "Dass Politiker Beziehungen zu kriminellen Gruppen haben, ist das Schlimmste";

                respuesta2x2 = "Nein, davon weiß ich nichts";
                dialogo2x2 = "Ich verstehe, sowieso die einfache Tatsache, wegen Korruption verurteilt zu werden, " +
                    "ist schon das Schlimmste, ich hoffe, sie sperren alle korrupten Politiker in diesem Land ein";
                final2x2 = "Denken Sie daran, Nulltoleranz gegenüber den Korrupten";
                break;
                
            case 6: //ruso
                introduccion = "Что вы думаете о том, что мэр города недавно был отстранен от должности за коррупцию?";
                respuesta1 = "Коррупция недопустима и недопустима";
                respuesta2 = "Поэтому они его удалили?";

                dialogo1 = "Вы абсолютно правы, если бы в этой стране чаще осуждали коррупционеров, " +
                    "нам было бы гораздо лучше, жаль, что в Бразилии так много коррупции";
                respuesta1x1 = "Вы правы, испорченные хуже всех";

                dialogo1x1 = "Правильно, девочка, мне нравится, как ты думаешь, я хочу, чтобы больше людей думали так, как мы";
                final1x1 = "Помните, нулевая терпимость к коррупции";

                respuesta1x2 = "В стране есть и другие проблемы";
                dialogo1x2 = "Вы имеете в виду преступность? Конечно, особенно здесь, в Терминале 81, у нас серьезные " +
                    "проблемы с преступностью, но это не значит, что мы должны прекратить бороться с коррупцией";
                final1x2 = "Помните, нулевая терпимость к коррупции";

                dialogo2 = "Теперь, когда вы упомянули об этом, я думаю, что у него были и другие обвинения, но они были " +
                    "сняты, и в конце концов он был признан виновным только в коррупции, вы видели, какие были другие обвинения?";
                respuesta2x1 = "Возможно, это связано с преступлением";

                dialogo2x1 = "Это было бы последней каплей, неужели страна такая дегенеративная? Даже политики " +
                    "связаны с преступниками...";
                final2x1 = "Хуже всего то, что политики имеют отношения с криминальными группировками";

                respuesta2x2 = "Нет, я ничего об этом не знаю";
                dialogo2x2 = "Понимаю, в любом случае, сам факт осуждения за коррупцию - это уже самое страшное, " +
                    "надеюсь, в этой стране посадят всех коррумпированных политиков";
                final2x2 = "Помните, нулевая терпимость к коррупции";

                break;

            case 7: //chino simple

                // SetCooldownTime counts string Length, so lines in Chinese, Japanese and Korean
                // get shorter waits than the same lines elsewhere. The Chinese dialogo1x1 has 29
                // characters and gets 2 seconds, while the English one, about 84 characters, gets
                // 4.
                introduccion = "您如何看待该市市长最近因腐败被免职这一事实？";
                respuesta1 = "腐败是错误的，不应被容忍";
                respuesta2 = "这就是他们删除它的原因吗？";

                dialogo1 = "你是对的，如果在这个国家他们更多地谴责腐败，我们会过得更好，可惜巴西有这么多腐败";
                respuesta1x1 = "你是对的，腐败是最糟糕的";

                dialogo1x1 = "没错，姑娘，我喜欢你的想法，我希望更多的人能像我们一样思考";
                final1x1 = "记住，对腐败零容忍";

                respuesta1x2 = "这个国家还有其他问题";
                dialogo1x2 = "你是说犯罪吗？当然，尤其是在 81 号航站楼，我们的犯罪问题很严重，但这并不意味着我们应该停止打击腐败";
                final1x2 = "记住，对腐败零容忍";

                dialogo2 = "既然你提到了，我认为他还有其他指控，但这些指控被撤销，最后他只被判犯有贪污罪，你有没有看看其他指控是什么？";
                respuesta2x1 = "也许与犯罪有关";

                dialogo2x1 = "那将是最后一根稻草，这个国家如此堕落吗？连政客都与罪犯有关......";
                final2x1 = "政客与犯罪集团有关系是最糟糕的";

                respuesta2x2 = "不，我对此一无所知";
                dialogo2x2 = "我明白了，无论如何被判腐败罪这个简单的事实已经是最糟糕的了，我希望他们能把这个国家所有的腐败政客都关起来";
                final2x2 = "记住，对腐败零容忍";
                break;

            case 8: //japones

                introduccion = "最近、市長が汚職で罷免されたという事実についてどう思いますか?";
                respuesta1 = "腐敗は悪であり、容認されるべきではありません";
                respuesta2 = "それが削除された理由ですか?";

                dialogo1 = "あなたの言う通りです。もしこの国で腐敗者をもっと頻繁に非難すれば、私たちの生活はずっと良くなるでしょう。ブラジルに腐敗が多いのは残念です";
                respuesta1x1 = "その通りです。腐敗者は最悪です";

                dialogo1x1 = "そうです、女の子、私はあなたの考え方が好きです。もっと多くの人が私たちのように考えてくれることを願っています";
                final1x1 = "覚えておいてください、腐敗に対するゼロトレランス";

                respuesta1x2 = "この国には他にも問題があります";
                dialogo1x2 = "犯罪のことですか? もちろん、特にここターミナル 81 では深刻な犯罪問題が発生していますが、だからといって汚職との戦いをやめるべきだという意味ではありません";
                final1x2 = "覚えておいてください、腐敗に対するゼロトレランス";

                dialogo2 = "そういえば、彼には別の罪状があったと思いますが、それらは取り下げられ、最終的に彼は汚職で有罪判決を受けただけです。他の罪状は何だったのかわかりましたか?";
                respuesta2x1 = "犯罪に関係している可能性があります";

                dialogo2x1 = "それは最後の藁になるでしょう。この国はそんなに退化していますか?政治家でさえ犯罪者と関係があります...";
                final2x1 = "政治家が犯罪グループと関係を持つことは最悪です";

                respuesta2x2 = "いいえ、それについては何も知りません";
                dialogo2x2 = "わかりました。ともかく、汚職で有罪判決を受けたという単純な事実はすでに最悪です。この国のすべての汚職政治家を逮捕してほしいと願っています";
                final2x2 = "覚えておいてください、腐敗に対するゼロトレランス";
                break;

            case 9: //coreano

                introduccion = "시 시장이 최근 부패로 인해 해임되었다는 사실에 대해 어떻게 생각하십니까?";
                respuesta1 = "부패는 잘못된 것이며 용인되어서는 안됩니다";
                respuesta2 = "그래서 제거했습니까?";

                dialogo1 = "당신이 절대적으로 옳습니다. 이 나라에서 그들이 부패한 사람들을 더 자주 비난한다면 우리는 훨씬 더 나아질 것입니다. 브라질이 너무 많은 부패를 가지고 있다는 것은 유감입니다.";
                respuesta1x1 = "네 말이 맞아, 부패한 놈이 제일 나빠";

                dialogo1x1 = "맞아요, 아가씨, 당신의 생각이 마음에 들어요. 더 많은 사람들이 우리처럼 생각했으면 좋겠어요.";
                final1x1 = "기억하세요, 부패에 대한 무관용";

                respuesta1x2 = "국가에도 다른 문제가 있습니다.";
                dialogo1x2 = "범죄를 의미합니까? 물론, 특히 여기 터미널 81에는 심각한 범죄 문제가 있지만 그렇다고 해서 부패와의 싸움을 중단해야 한다는 의미는 아닙니다.";
                final1x2 = "기억하세요, 부패에 대한 무관용";

                dialogo2 = "말씀하시니 다른 혐의가 있었던 것 같은데 기각되었고 결국 부패 혐의만 선고받았습니다. 다른 혐의가 무엇인지 확인하셨나요?";
                respuesta2x1 = "아마도 범죄와 관련이 있었을 것입니다.";

                dialogo2x1 = "마지막 지푸라기야, 이 나라가 이렇게 타락한 것인가? 정치인들도 범죄자들과 관련이 있다니...";
                final2x1 = "정치인이 범죄 집단과 관계를 맺는 것은 최악";

                respuesta2x2 = "아니요, 그것에 대해 아무것도 모릅니다";
                dialogo2x2 = "어쨌든 부패 혐의로 유죄 판결을 받았다는 단순한 사실 자체가 이미 최악입니다. 이 나라의 모든 부패한 정치인들을 가두길 바랍니다.";
                final2x2 = "기억하세요, 부패에 대한 무관용";
                break;
        }
    }

    /// <summary>
    /// Maps a line's length to a wait in seconds: under 30 gives 2, 30 to 49 gives 3, 50 to 89
    /// gives 4, and 90 or more gives 5. The four ranges meet with no gap or overlap, so exactly one
    /// assignment runs. Length counts UTF-16 code units, not words. For example, a 45-character
    /// line gets 3 seconds, and the English introduction, over 100 characters, gets 5.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        if (texto.Length < 30) cooldownTime = 2;
        if (texto.Length > 29 && texto.Length < 50) cooldownTime = 3;
        if (texto.Length > 49 && texto.Length < 90) cooldownTime = 4;
        if (texto.Length > 89) cooldownTime = 5;
    }

}
