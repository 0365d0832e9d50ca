/*
 * Runs a branching conversation for a walking NPC. A click handled by Interaction halts the NPC's
 * NavMeshAgent and unlocks the cursor. It can also turn the NPC's body and head toward the player,
 * then shows an opening line. GenerateText fills every line for the current language. Each step
 * then shows one line on dialogScript, sets a reading delay from its length with SetCooldownTime,
 * and passes two callbacks with labels to decisiones, whose buttons come back only after that
 * delay. The tree is two levels deep with four ending methods; each stores a closing remark, marks
 * the talk finished and schedules Liberar to undo the freeze, the cursor change and the turns.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.Events;
using UnityEngine.UI;

using RootMotion.FinalIK;

/// <summary>
/// Needs a LookAtIK, an Animator and a NavMeshAgent on the same GameObject. It also needs a child
/// named Frente and the spine bone path used in StartInteraction, because these are looked up by
/// type or by name at run time.
/// </summary>
public class NPC3Dials5 : MonoBehaviour
{
    /// <summary>
    /// Only LangIndex is read, once per conversation, inside GenerateText; the values 0 to 9 select
    /// a language block.
    /// </summary>
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    /// <summary>
    /// Receives the two choice callbacks and their labels at each non-ending step. Its
    /// ActivarBotones is called by name through Invoke, so renaming that method there would break
    /// the call without a compile error.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Cached in Start; GirarCabeza and LiberarCabeza drive its solver's target and weight.
    /// </summary>
    LookAtIK lookik;
    Animator anim;
    /// <summary>
    /// Gate read by Interaction. StartInteraction clears it so clicks during the conversation are
    /// ignored, and PuedeInteractuar sets it again 2 s after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by each ending method. Once true, a click shows finalDialogo instead of starting the
    /// conversation again.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// When true, the NPC turns its body, plays Idle1 and the random talk animations, and turns
    /// back in Liberar.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true, the LookAtIK weight is ramped up toward the player's head at the start and back
    /// down in Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged with every line sent to dialogScript.
    /// </summary>
    public string HEXColor;
    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;
    /// <summary>
    /// Delay in seconds before the buttons come back or Liberar runs. SetCooldownTime writes it
    /// right before each use, so it always matches the line just shown.
    /// </summary>
    float cooldownTime;

    /// <summary>
    /// Text for the whole tree: introduccion with labels respuesta1 and respuesta2 leads to
    /// dialogo1 or dialogo2. Each of those has two labels leading to an ending line (dialogoNxM)
    /// and its closing remark (finalNxM). GenerateText writes all of them.
    /// </summary>
    string introduccion, 
           respuesta1, respuesta2, dialogo1, respuesta1x1, respuesta1x2, dialogo1x1, final1x1, dialogo1x2, final1x2,
           dialogo2, respuesta2x1, respuesta2x2, dialogo2x1, final2x1, dialogo2x2, final2x2;

    /// <summary>
    /// Components are fetched once here, so they must already be on this GameObject when Start
    /// runs.
    /// </summary>
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Three states: blocked (puedeInteractuar false) shows the no-interaction cursor; fresh shows
    /// the red crosshair and starts the talk on a click; finished shows the red crosshair and
    /// repeats finalDialogo on a click. A click counts only if input.clickOnce is true during this
    /// call.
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
                    // GenerateText is not called on this path, so the remark stays in the language
                    // that was active when the conversation ran.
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
    /// Order matters here. The agent is halted, the master flagged and the cursor freed before any
    /// turning. The NPC's rotation is saved before its own coroutine changes it, and the layer 0
    /// clip is read before Idle1 replaces it.
    /// </summary>
    public void StartInteraction()
    {
        gameObject.GetComponent<NavMeshAgent>().isStopped = true;
        // The velocity is zeroed as well, so no leftover motion remains after the halt.
        gameObject.GetComponent<NavMeshAgent>().velocity = Vector3.zero;
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Rotar cuerpo y camara
        Transform position = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        // position is the upper spine bone found by the rig path above. Transform.Find returns
        // null when the path does not match, and that null would be passed to both master calls.
        master.GirarCuerpo(position, 2);
        master.GirarCamara(position, 2);

        originalRotation = gameObject.transform.rotation;

        // Requires a clip playing on layer 0; an empty array would make info[0] throw.
        AnimatorClipInfo[] info = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = info[0].clip.name;

        // Rotar cuerpo NPC
        if (animarCuerpo)
        {
            // The second argument is a rate, not a duration. Progress grows by deltaTime × 2 per
            // frame, so the turn ends after about 0.5 s; at 60 fps that is about 0.033 per frame,
            // roughly 30 frames.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            // Switches straight to Idle1; Liberar plays originalAnimation to undo this.
            anim.Play("Idle1");
        }
        // Rotar cabeza NPC
        if (animarCabeza)
        {
            // Same 0.5 s ramp, aiming the LookAtIK at master.cabezaTalvator.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        // Cleared before the first line is shown, so clicks during the conversation fall into
        // Interaction's no-interaction branch.
        puedeInteractuar = false;

        // Dialogo
        Introduccion();
    }

    /// <summary>
    /// First node and the only place GenerateText runs, so a language change takes effect only when
    /// a new conversation starts.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // The two choices route to Dialogo1 and Dialogo2, labelled respuesta1 and respuesta2.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // Buttons are disabled at once and re-enabled by name on decisiones after cooldownTime.
        // This gives 2 to 5 s of reading time depending on the length of introduccion.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Second-level node for the first opening choice. It follows the same steps as Introduccion,
    /// but its choices lead to the Dialogo1x1 and Dialogo1x2 endings.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Ending node with no new choices. The buttons are cleared and disabled, and Liberar on this
    /// component is scheduled after the reading delay in place of ActivarBotones.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        // The remark is stored here, so the next click that Interaction handles in the finished
        // state shows it.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Ending reached through the second choice of Dialogo1; it does the same as Dialogo1x1 with
    /// its own lines.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Counterpart of Dialogo1 for the second opening choice, leading to Dialogo2x1 and Dialogo2x2.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Ending for the first choice under Dialogo2; same steps as the other endings.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Ending for the second choice under Dialogo2; same steps as the other endings.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }

    
    /// <summary>
    /// Undoes StartInteraction: the master flag, cursor lock, movement and camera flags are
    /// restored, then any body or head turn is reversed. It runs only through Invoke from an ending
    /// node, at least 2 s after the last line, by which time the 0.5 s turns from StartInteraction
    /// have finished.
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
            // The rotation eases back over about 2 s, while Play switches the animation at once.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            // From a weight near 1, this fades the head aim out in about 0.5 s.
            StartCoroutine(LiberarCabeza());
        }
        
        // puedeInteractuar stays false for 2 s after release, so clicks in that window show the
        // no-interaction state.
        Invoke("PuedeInteractuar", 2f);
        // Navigation resumes at once, while RegresarRotacion may still be turning the NPC.
        gameObject.GetComponent<NavMeshAgent>().isStopped = false;
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Random.Range with int bounds excludes the maximum, so number is 1 to 6 and every value hits
    /// a case. Each case writes it to the Talk parameter and schedules ResetAnimacion 1.5 s later.
    /// Calls less than 1.5 s apart each schedule their own reset, so the earlier reset also clears
    /// the newer value.
    /// </summary>
    public void HablarAnimacion()
    {
        int number = Random.Range(1, 7);

        switch (number)
        {
            case 1:
                anim.SetInteger("Talk", number);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", number);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", number);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", number);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", number);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", number);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    /// <summary>
    /// Invoked by name from HablarAnimacion; sets Talk back to 0.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the weight by 2 per second, once per frame, until it is at or below 0.0001. From a
    /// weight just under 1 this takes about 0.5 s, and the last step can land slightly below the
    /// threshold.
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
    /// Frente is read once, so the look point moves in a straight line from that fixed point to the
    /// target. The target is moved to the NPC's own height, which keeps the turn level. LookAt is
    /// applied each frame to the interpolated point. The loop stops before i reaches 0.9999, so the
    /// last frame aims at a point just short of the target.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            gameObject.transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// The for initializer sets the IK target once, then each frame the weight is set to i. The
    /// last weight written is the last i below 0.9999, so the weight ends just under 1 after about
    /// 0.5 s at rate 2.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        for (lookik.solver.target = direccion; i < 0.9999f; i += Time.deltaTime * tiempo)
        {
            lookik.solver.IKPositionWeight = i;
            yield return null;
        }
    }

    /// <summary>
    /// Each frame, Lerp starts from the current rotation with a growing t, so the NPC closes the
    /// gap faster as i rises. At 0.5 per second, i needs about 2 s to reach 0.9999. Once i is near
    /// 1, a single frame already lands almost exactly on rot.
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

    /// <summary>
    /// Fills the dialogue fields for lang.LangIndex, cases 0 to 9. Any other index matches no case
    /// and leaves the fields as they were, which is null before the first successful call.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                // Each case assigns the same set of fields, so a new language needs a case that
                // writes every one of them, or the missing ones keep text from an earlier
                // language.
                introduccion = "Oye muchacha, ten mucho cuidado por favor, mi hermana desaparecio hace 2 meses y todavia no sabemos de ella, hay " +
                "muchos peligros hoy en dia";
                respuesta1 = "¿Tu hermana desaparecio?";
                respuesta2 = "¿Peligros como cuales?";

                dialogo1 = "Asi es, todavia estamos buscandola, casi todos los dias vamos a la delegacia para saber si saben algo... Ella era morena, de " +
                    "tu estatatura, y tenia el pelo corto, si sabes algo, por favor dime";
                respuesta1x1 = "¿Que les dicen en la delegacia?";
                dialogo1x1 = "Siempre la misma estupidez, estan todavia investigando, y debemos ser pacientes... ¿Cuando tendremos noticias de mi hermana?";
                final1x1 = "Recuerda, chica morena, de tu estatura, y tiene pelo corto";
                respuesta1x2 = "Morena, pelo corto, si se algo te dire";
                dialogo1x2 = "Muchas gracias, te lo agradezco mucho, pero tu cuidate mucho por favor, no queremos que mas personas pasen por esto";
                final1x2 = "Ve a casa, ten mucho cuidado, piensa en tu familia";

                dialogo2 = "Mi hermana y otras muchachas jovenes han estado desapareciendo ultimamente... Como si los habitantes de este barrio " +
                    "no teniamos suficiente con la delicuencia";
                respuesta2x1 = "¿Jovenes han estado desapareciendo?";
                dialogo2x1 = "Asi es, ya te mencione el caso de mi hermana, por cierto, si sabes algo puedes decirme, su nombre era Maria, era morena, de " +
                    "tu misma estatura, y tenia el pelo corto";
                final2x1 = "Recuerda, chica morena, de tu estatura, y tiene pelo corto";
                respuesta2x2 = "¿Antes habia delincuencia?";
                dialogo2x2 = "Oh si, siempre ha habido, pero antes era solo crimenes menores como robos, poco a poco empeoro, despues los asesinatos... " +
                    "Y ahora secuestros, es lo peor...";
                final2x2 = "Me pregunto si algun dia las cosas volveran a ser como antes...";
                break;
            case 1:
                introduccion = "Hey girl, please be very careful, my sister disappeared 2 months ago and we still don't know about her, there are " +
                "many dangers nowadays";
                respuesta1 = "Did your sister disappear?";
                respuesta2 = "Dangers like what?";

                dialogo1 = "That's right, we're still looking for her, almost every day we go to the delegacy to find out if they know anything... " +
                    "She was brown, about your height, and she had short hair, if you know anything, please tell me";
                respuesta1x1 = "What do they tell you in the delegation?";
                dialogo1x1 = "Always the same stupidity, they are still investigating, and we must be patient... When will we hear from my sister?";
                final1x1 = "Remember, brown girl, about your height, and she has short hair";
                respuesta1x2 = "Brunette, short hair, if I know something I'll tell you";
                dialogo1x2 = "Thank you very much, I really appreciate it, but please take care of yourself, we don't want more people to go through this";
                final1x2 = "Go home, be very careful, think of your family";

                dialogo2 = "My sister and other young girls have been disappearing lately... As if the inhabitants of this neighborhood did not have " +
                    "enough with delinquency";
                respuesta2x1 = "Young people have been disappearing?";
                dialogo2x1 = "That's right, I already mentioned my sister's case, by the way, if you know something you can tell me, her name was Maria, " +
                    "she was brown, the same height as you, and she had short hair";
                final2x1 = "Remember, brown girl, about your height, and she has short hair";
                respuesta2x2 = "Was there crime before?";
                dialogo2x2 = "Oh yes, there have always been, but before it was only minor crimes like robberies, little by little it got worse, then " +
                    "the murders... And now kidnappings, it's the worst...";
                final2x2 = "I wonder if things will ever go back to the way they were...";
                break;
            case 2:
                introduccion = "Ei garota, por favor, tenha muito cuidado, minha irmã desapareceu há 2 meses e ainda não sabemos sobre ela, existem " +
                "muitos perigos hoje em dia";
                respuesta1 = "Sua irmã desapareceu?";
                respuesta2 = "Perigos como o quê?";

                dialogo1 = "Isso mesmo, ainda estamos procurando por ela, quase todos os dias vamos na delegacia saber se eles sabem de alguma coisa... " +
                    "Ela era parda, mais ou menos da sua altura, e tinha cabelo curto, se você sabe qualquer coisa, por favor me diga";
                respuesta1x1 = "O que te dizem na delegação?";
                dialogo1x1 = "Sempre a mesma estupidez, eles ainda estão investigando, e devemos ser pacientes... Quando teremos notícias de minha irmã?";
                final1x1 = "Lembre-se, garota parda, mais ou menos da sua altura, e ela tem cabelo curto";
                respuesta1x2 = "Parda, cabelo curto, se eu souber de algo te conto";
                dialogo1x2 = "Muito obrigado, agradeço muito, mas por favor, cuide-se, não queremos que mais pessoas passem por isso";
                final1x2 = "Vá para casa, tenha muito cuidado, pense na sua família";

                dialogo2 = "A minha irmã e outras raparigas têm desaparecido ultimamente... Como se os habitantes deste bairro já não bastassem com a delinquência";
                respuesta2x1 = "Os jovens têm desaparecido?";
                dialogo2x1 = "Isso mesmo, eu já mencionei o caso da minha irmã, aliás, se você souber de algo pode me dizer, o nome dela era Maria, ela era parda, " +
                    "da mesma altura que você, e ela tinha cabelo curto";
                final2x1 = "Lembre-se, garota parda, mais ou menos da sua altura, e ela tem cabelo curto";
                respuesta2x2 = "Já houve crime antes?";
                dialogo2x2 = "Ah sim, sempre teve, mas antes era só delitos menores como roubos, aos poucos foi piorando, depois os assassinatos... " +
                    "E agora os sequestros, é o pior...";
                final2x2 = "Eu me pergunto se as coisas voltarão a ser como eram...";
                break;
            case 3:
                introduccion = "Ehi ragazza, per favore stai molto attenta, mia sorella è scomparsa 2 mesi fa e ancora non sappiamo nulla di lei, ci sono " +
                "molti pericoli al giorno d'oggi";
                respuesta1 = "Tua sorella è scomparsa?";
                respuesta2 = "Pericoli come cosa?";

                dialogo1 = "Esatto, la stiamo ancora cercando, quasi tutti i giorni andiamo in delegazione per sapere se sanno qualcosa... Era castana, " +
                    "all'incirca della tua altezza, e aveva i capelli corti, se sai qualcosa , dimmelo, ti prego";
                respuesta1x1 = "Cosa ti dicono in delegazione?";
                dialogo1x1 = "Sempre la solita stupidaggine, stanno ancora indagando, e dobbiamo avere pazienza... Quando avremo notizie di mia sorella?";
                final1x1 = "Ricordati, ragazza bruna, più o meno della tua altezza, e ha i capelli corti";
                respuesta1x2 = "Bruna, capelli corti, se so qualcosa te lo dico";
                dialogo1x2 = "Grazie mille, lo apprezzo davvero, ma per favore abbi cura di te, non vogliamo che più persone passino attraverso questo";
                final1x2 = "Vai a casa, stai molto attento, pensa alla tua famiglia";

                dialogo2 = "Mia sorella e altre ragazze ultimamente stanno scomparendo... Come se gli abitanti di questo quartiere non ne avessero abbastanza della delinquenza";
                respuesta2x1 = "I giovani stanno scomparendo?";
                dialogo2x1 = "Esatto, ho già accennato al caso di mia sorella, a proposito, se sai qualcosa puoi dirmelo, si chiamava Maria, era castana, della tua stessa " +
                "altezza, e aveva i capelli corti";
                final2x1 = "Ricordati, ragazza bruna, più o meno della tua altezza, e ha i capelli corti";
                respuesta2x2 = "C'è stato delitto prima?";
                dialogo2x2 = "Eh sì, ci sono sempre stati, ma prima erano solo reati minori come le rapine, piano piano è peggiorato, poi gli omicidi... " +
                    "E adesso i rapimenti, è il peggio...";
                final2x2 = "Mi chiedo se le cose torneranno mai come prima...";
                break;
            case 4:
                introduccion = "Hey girl, s'il te plaît sois très prudente, ma soeur a disparu il y a 2 mois et nous ne savons toujours pas pour elle, il y a " +
                "beaucoup de dangers de nos jours";
                respuesta1 = "Votre sœur a-t-elle disparu\u00A0?";
                respuesta2 = "Des dangers comme quoi\u00A0?";

                dialogo1 = "C'est vrai, nous la cherchons toujours, presque tous les jours nous allons à la délégation pour savoir s'ils savent quelque chose... " +
                    "Elle était brune, à peu près de votre taille, et elle avait les cheveux courts, si vous savez quelque chose , s'il vous plaît dites-moi";
                respuesta1x1 = "Qu'est-ce qu'on vous dit dans la délégation\u00A0?";
                dialogo1x1 = "Toujours la même bêtise, ils enquêtent toujours, et il faut être patient... Quand aurons-nous des nouvelles de ma soeur ?";
                final1x1 = "Souviens-toi, fille brune, d'environ ta taille, et elle a les cheveux courts";
                respuesta1x2 = "Brune, cheveux courts, si je sais quelque chose je te le dirai";
                dialogo1x2 = "Merci beaucoup, j'apprécie vraiment, mais s'il vous plaît, prenez soin de vous, nous ne voulons pas que plus de gens vivent cela";
                final1x2 = "Rentre chez toi, sois très prudent, pense à ta famille";

                dialogo2 = "Ma soeur et d'autres jeunes filles disparaissent ces derniers temps... " +
                    "Comme si les habitants de ce quartier n'en avaient pas assez de la délinquance";
                respuesta2x1 = "Des jeunes disparaissent ?";
                dialogo2x1 = "C'est vrai, j'ai déjà mentionné le cas de ma sœur, au fait, si tu sais quelque chose que tu peux me dire, elle s'appelait Maria, elle était " +
                    "brune, de la même taille que toi, et elle avait les cheveux courts";
                final2x1 = "Souviens-toi, fille brune, d'environ ta taille, et elle a les cheveux courts";
                respuesta2x2 = "Y avait-il un crime avant\u00A0?";
                dialogo2x2 = "Ah oui, il y en a toujours eu, mais avant ce n'était que des délits mineurs comme les braquages, petit à petit ça a empiré, " +
                    "puis les meurtres... Et maintenant les kidnappings, c'est le pire...";
                final2x2 = "Je me demande si les choses redeviendront un jour comme avant...";
                break;
            case 5:
                introduccion = "Hey Mädchen, bitte sei sehr vorsichtig, meine Schwester ist vor 2 Monaten verschwunden und wir wissen immer noch nichts über sie, " +
                "heutzutage gibt es viele Gefahren";
                respuesta1 = "Ist deine Schwester verschwunden?";
                respuesta2 = "Gefahren wie was?";

                dialogo1 = "Stimmt, wir suchen immer noch nach ihr, fast jeden Tag gehen wir zur Delegation, um herauszufinden, ob sie etwas wissen ... Sie war braun, " +
                    "etwa so groß wie Sie, und sie hatte kurze Haare, wenn Sie etwas wissen , Bitte sagen Sie mir";
                respuesta1x1 = "Was sagt man Ihnen in der Delegation?";
                dialogo1x1 = "Immer die gleiche Dummheit, sie untersuchen immer noch und wir müssen geduldig sein... Wann hören wir von meiner Schwester?";
                final1x1 = "Erinnere dich, braunes Mädchen, ungefähr so groß wie du, und sie hat kurze Haare";
                respuesta1x2 = "Brünette, kurze Haare, wenn ich etwas weiß, sage ich es dir";
                dialogo1x2 = "Vielen Dank, ich weiß das wirklich zu schätzen, aber passen Sie bitte auf sich auf, wir wollen nicht, dass noch mehr Leute das durchmachen müssen";
                final1x2 = "Geh nach Hause, sei sehr vorsichtig, denk an deine Familie";

                dialogo2 = "Meine Schwester und andere junge Mädchen sind in letzter Zeit verschwunden... Als ob die Bewohner dieser Nachbarschaft nicht genug von Kriminalität hätten";
                respuesta2x1 = "Junge Leute sind verschwunden?";
                dialogo2x1 = "Stimmt, ich habe übrigens schon den Fall meiner Schwester erwähnt, wenn Sie etwas wissen, was Sie mir sagen können, ihr Name war Maria, sie war braun, genauso groß wie Sie, " +
                    "und sie hatte kurze Haare";
                final2x1 = "Erinnere dich, braunes Mädchen, ungefähr so groß wie du, und sie hat kurze Haare";
                respuesta2x2 = "Gab es vorher Verbrechen?";
                dialogo2x2 = "Oh ja, das gab es schon immer, aber vorher waren es nur kleinere Verbrechen wie Raubüberfälle, nach und nach wurde es schlimmer, dann die Morde... " +
                    "Und jetzt Entführungen, das ist das Schlimmste...";
                final2x2 = "Ich frage mich, ob die Dinge jemals wieder so werden, wie sie waren...";
                break;
            case 6:
                introduccion = "Эй, девочка, пожалуйста, будь очень осторожна, моя сестра пропала 2 месяца назад, и мы до сих пор не знаем о ней, в наше время много опасностей";
                respuesta1 = "Твоя сестра исчезла?";
                respuesta2 = "Какие опасности?";

                dialogo1 = "Правильно, мы все еще ищем ее, почти каждый день мы ходим в делегацию, чтобы узнать, знают ли они что-нибудь... Она была смуглая, примерно вашего роста, " +
                    "и у нее были короткие волосы, если вы что-нибудь знаете , пожалуйста, скажите мне";
                respuesta1x1 = "Что вам говорят в делегации?";
                dialogo1x1 = "Всегда одна и та же глупость, они все еще ведут расследование, и мы должны быть терпеливы... Когда мы получим известие от моей сестры?";
                final1x1 = "Помни, коричневая девушка, примерно твоего роста, и у нее короткие волосы";
                respuesta1x2 = "Брюнетка, короткие волосы, если я что-то узнаю, я вам скажу";
                dialogo1x2 = "Большое спасибо, я очень ценю это, но, пожалуйста, берегите себя, мы не хотим, чтобы через это проходило больше людей";
                final1x2 = "Иди домой, будь очень осторожен, подумай о своей семье";

                dialogo2 = "В последнее время пропадает моя сестра и другие молодые девушки... Как будто жителям этого района не хватило преступности";
                respuesta2x1 = "Молодые люди исчезают?";
                dialogo2x1 = "Правильно, я уже упоминал случай моей сестры, кстати, если вы что-то знаете, вы можете мне сказать, ее звали Мария, она была смуглой, " +
                    "такого же роста, как вы, и у нее были короткие волосы";
                final2x1 = "Помни, коричневая девушка, примерно твоего роста, и у нее короткие волосы";
                respuesta2x2 = "Была ли раньше преступность?";
                dialogo2x2 = "О да, всегда были, но раньше были только мелкие преступления вроде грабежей, понемногу стало хуже, потом убийства... А теперь похищения, самое страшное...";
                final2x2 = "Интересно, все когда-нибудь вернется к тому, что было раньше...";
                break;
            case 7:
                introduccion = "嘿女孩，请小心点，我姐姐两个月前失踪了，我们还不知道她，现在有很多危险";
                respuesta1 = "你姐姐失踪了吗？";
                respuesta2 = "危险是什么？";

                dialogo1 = "对了，我们还在找她，几乎每天都去代表团看看他们有没有什么知道的... ， 请告诉我";
                respuesta1x1 = "他们在代表团中告诉你什么？";
                dialogo1x1 = "总是一样的愚蠢，他们还在调查中，我们必须耐心等待......我们什么时候才能听到我姐姐的消息？";
                final1x1 = "记住，棕色头发的女孩，身高和你差不多，而且她是短发";
                respuesta1x2 = "黑发，短发，如果我知道什么我会告诉你的";
                dialogo1x2 = "非常感谢，我真的很感激，但请保重，我们不希望更多人经历这件事";
                final1x2 = "回家，小心点，想想你的家人";

                dialogo2 = "我姐姐和其他年轻女孩最近失踪了......好像这个社区的居民对犯罪还不够";
                respuesta2x1 = "年轻人一直在消失？";
                dialogo2x1 = "对了，我已经提到了我姐姐的情况，顺便说一句，如果你知道什么可以告诉我，她叫玛丽亚，她是棕色皮肤，和你一样高，短发";
                final2x1 = "记住，棕色头发的女孩，身高和你差不多，而且她是短发";
                respuesta2x2 = "之前有犯罪吗？";
                dialogo2x2 = "哦，是的，一直都有，但以前只是抢劫之类的轻微犯罪，逐渐变得更糟，然后是谋杀......现在是绑架，这是最糟糕的......";
                final2x2 = "我想知道事情是否会回到原来的样子......";
                break;
            case 8:
                introduccion = "お嬢さん、気をつけてください。私の妹は 2 か月前に行方不明になりましたが、私たちはまだ彼女のことを知りません。最近は多くの危険があります";
                respuesta1 = "あなたの妹は姿を消しましたか?";
                respuesta2 = "どのような危険がありますか?";

                dialogo1 = "そうです、私たちはまだ彼女を探しています。ほぼ毎日、代表団に行って、彼らが何か知っているかどうかを調べています...彼女は茶色で、身長はあなたと" +
                    "同じくらいで、髪が短かったです。何か知っていれば」 、 教えてください";
                respuesta1x1 = "彼らは代表団であなたに何を伝えますか?";
                dialogo1x1 = "いつも同じ愚かさ、彼らはまだ調査中です。私たちは辛抱強く待つ必要があります...いつ妹から連絡がありますか?";
                final1x1 = "覚えておいてください、褐色の女の子、あなたと同じくらいの身長で、髪が短いです";
                respuesta1x2 = "ブルネット、ショートヘア、何か知っていることがあれば教えてあげます";
                dialogo1x2 = "どうもありがとうございました。本当に感謝していますが、これ以上多くの人にこのようなことをしてほしくありませんので、ご安心ください";
                final1x2 = "家に帰って、十分に気をつけて、家族のことを考えてください";

                dialogo2 = "私の妹と他の若い女の子が最近行方不明になっています...まるでこの近所の住民が非行に十分ではなかったかのように";
                respuesta2x1 = "若者は姿を消しましたか?";
                dialogo2x1 = "そうです、姉の件については既に述べました。ちなみに、何か知っていることがあれば教えてください。" +
                    "彼女の名前はマリアで、茶色で、あなたと同じ身長で、髪が短かったです";
                final2x1 = "覚えておいてください、褐色の女の子、あなたと同じくらいの身長で、髪が短いです";
                respuesta2x2 = "以前に犯罪はありましたか?";
                dialogo2x2 = "そうです、以前は常にありましたが、以前は強盗などの軽微な犯罪だけでしたが、少しずつ悪化し、次に殺人...そして今は誘拐が最悪です...";
                final2x2 = "元の状態に戻る日が来るのだろうか...";
                break;
             case 9:
                introduccion = "이봐 아가씨, 아주 조심하세요. 제 여동생이 2달 전에 사라졌고 우리는 여전히 그녀에 대해 모릅니다. 요즘 많은 위험이 있습니다";
                respuesta1 = "당신의 여동생이 사라졌나요?";
                respuesta2 = "어떤 위험이 있습니까?";

                dialogo1 = "맞습니다. 우리는 여전히 그녀를 찾고 있습니다. 거의 매일 우리는 그들이 아는 것이 있는지 알아보기 위해 대표단에 갑니다... 그녀는 키가 갈색이었고 " +
                    "머리가 짧았습니다. 아는 것이 있으면 , 말해주세요";
                respuesta1x1 = "대표단에서 뭐라고 말합니까?";
                dialogo1x1 = "항상 똑같은 어리석음, 그들은 여전히 조사 중이고 우리는 인내심을 가져야 합니다... 우리는 언제 내 여동생의 소식을 듣게 될까요?";
                final1x1 = "기억하세요, 갈색 소녀, 당신의 키에 대해, 그리고 그녀는 짧은 머리를 가지고 있습니다";
                respuesta1x2 = "갈색 머리, 짧은 머리, 아는 것이 있으면 알려줄게";
                dialogo1x2 = "정말 감사합니다. 정말 감사합니다. 하지만 부디 몸조심하세요. 더 많은 사람들이 이런 일을 겪지 않았으면 합니다.";
                final1x2 = "집에 가세요. 아주 조심하세요. 가족을 생각하세요.";

                dialogo2 = "최근에 내 여동생과 다른 어린 소녀들이 사라지고 있습니다... 마치 이 동네 주민들이 비행으로 충분하지 않은 것처럼";
                respuesta2x1 = "젊은이들이 사라지고 있나요?";
                dialogo2x1 = "맞습니다. 저는 제 여동생의 경우를 이미 언급했습니다. 그나저나 당신이 알고 있는 것을 알고 있다면 그녀의 이름은 Maria이고 그녀는 " +
                    "갈색이고 당신과 같은 키에 짧은 머리를 가졌습니다.";
                final2x1 = "기억하세요, 갈색 소녀, 당신의 키에 대해, 그리고 그녀는 짧은 머리를 가지고 있습니다";
                respuesta2x2 = "이전에 범죄가 있었나요?";
                dialogo2x2 = "예, 항상 있었습니다만 강도와 같은 경미한 범죄가 있기 전에는 조금씩 심해졌고 살인... 그리고 지금은 유괴가 최악입니다...";
                final2x2 = "모든 것이 원래대로 돌아갈 수 있을지 궁금합니다...";
                break;
        }
    }

    /// <summary>
    /// Maps the line length, counted in UTF-16 chars, to seconds: under 30 gives 2, 30 to 49 gives
    /// 3, 50 to 89 gives 4, and 90 or more gives 5. The ranges do not overlap and cover every
    /// length, so exactly one branch writes. For example, a 45-character line sets 3. Scripts that
    /// say more per character, such as the Chinese, Japanese and Korean cases, get shorter delays
    /// for similar content.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        { cooldownTime = 2; }
        
        if (texto.Length > 29 && texto.Length < 50)
        { cooldownTime = 3; }

        if (texto.Length > 49 && texto.Length < 90)
        { cooldownTime = 4; }

        if (texto.Length > 89)
        { cooldownTime = 5; }
    }
}
