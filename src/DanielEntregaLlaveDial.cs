/*
 * Runs a branching conversation in which this character hands the player the condominium keys;
 * once it ends, later clicks only repeat a closing line. Interaction checks puedeInteractuar and
 * interaccionFinalizada. StartInteraction takes control of the player, records this character's
 * rotation and clip, starts the turn coroutines and calls Introduccion. Each step shows a line
 * from GenerateText, sizes a wait with SetCooldownTime and hands two methods to the decision
 * buttons, leading from Introduccion to Dialogo1 or Dialogo2 and then to Dialogo2x1 or Dialogo2x2.
 * Both endings set the closing line, raise dias.relacionDaniel, mark the conversation finished and
 * schedule Liberar, which returns control and restores the pose.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DanielEntregaLlaveDial : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex picks which case of GenerateText fills the strings; indices 0 to 9 are
    /// handled.
    /// </summary>
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public DiasControllers dias;


    //Components
    public AudioSource Llaves;
    /// <summary>
    /// Fetched in Start from this same GameObject; GirarCabeza raises its solver weight to turn the
    /// head toward the player, and LiberarCabeza lowers it again.
    /// </summary>
    private RootMotion.FinalIK.LookAtIK lookik;
    /// <summary>
    /// Read in StartInteraction for the clip playing on layer 0, and driven through Play and the
    /// integer parameter Talk.
    /// </summary>
    private Animator anim;

    /// <summary>
    /// Once true, Interaction no longer starts the conversation and only shows finalDialogo on
    /// click; both endings set it.
    /// </summary>
    public bool interaccionFinalizada = false;
    /// <summary>
    /// Cleared by StartInteraction so the conversation cannot restart while it runs, and set again
    /// by PuedeInteractuar two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// animarCuerpo gates the body turn, the Idle1 clip, the talk gestures and the return to the
    /// saved rotation and clip; animarCabeza gates the look-at weight fading in and out.
    /// </summary>
    public bool animarCuerpo = false;
    public bool animarCabeza = false;

    /// <summary>
    /// Passed unchanged with every dialogScript.NewDialog call from this component.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// Saved in StartInteraction before any turning starts, and restored by Liberar when
    /// animarCuerpo is set.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Closing line for clicks after the conversation ends.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    
    /// <summary>
    /// Shared between SetCooldownTime and the Invoke calls after it, so each dialogue step must
    /// call SetCooldownTime before scheduling its delay, or the previous step's wait would be used.
    /// </summary>
    float cooldownTime;

    //String generada dinamicamente
    private string introduccion, respuesta1, respuesta2, dialogo1, respuesta1x1, respuesta1x2, dialogo2, respuesta2x1, respuesta2x2, dialogo2x1, final2x1, dialogo2x2, final2x2;

    void Start()
    {
        lookik = this.gameObject.GetComponent<RootMotion.FinalIK.LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Chooses from puedeInteractuar and interaccionFinalizada whether a click starts the
    /// conversation, repeats the closing line or does nothing.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar == true)
        {
            if (interaccionFinalizada == false)
            {
                // The red crosshair marks the character as interactive in both states; a click
                // acts only when input.clickOnce is true.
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
                    // The closing strings are filled only by GenerateText. Either Dialogo2x1 or
                    // Dialogo2x2 sets finalDialogo before interaccionFinalizada becomes true. This
                    // fallback covers the case where interaccionFinalizada was set without
                    // finalDialogo, and generates the texts first.
                    if (finalDialogo == "")
                    {
                        GenerateText();
                        finalDialogo = final2x1;
                    }
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else
        {
            // Shown while a conversation runs and during the two-second wait after Liberar.
            master.ray.NoInteraccion();
        }
    }

    //En esta funcion tomo el control del jugador, giro la camara y la direccion del cuerpo hacia el dialogo
    //tambien busco la animacion a la que debe retornar al finalizar
    public void StartInteraction()
    {
        // Marks the player as busy; Liberar clears this and also sets master.move.canMove and
        // master.mouse.CamActive to true.
        master.Interactuando = true;

        // The cursor is freed so the decision buttons can be clicked; Liberar hides and locks it
        // again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // The player's body and camera turn toward this spine bone, found by its path in the rig
        // under this object; Transform.Find returns null if the path does not exist.
        Transform dialog = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        master.GirarCuerpo(dialog, 2f);
        master.GirarCamara(dialog, 2f);

        // Captured before GirarCuerpo and Idle1 change them, so Liberar can bring back the pose
        // from before the talk. Element 0 of the clip info is read without a check, so a clip must
        // be playing on layer 0.
        originalRotation = this.gameObject.transform.rotation;
        var animationInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = (animationInfo[0].clip.name);

        if (animarCuerpo)
        {
            // With tiempo 2, the interpolation value grows by 2 per second, so the body turn
            // toward the player takes about half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            // Aims the look-at at master.cabezaTalvator and fades its weight in over the same half
            // second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }



        // Cleared before Introduccion so Interaction cannot call StartInteraction again in the
        // middle of the conversation.
        puedeInteractuar = false;
        Introduccion();
    }

    
   

    #region DIALOGOS
    /// <summary>
    /// First step of the conversation: respuesta1 leads to Dialogo1 and respuesta2 to Dialogo2, and
    /// every branch reaches Dialogo2 before one of the two endings.
    /// </summary>
    public void Introduccion()
    {
        //Se carga el string de esta forma ya que se debe asegurar que esta traducido
        GenerateText();

        //Se da el nuevo dialogo, se ajusta el tiempo de espera para iniciar el nuevo dialogo o botones
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);

        //Se crean las decisiones, se ajusta el tiempo de enfriamiento de los botones
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // The buttons are created and disabled at once; decisiones turns them back on through its
        // own ActivarBotones after cooldownTime, so a 95-character introduction holds them for 5
        // seconds.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        // The keys are marked as received and the key sound plays as soon as the introduction
        // starts, whatever the player answers next.
        dias.tieneLlavesCondominio = true;
        Llaves.Play();

        //Animacion
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Reached only from respuesta1; both of its answers lead to Dialogo2, so this choice changes
    /// only the player's wording.
    /// </summary>
    public void Dialogo1()
    {
        //Nuevo dialogo, Nuevo cooldown, Nueva decision
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo2, Dialogo2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Offers the two endings; each of Dialogo2x1 and Dialogo2x2 closes the conversation.
    /// </summary>
    public void Dialogo2()
    {
        //Nuevo dialogo, Nuevo cooldown, Nueva decision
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
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        // Limpiar and DeshabilitarBotones leave no active choice, and Liberar runs on this
        // component after cooldownTime, so the last line can be read before control returns.
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // Later clicks go to the else branch of Interaction, which shows this line; either ending
        // adds 2 to relacionDaniel.
        finalDialogo = final2x1;
        dias.relacionDaniel += 2;
        interaccionFinalizada = true;

    }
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

        // Same closing steps as Dialogo2x1, with final2x2 as the closing line and the same gain of
        // 2.
        finalDialogo = final2x2;
        dias.relacionDaniel += 2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Gives control back to the player and undoes what StartInteraction changed; reached through
    /// Invoke from either ending.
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
            // RegresarRotacion and the saved clip name put the character back as StartInteraction
            // recorded it.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);

        }
        if (animarCabeza)
        {
            // Fades the look-at weight out rather than dropping it at once.
            StartCoroutine(LiberarCabeza());
        }

        //Para que el jugador espere un poco antes de poder interactuar nuevamente
        Invoke("PuedeInteractuar", 2f);
    }

    /// <summary>
    /// Called by name through Invoke two seconds after Liberar; until then Interaction reports no
    /// interaction.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    #endregion

    /// <summary>
    /// Picks one of six talk gestures through the Animator integer Talk and clears it after 1.5
    /// seconds.
    /// </summary>
    public void HablarAnimacion()
    {
        // Unity's integer Random.Range excludes the upper bound, so the result is 1 to 6 and every
        // value has a case; for example 4 sets Talk to 4, and ResetAnimacion sets it back to 0 1.5
        // seconds later.
        int numeroAnimacion = Random.Range(1, 7);
        switch (numeroAnimacion)
        {
            case 1:
                anim.SetInteger("Talk", numeroAnimacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", numeroAnimacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", numeroAnimacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", numeroAnimacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", numeroAnimacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", numeroAnimacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }
    /// <summary>
    /// 0 is the value this component uses for no talk gesture.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }
    //Se usan algunos IEnumerator para realizar transiciones suaves al principio y fin del dialogo
    #region EnumeratorTransitions
    IEnumerator LiberarCabeza()
    {
        // Lowers the weight by 2 per second, so from a weight near 1 the head lets go in about
        // half a second; the loop ends once the weight is at or below 0.0001.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    /// <summary>
    /// Uses LookAt each frame toward a point moving from the direct child Frente to the target's
    /// position taken at this object's own height. The value i grows by tiempo per second, so the
    /// turn lasts about 1/tiempo seconds.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        //Variable Interpolacion
        float i = 0f;

        //Direccion donde lookat queda mirando en frente
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        //Direccion de donde wey, mira hacia la posicion del jugador, recuerda mantener la posicion Y de wey para que lookat lo mire completamente de frente
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);

        //Interpolacion, mientras i sea menor a 1 o, generalmente, menor a 0.9999
        while (i < 0.9999f)
        {
        //Mira hacia la posicion entre el frente y la direccion, es la interpolacion y la formula es:
        //(positionFrente * (1.0 - i) + positionDireccion * i)
        this.transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            //Para que i vaya aumentando a una velocidad constante, pero se aumente mas o menos rapido. El incremento debe ser mayor a la diferencia entre los dos puntos, para que termine por si solo. 
            i += Time.deltaTime * tiempo;
        yield return null;
        }
    }

    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0f;

        // The target is set before the ramp, so the weight fades in toward it; with tiempo 2 the
        // weight rises from 0 to just under 1 in about half a second and the loop stops when i
        // reaches 0.9999.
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
        while (i < 0.9999f)
        {
            // Each frame lerps from the current rotation, not a fixed start, toward rot by a
            // growing i, so most of the turn happens early; i rises 0.5 per second, so the loop
            // runs for about two seconds.
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;

            yield return null;
        }
    }
    #endregion
    #region MULTILANGUAGE
    //Aqui se generan los textos en el idioma seleccioando
    //Se usan variables strings desde este metodo para que llegue a todos los dialogos y respuestas
    void GenerateText()
    {
        // Fills all thirteen conversation strings in one pass; the methods handed to decisiones
        // read these fields later, so the language set when Introduccion ran holds for the rest of
        // the conversation. An index outside 0 to 9 matches no case and leaves the strings
        // unchanged, which is null before any matching call.
        switch (lang.LangIndex)
        {
            // Case order follows LangIndex: 0 Spanish, 1 English, 2 Portuguese, 3 Italian, 4
            // French, 5 German, 6 Russian, 7 Chinese, 8 Japanese, 9 Korean.
            case 0:
                introduccion = "El condominio abandonado que queda en frente del parque es el edificio " +
                    "mas sospechoso de Terminal 81, estas son las llaves";
                respuesta1 = "¿Por que es sospechoso?";
                respuesta2 = "Voy a echar un vistazo";
                dialogo1 = "Alli frecuentemente se escuchan golpes y gritos, es un punto de reunion de gente extraña, y la policia siempre evita el tema";
                respuesta1x1 = "¿Como descubriste todo eso?";
                respuesta1x2 = "¿Sabes algo mas?";
                dialogo2 = "Descubri eso mientras investigaba sobre donde podria estar Fatima, lamentablemente no se nada mas... Si vas a ir, ten cuidado";
                respuesta2x1 = "¿Por que no vamos los dos?";
                dialogo2x1 = "Ah, bueno, lo que pasa es que hoy tengo algo muy importante que hacer, pero podria ir algun otro dia... En fin, hoy no puedo";
                final2x1 = "Ten cuidado si vas a ver";
                respuesta2x2 = "¿Por que no vas tu?";
                dialogo2x2 = "Ah, bueno, lo que pasa es que hoy tengo algo muy importante que hacer, pero podria ir algun otro dia... En fin, hoy no puedo";
                final2x2 = "Ten cuidado si vas a ver";
                break;

            case 1:
                introduccion = "The abandoned condominium in front of the park is the most suspicious building in Terminal 81, these are the keys";
                respuesta1 = "Why is it suspicious?";
                respuesta2 = "I'll take a look";
                dialogo1 = "Hitting and shouting are frequently heard there, it is a meeting point for strange people, and the police always avoid the subject";
                respuesta1x1 = "How did you find out all that?";
                respuesta1x2 = "Do you know anything else?";
                dialogo2 = "I discovered that while I was researching where Fatima could be, unfortunately I don't know anything else... If you're going, be careful";
                respuesta2x1 = "Why don't we both go?";
                dialogo2x1 = "Ah, well, what happens is that today I have something very important to do, but I could go some other day... Anyway, I can't today";
                final2x1 = "Be careful if you go see";
                respuesta2x2 = "Why don't you go?";
                dialogo2x2 = "Ah, well, what happens is that today I have something very important to do, but I could go some other day... Anyway, I can't today";
                final2x2 = "Be careful if you go see";
                break;

            case 2:
                introduccion = "O condomínio abandonado em frente ao parque é o edifício mais suspeito do Terminal 81, estas são as chaves";
                respuesta1 = "Por que é suspeito?";
                respuesta2 = "Vou dar uma olhada";
                dialogo1 = "Ali se ouvem com frequência pancadas e gritos, é ponto de encontro de estranhos, e a polícia sempre evita o assunto";
                respuesta1x1 = "Como você descobriu tudo isso?";
                respuesta1x2 = "Sabe de mais alguma coisa?";
                dialogo2 = "Descobri que enquanto pesquisava onde poderia estar Fátima, infelizmente não sei mais nada... Se for, cuidado";
                respuesta2x1 = "Por que não vamos os dois?";
                dialogo2x1 = "Ah, bom, o que acontece é que hoje tenho uma coisa muito importante para fazer, mas poderia ir outro dia... Enfim, hoje não posso";
                final2x1 = "Cuidado se for ver";
                respuesta2x2 = "Por que você não vai?";
                dialogo2x2 = "Ah, bom, o que acontece é que hoje tenho uma coisa muito importante para fazer, mas poderia ir outro dia... Enfim, hoje não posso";
                final2x2 = "Cuidado se for ver";
                break;
            case 3:
                introduccion = "Il condominio abbandonato davanti al parco è l'edificio più sospetto del Terminal 81, queste sono le chiavi";
                respuesta1 = "Perché è sospetto?";
                respuesta2 = "Darò un'occhiata";
                dialogo1 = "Lì si sentono spesso colpi e urla, è un punto d'incontro per persone strane, e la polizia evita sempre l'argomento";
                respuesta1x1 = "Come hai scoperto tutto questo?";
                respuesta1x2 = "Sai qualcos'altro?";
                dialogo2 = "Ho scoperto che mentre cercavo dove potesse essere Fatima, purtroppo non so altro... Se vai, fai attenzione";
                respuesta2x1 = "Perché non andiamo entrambi?";
                dialogo2x1 = "Ah, beh, quello che succede è che oggi ho qualcosa di molto importante da fare, ma potrei andarci un altro giorno... Comunque oggi non posso";
                final2x1 = "Attenzione se vai a vedere";
                respuesta2x2 = "Perché non vai?";
                dialogo2x2 = "Ah, beh, quello che succede è che oggi ho qualcosa di molto importante da fare, ma potrei andarci un altro giorno... Comunque oggi non posso";
                final2x2 = "Stai attento se vai a vedere";
                break;
            case 4:
                introduccion = "La copropriété abandonnée devant le parc est le bâtiment le plus suspect du Terminal 81, ce sont les clés";
                respuesta1 = "Pourquoi est-ce suspect\u00A0?";
                respuesta2 = "Je vais jeter un œil";
                dialogo1 = "On y entend fréquemment des coups et des cris, c'est un point de rencontre pour des personnes étranges, et la police évite toujours le sujet";
                respuesta1x1 = "Comment avez-vous découvert tout cela\u00A0?";
                respuesta1x2 = "Savez-vous autre chose\u00A0?";
                dialogo2 = "J'ai découvert que pendant que je cherchais où Fatima pourrait être, malheureusement je ne sais rien d'autre... Si vous y allez, faites attention";
                respuesta2x1 = "Pourquoi n'y allons-nous pas tous les deux\u00A0?";
                dialogo2x1 = "Ah, eh bien, ce qui se passe, c'est qu'aujourd'hui j'ai quelque chose de très important à faire, mais je pourrais y aller un autre jour... De toute façon, je ne peux pas aujourd'hui";
                final2x1 = "Attention si vous allez voir";
                respuesta2x2 = "Pourquoi tu n'y vas pas ?";
                dialogo2x2 = "Ah, eh bien, ce qui se passe, c'est qu'aujourd'hui j'ai quelque chose de très important à faire, mais je pourrais y aller un autre jour... De toute façon, je ne peux pas aujourd'hui";
                final2x2 = "Attention si vous allez voir";
                break;

            case 5:
                introduccion = "Die verlassene Eigentumswohnung vor dem Park ist das verdächtigste Gebäude im Terminal 81, das sind die Schlüssel";
                respuesta1 = "Warum ist es verdächtig?";
                respuesta2 = "Ich werde einen Blick darauf werfen";
                dialogo1 = "Dort ist häufig Schlagen und Schreien zu hören, es ist ein Treffpunkt fremder Menschen und die Polizei geht dem Thema immer aus dem Weg";
                respuesta1x1 = "Wie hast du das alles herausgefunden?";
                respuesta1x2 = "Weißt du noch etwas?";
                dialogo2 = "Während ich recherchierte, wo Fatima sein könnte, habe ich herausgefunden, dass ich leider nichts anderes weiß … Wenn du gehst, sei vorsichtig";
                respuesta2x1 = "Warum gehen wir nicht beide?";
                dialogo2x1 = "Ah, nun ja, was passiert, ist, dass ich heute etwas sehr Wichtiges zu tun habe, aber ich könnte an einem anderen Tag gehen … Jedenfalls kann ich heute nicht";
                final2x1 = "Seien Sie vorsichtig, wenn Sie nachsehen";
                respuesta2x2 = "Warum gehst du nicht?";
                dialogo2x2 = "Ah, nun ja, was passiert ist, dass ich heute etwas sehr Wichtiges zu tun habe, aber ich könnte an einem anderen Tag gehen ... Wie dem auch sei, ich kann heute nicht";
                final2x2 = "Seien Sie vorsichtig, wenn Sie nachsehen";
                break;
            case 6:
                introduccion = "Заброшенный кондоминиум перед парком - самое подозрительное здание в Терминале 81, вот ключи";
                respuesta1 = "Почему это подозрительно?";
                respuesta2 = "Я посмотрю";
                dialogo1 = "Там часто слышны драки и крики, это место встречи странных людей, а полиция всегда избегает этой темы";
                respuesta1x1 = "Как вы все это узнали?";
                respuesta1x2 = "Вы знаете что-нибудь еще?";
                dialogo2 = "Я обнаружил, что пока искал, где может быть Фатима, к сожалению, больше ничего не знаю... Если идешь, будь осторожен";
                respuesta2x1 = "Почему бы нам обоим не пойти?";
                dialogo2x1 = "Ах, получается, что сегодня у меня очень важное дело, но я мог бы пойти в другой день... Все равно сегодня не могу";
                final2x1 = "Будьте осторожны, если пойдете смотреть";
                respuesta2x2 = "Почему ты не уходишь?";
                dialogo2x2 = "Ах, получается, что сегодня у меня очень важное дело, но я мог бы пойти в другой день... Все равно сегодня не могу";
                final2x2 = "Будьте осторожны, если пойдете смотреть";
                break;

            case 7:
                introduccion = "公园前废弃的公寓是81号航站楼最可疑的建筑，这些是钥匙";
                respuesta1 = "为什么可疑？";
                respuesta2 = "我去看看";
                dialogo1 = "那里经常听到打人和喊叫声，这里是陌生人的聚集地，警察总是避开这个话题";
                respuesta1x1 = "你是怎么知道这些的？";
                respuesta1x2 = "你还知道什么吗？";
                dialogo2 = "我发现当我在研究法蒂玛可能在哪里时，不幸的是我不知道其他任何事情......如果你要去，要小心";
                respuesta2x1 = "我们为什么不一起走？";
                dialogo2x1 = "啊，好吧，发生的事情是今天我有非常重要的事情要做，但我可以改天去......无论如何，我今天不能";
                final2x1 = "如果你去看的话要小心";
                respuesta2x2 = "你为什么不去？";
                dialogo2x2 = "啊，好吧，今天我有非常重要的事情要做，但改天我可以去......无论如何，我今天不能";
                final2x2 = "去看看要小心";
                break;

            case 8:
                introduccion = "公園の前にある放棄されたマンションは、ターミナル 81 で最も怪しい建物です。これらが鍵です。";
                respuesta1 = "なぜ疑わしいのですか?";
                respuesta2 = "見てみましょう";
                dialogo1 = "そこでは殴り合いや叫び声が頻繁に聞こえ、見知らぬ人々の出会いの場となっており、警察は常にその話題を避けています。";
                respuesta1x1 = "どうやってそれを調べたのですか?";
                respuesta1x2 = "他に何か知っていますか?";
                dialogo2 = "ファティマがどこにあるのか調べているときに発見しましたが、残念ながらそれ以外は何も知りません...行く場合は気をつけてください";
                respuesta2x1 = "二人で行きませんか?";
                dialogo2x1 = "ああ、そうですね、今日はとても重要な用事があるのですが、別の日に行くこともできます... とにかく、今日は無理です。";
                final2x1 = "見に行く場合は注意してください";
                respuesta2x2 = "行かないの?";
                dialogo2x2 = "ああ、そうですね、今日はとても重要な用事があるのですが、別の日に行くこともできます... とにかく、今日は行けません";
                final2x2 = "見に行く場合は注意してください";
                break;

            case 9:
                introduccion = "공원 앞 버려진 콘도미니엄은 터미널 81에서 가장 의심스러운 건물입니다. 이것이 열쇠입니다.";
                respuesta1 = "왜 의심스러운가요?";
                respuesta2 = "살펴보겠습니다";
                dialogo1 = "때리고 고함치는 소리가 자주 들리고, 낯선 사람들이 모이는 장소이며, 경찰은 항상 대상을 피합니다.";
                respuesta1x1 = "어떻게 그걸 다 알아냈어?";
                respuesta1x2 = "다른 것을 알고 있습니까?";
                dialogo2 = "파티마가 있을 수 있는 곳을 조사하던 중 안타깝게도 다른 정보가 없다는 사실을 발견했습니다... 가려면 조심하세요";
                respuesta2x1 = "우리 둘 다 가는 게 어때?";
                dialogo2x1 = "아, 오늘은 아주 중요한 일이 있어서 다른 날에 갈 수 있습니다... 어쨌든 오늘은 갈 수 없습니다.";
                final2x1 = "가실때 조심하세요";
                respuesta2x2 = "가는게 어때?";
                dialogo2x2 = "아, 오늘은 아주 중요한 일이 있어서 다른 날에 갈 수 있습니다... 어쨌든 오늘은 갈 수 없습니다.";
                final2x2 = "가실때 조심하세요";
                break;
        }
    }
    #endregion
    //Si el texto es corto, el tiempo de espera sera tambien corto
    void SetCooldownTime(string texto)
    {
        // Maps the text's length to a wait: under 30 characters gives 2 seconds, 30 to 49 gives 3,
        // 50 to 89 gives 4, and 90 or more gives 5. The ranges don't overlap, so exactly one
        // branch assigns, and a 40-character line gets 3 seconds. Length counts UTF-16 code units,
        // so the same line can get a different wait in another language.
        if (texto.Length < 30)
        {
            cooldownTime = 2f;
        }
        if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
        }
        if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
        }
        if (texto.Length > 89)
        {
            cooldownTime = 5f;
        }
    }
}
