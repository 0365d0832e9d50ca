/*
 * Runs a two-level branching conversation with one NPC. A click starts it, the NPC and the player
 * turn toward each other, and a localized introduction offers two replies, each of which leads to
 * two possible endings. Interaction decides whether to start the tree, replay the stored closing
 * line, or show the no-interaction crosshair. StartInteraction hands off to Introduccion, whose
 * button callbacks chain through Dialogo1 or Dialogo2 to one of four ending methods. An ending
 * stores finalDialogo, marks the talk finished and schedules Liberar, which returns control to the
 * player and restores the NPC's pose. The shared cooldownTime is set from the length of the text
 * before each timed Invoke, and it delays both reactivating the buttons and the release.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;

public class NPC2Dials71 : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex picks which switch case GenerateText uses to fill the dialogue strings.
    /// </summary>
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;

    //Controladores de animacion
    LookAtIK lookik;
    /// <summary>
    /// Filled in Start from this same GameObject. StartInteraction reads clip info from it even
    /// when animarCuerpo is false, so an Animator must be present.
    /// </summary>
    Animator anim;

    //Bool para saber si se puede interactuar
    public bool puedeInteractuar;

    //Bool para saber si la interacción fue finalizada
    public bool interaccionFinalizada;

    //bools de si se puede animar la cabeza o el cuerpo
    public bool animarCuerpo;
    /// <summary>
    /// When true, the head-turn coroutine aims the LookAtIK solver at the player on start, and
    /// LiberarCabeza fades it out on release.
    /// </summary>
    public bool animarCabeza;

    //Color del texto
    public string HEXColor;

    //Variables de posición y animación inicial
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Captured at the start of an interaction so Liberar can return the NPC to the rotation and
    /// clip it had before it turned to face the player.
    /// </summary>
    [HideInInspector] public string originalAnimation;

    //Dialogo final
    [HideInInspector] public string finalDialogo;

    //Cooldown
    private float cooldownTime;

    //Textos de los dialogos

    private string introduccion;
    /// <summary>
    /// Labels for the two reply buttons shown after the introduction. The callbacks they trigger
    /// are Dialogo1 and Dialogo2.
    /// </summary>
    private string respuesta1, respuesta2;

    /// <summary>
    /// Text of the first branch. Its two replies, respuesta1x1 and respuesta1x2, lead to the
    /// endings Dialogo1x1 and Dialogo1x2.
    /// </summary>
    private string dialogo1;
    private string respuesta1x1, respuesta1x2;

    private string dialogo1x1;
    /// <summary>
    /// Copied into finalDialogo when this ending is reached, and shown again on every later click.
    /// </summary>
    private string final1x1;

    private string dialogo1x2;
    private string final1x2;

    /// <summary>
    /// Text of the second branch, with its own two replies and endings.
    /// </summary>
    private string dialogo2;
    private string respuesta2x1, respuesta2x2;

    private string dialogo2x1;
    private string final2x1;

    private string dialogo2x2;
    private string final2x2;

    void Start()
    {
        // Both components are looked up once. The head coroutines and the animation calls later
        // assume they exist on this GameObject.
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Checks the three possible states each time it is called: able to start, already finished
    /// (only the closing line is replayed), or busy or cooling down (puedeInteractuar false).
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            if (!interaccionFinalizada)
            {
                master.ray.CrosshairRojo();

                // The tree starts only on the click frame reported by input.clickOnce, not merely
                // while the crosshair is red.
                if (input.clickOnce)
                {
                    StartInteraction();
                }
            }

            else
            {
                master.ray.CrosshairRojo();

                // Once finished, a click shows the closing line again each time, and the tree
                // never restarts, because interaccionFinalizada is never reset here.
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
    /// Order matters here. The pose is saved before the turn coroutine and anim.Play change it, and
    /// puedeInteractuar is cleared before the dialogue begins so Interaction falls into its
    /// no-interaction branch while the talk runs.
    /// </summary>
    public void StartInteraction() //Iniciar interacción con el npc
    {
        master.Interactuando = true;

        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Finds a spine bone by its hierarchy path and uses it as the point the player's body and
        // camera turn toward. If the path is missing, Find returns null and that null is passed
        // on.
        Transform direccion = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2);
        master.GirarCamara(direccion, 2);

        // StartCoroutine runs the coroutine up to its first yield immediately, so GirarCuerpo's
        // first LookAt would change the rotation right away; reading the rotation here first keeps
        // the true original.
        originalRotation = this.gameObject.transform.rotation;

        AnimatorClipInfo[] anims = anim.GetCurrentAnimatorClipInfo(0);

        // Assumes layer 0 has a clip playing. An empty clip-info array would make this index
        // throw.
        originalAnimation = anims[0].clip.name;

        if (animarCuerpo)
        {
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            // Switches to the idle clip while talking. originalAnimation was read before this so
            // Liberar can restore the earlier clip.
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        // Stays false until PuedeInteractuar runs, which happens 2 seconds after Liberar.
        puedeInteractuar = false;

        Introduccion();
    }

    /// <summary>
    /// Entry point of the tree. It regenerates all strings for the current language and then shows
    /// the intro with two choices.
    /// </summary>
    public void Introduccion()
    {
        // Runs at each conversation start, so a language change between conversations is picked
        // up. Any LangIndex outside 0–9 leaves the strings as they were, which is null on first
        // use, and SetCooldownTime would then throw on texto.Length.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);        
        // Must run before the Invoke below, because Invoke reads cooldownTime when it is called.
        // For example, the Spanish intro is 76 characters long, which gives a 4-second wait before
        // the buttons re-enable.
        SetCooldownTime(introduccion);
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // Buttons are shown but disabled, so the player cannot answer before the line has been on
        // screen for cooldownTime seconds. ActivarBotones is invoked by name on the decisiones
        // component.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        // Rebinds the two buttons to the first branch's endings, using the same
        // disable-then-delayed-enable pattern as the introduction.
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// An ending: no new choices are offered, the buttons are cleared and disabled, and Liberar is
    /// scheduled after the cooldown so the player can read the last line before control returns.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Invoked by method name, so renaming Liberar would silently stop the release.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // Setting finalDialogo and the finished flag makes later Interaction calls replay this
        // closing line instead of restarting the tree.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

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
    /// Second branch of the introduction. Its first reply, dialogo2x1, carries the same crime
    /// explanation as dialogo1, so both branches can reach that topic.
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
    /// Ending of the second branch, with the same clear, delayed release and finish steps as the
    /// other endings.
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
    /// Last ending. It stores final2x2 as the line to replay afterwards.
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
    /// Undoes what StartInteraction set up: hides and locks the cursor, gives movement and camera
    /// back, and, depending on the flags, eases the body back to its saved rotation and fades out
    /// the head IK.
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
            StartCoroutine(RegresarRotacion(originalRotation));
            // Restores the clip that was playing before the talk, using the name captured in
            // StartInteraction.
            anim.Play(originalAnimation);
        }

        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }

        // The 2-second delay keeps the same click from starting a new interaction straight after
        // release. Because interaccionFinalizada is already true, the next click only shows
        // finalDialogo.
        Invoke("PuedeInteractuar", 2);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Picks a random talk gesture for the current line. The Animator's Talk integer is set to the
    /// chosen value and put back to 0 after 1.5 seconds.
    /// </summary>
    public void HablarAnimacion()
    {
        // The integer overload of Random.Range excludes its upper bound, so rnd is 1 to 6, and
        // each value has its own case.
        int rnd = Random.Range(1, 7);

        switch (rnd)
        {
            case 1:
                // Every case does the same thing, so the value of rnd alone decides which gesture
                // the Animator's transitions select.
                anim.SetInteger("Talk", rnd);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", rnd);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", rnd);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", rnd);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", rnd);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", rnd);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    /// <summary>
    /// Putting Talk back to 0 lets the Animator leave the gesture. The next HablarAnimacion can
    /// then set a new value even if it repeats the same number.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the LookAtIK weight by 2 per second, so a full weight of 1 fades out in about 0.5
    /// seconds. The last step can take the weight slightly below zero, by up to one frame's
    /// decrement.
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
    /// Turns the NPC's body by aiming it at a point that slides from the "Frente" child's start
    /// position toward the target. At tiempo 2 the slide takes about 0.5 seconds.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // Sampled once, before the NPC starts to turn. If the "Frente" child is missing, Find
        // returns null and this line throws.
        Vector3 frente = this.gameObject.transform.Find("Frente").position;

        // The target's height is replaced with the NPC's own y, so the end point carries no
        // vertical offset between the two characters.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);

        // The loop stops while i is still below 1. At 60 fps with tiempo 2, i grows by about 0.033
        // per frame, so the last LookAt uses about 0.967 and stops just short of the exact target.
        while (i < 0.9999f)
        {
            this.transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Points the LookAtIK solver at the given transform and ramps its weight from 0 toward 1. At
    /// tiempo 2 this takes about 0.5 seconds, and the last weight set is just under 1.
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
    /// Each frame interpolates from the current rotation, not the starting one, toward rot while t
    /// grows by 0.5 per second. This eases the turn and finishes after about 2 seconds, with t near
    /// 1 on the final frames.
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

    /// <summary>
    /// Fills every dialogue field for the language chosen by lang.LangIndex. Cases 0–9 are handled,
    /// and any other index leaves the fields unchanged.
    /// </summary>
    private void GenerateText()
    {
        switch (lang.LangIndex)
        {
            // Spanish. dialogo2x1 repeats the text of dialogo1, and all four endings share the
            // same closing line.
            case 0: //ES

                //Introduccion
                introduccion = "¿Que tal te parece la feria? Realmente me gusta mas de dia, hay mas personas";
                respuesta1 = "¿Por que hay mas personas de dia?";
                respuesta2 = "De noche tambien es bonita";

                //Opciones 1
                dialogo1 = "Estoy segura que tiene que ver con el crimen jajajaja las personas no quieren arriesgarse a ser secuestrados o robados";
                respuesta1x1 = "¿Siempre fue asi?";

                dialogo1x1 = "¿El crimen? Si, siempre ha sido asi de peligroso, pero una vez que vives suficiente tiempo aqui, aprendes a tomar medidas para evitar problemas";
                final1x1 = "Ten cuidado";

                respuesta1x2 = "¿Sabes algo de los secuestros?";
                dialogo1x2 = "Claro, han estado secuestrando personas ultimamente, en los años anteriores creo que tambien habian secuestros pero no eran tan comunes como ahora";
                final1x2 = "Ten cuidado";

                //======================================================================
                //Opciones 2
                dialogo2 = "Bueno, de noche tiene su encanto, pero creo que verlo lleno de personas le da mas vida";
                respuesta2x1 = "¿Por que hay mas personas de dia?";

                dialogo2x1 = "Estoy segura que tiene que ver con el crimen jajajaja las personas no quieren arriesgarse a ser secuestrados o robados";
                final2x1 = "Ten cuidado";

                respuesta2x2 = "De noche es mas bonito";
                dialogo2x2 = "Bueno, supongo que tienes razon, tiene su encanto, me tomare unas fotos mas tarde";
                final2x2 = "Ten cuidado";
                break;
            case 1: //EN

                #region ENGLISH
                introduccion = "How do you like the fair? I really like it better during the day, there are more people";
                respuesta1 = "Why are there more people during the day?";
                respuesta2 = "It's also pretty at night";

                dialogo1 = "I'm sure it has to do with crime hahahaha people don't want to risk being kidnapped or robbed";
                respuesta1x1 = "Was it always like this?";

                dialogo1x1 = "Crime? Yes, it's always been this dangerous, but once you live here long enough, you learn to take steps to avoid trouble";
                final1x1 = "Be careful";

                respuesta1x2 = "Do you know anything about kidnappings?";
                dialogo1x2 = "Sure, they have been kidnapping people lately, in previous years I think there were kidnappings too but they weren't as common as now";
                final1x2 = "Be careful";
                //======================================================================
                dialogo2 = "Well, at night it has its charm, but I think seeing it full of people gives it more life";
                respuesta2x1 = "Why are there more people during the day?";

                dialogo2x1 = "I'm sure it has to do with crime hahahaha people don't want to risk being kidnapped or robbed";
                final2x1 = "Be careful";

                respuesta2x2 = "At night it is more beautiful";
                dialogo2x2 = "Well, I guess you're right, it's charming, I'll take some pictures later";
                final2x2 = "Be careful";
                #endregion
                break;
            case 2: //PT
                #region PORTUGUESE
                introduccion = "Você gostou da feira? Eu realmente gosto mais durante o dia, tem mais gente";
                respuesta1 = "Por que há mais pessoas durante o dia?";
                respuesta2 = "Também é bonito à noite";

                dialogo1 = "Tenho certeza que tem a ver com crime hahahaha as pessoas não querem correr o risco de serem sequestradas ou roubadas";
                respuesta1x1 = "Foi sempre assim?";

                dialogo1x1 = "Crime? Sim, sempre foi tão perigoso, mas uma vez que você mora aqui o suficiente, você aprende a tomar medidas para evitar problemas";
                final1x1 = "Cuidado";

                respuesta1x2 = "Você sabe alguma coisa sobre sequestros?";
                dialogo1x2 = "Claro, eles têm sequestrado pessoas ultimamente, em anos anteriores acho que houve sequestros também, mas não eram tão comuns como agora";
                final1x2 = "Cuidado";
                //======================================================================
                dialogo2 = "Bem, à noite tem seu charme, mas acho que vê-la cheia de gente dá mais vida";
                respuesta2x1 = "Por que há mais pessoas durante o dia?";

                dialogo2x1 = "Tenho certeza que tem a ver com crime hahahaha as pessoas não querem correr o risco de serem sequestradas ou roubadas";
                final2x1 = "Cuidado";

                respuesta2x2 = "À noite é mais bonito";
                dialogo2x2 = "Bem, acho que você tem razão, é encantador, depois tiro umas fotos";
                final2x2 = "Cuidado";
                #endregion
                break;
            case 3: //IT
                #region ITALIAN
                introduccion = "Come ti piace la fiera? Mi piace molto di più di giorno, c'è più gente";
                respuesta1 = "Perché ci sono più persone durante il giorno?";
                respuesta2 = "È bello anche di notte";

                dialogo1 = "Sono sicuro che ha a che fare con il crimine hahahaha la gente non vuole rischiare di essere rapita o derubata";
                respuesta1x1 = "È sempre stato così?";

                dialogo1x1 = "Delitto? Sì, è sempre stato così pericoloso, ma una volta che vivi qui abbastanza a lungo, impari a prendere provvedimenti per evitare guai";
                final1x1 = "Stai attento";

                respuesta1x2 = "Sai qualcosa sui rapimenti?";
                dialogo1x2 = "Certo, hanno rapito persone ultimamente, negli anni precedenti penso che ci fossero stati anche rapimenti ma non erano così comuni come adesso";
                final1x2 = "Stai attento";
                dialogo2 = "Beh, di notte ha il suo fascino, ma credo che vederlo pieno di gente gli dia più vita";
                respuesta2x1 = "Perché ci sono più persone durante il giorno?";

                dialogo2x1 = "Sono sicuro che ha a che fare con il crimine hahahaha la gente non vuole rischiare di essere rapita o derubata";
                final2x1 = "Stai attento";

                respuesta2x2 = "Di notte è più bello";
                dialogo2x2 = "Beh, immagino tu abbia ragione, è affascinante, farò qualche foto più tardi";
                final2x2 = "Stai attento";
                #endregion
                break;
            case 4: //FR
                #region FRENCH
                // These escapes are non-breaking spaces before French punctuation. Each one counts
                // as one character in SetCooldownTime.
                introduccion = "Comment trouvez-vous la foire\u00A0? Je l'aime vraiment mieux pendant la journée, il y a plus de monde";
                respuesta1 = "Pourquoi y a-t-il plus de monde pendant la journée\u00A0?";
                respuesta2 = "C'est aussi joli la nuit";

                dialogo1 = "Je suis sûr que cela a à voir avec le crime hahahaha les gens ne veulent pas risquer d'être kidnappés ou volés";
                respuesta1x1 = "C'était toujours comme ça\u00A0?";

                dialogo1x1 = "Crime\u00A0? Oui, ça a toujours été aussi dangereux, mais une fois que vous vivez ici assez longtemps, vous apprenez à prendre des mesures pour éviter les ennuis";
                final1x1 = "Soyez prudent";

                respuesta1x2 = "Savez-vous quelque chose sur les enlèvements\u00A0?";
                dialogo1x2 = "Bien sûr, ils ont kidnappé des gens ces derniers temps, les années précédentes, je pense qu'il y avait aussi des kidnappings mais ils n'étaient pas aussi fréquents qu'aujourd'hui";
                final1x2 = "Soyez prudent";
                //======================================================================
                dialogo2 = "Eh bien, la nuit ça a son charme, mais je pense que le voir plein de monde lui donne plus de vie";
                respuesta2x1 = "Pourquoi y a-t-il plus de monde pendant la journée\u00A0?";

                dialogo2x1 = "Je suis sûr que cela a à voir avec le crime hahahaha les gens ne veulent pas risquer d'être kidnappés ou volés";
                final2x1 = "Soyez prudent";

                respuesta2x2 = "La nuit c'est plus beau";
                dialogo2x2 = "Eh bien, je suppose que tu as raison, c'est charmant, je prendrai des photos plus tard";
                final2x2 = "Soyez prudent";
                #endregion
                break;
            case 5: //DE
                #region GERMAN
                introduccion = "Wie gefällt dir die Messe? Tagsüber gefällt es mir wirklich besser, da sind mehr Leute";
                respuesta1 = "Warum sind tagsüber mehr Leute da?";
                respuesta2 = "Es ist auch nachts schön";

                dialogo1 = "Ich bin mir sicher, dass es mit Kriminalität zu tun hat, hahahaha, die Leute wollen nicht riskieren, entführt oder ausgeraubt zu werden";
                respuesta1x1 = "War es schon immer so?";

                dialogo1x1 = "Kriminalität? Ja, es war schon immer so gefährlich, aber sobald Sie lange genug hier leben, lernen Sie, Maßnahmen zu ergreifen, um Ärger zu vermeiden";
                final1x1 = "Sei vorsichtig";

                respuesta1x2 = "Wissen Sie etwas über Entführungen?";
                dialogo1x2 = "Sicher, sie haben in letzter Zeit Leute entführt, ich glaube, in früheren Jahren gab es auch Entführungen, aber sie waren nicht so häufig wie jetzt";
                final1x2 = "Sei vorsichtig";
                //======================================================================
                dialogo2 = "Nun, nachts hat es seinen Charme, aber ich denke, es voller Menschen zu sehen, gibt ihm mehr Leben";
                respuesta2x1 = "Warum sind tagsüber mehr Leute da?";

                dialogo2x1 = "Ich bin mir sicher, dass es mit Kriminalität zu tun hat, hahahaha, die Leute wollen nicht riskieren, entführt oder ausgeraubt zu werden";
                final2x1 = "Sei vorsichtig";

                respuesta2x2 = "Nachts ist es schöner";
                dialogo2x2 = "Nun, ich schätze du hast recht, es ist bezaubernd, ich mache später ein paar Fotos";
                final2x2 = "Sei vorsichtig";
                #endregion
                break;
            case 6: //RU
                #region RUSSIAN
                introduccion = "Как вам ярмарка? Мне она больше нравится днём, народу больше";
                respuesta1 = "Почему днем больше людей?";
                respuesta2 = "Ночью тоже красиво";

                dialogo1 = "Я уверен, что это связано с преступностью, хахахаха, люди не хотят рисковать быть похищенными или ограбленными";
                respuesta1x1 = "Так было всегда?";

                dialogo1x1 = "Преступность? Да, это всегда было так опасно, но как только вы проживете здесь достаточно долго, вы научитесь предпринимать шаги, чтобы избежать неприятностей";
                final1x1 = "Будьте осторожны";

                respuesta1x2 = "Вы знаете что-нибудь о похищениях людей?";
                dialogo1x2 = "Конечно, в последнее время похищают людей, в предыдущие годы, я думаю, тоже были похищения, но не так часто, как сейчас";
                final1x2 = "Будьте осторожны";
                //======================================================================
                dialogo2 = "Ну, ночью в нем есть свое очарование, но я думаю, что когда он полон людей, он оживляется";
                respuesta2x1 = "Почему днем больше людей?";

                dialogo2x1 = "Я уверен, что это связано с преступностью, хахахаха, люди не хотят рисковать быть похищенными или ограбленными";
                final2x1 = "Будьте осторожны";

                respuesta2x2 = "Ночью красивее";
                dialogo2x2 = "Ну, я думаю, вы правы, это очаровательно, я сделаю несколько снимков позже";
                final2x2 = "Будьте осторожны";
                #endregion
                break;
            case 7: //CH
                #region CHINESE
                // String.Length counts UTF-16 units, so CJK lines come out short. This intro is 25
                // characters, which gives only a 2-second cooldown.
                introduccion = "你觉得这个集市怎么样？我真的很喜欢白天的，人比较多";
                respuesta1 = "为什么白天人多？";
                respuesta2 = "晚上也很漂亮";

                dialogo1 = "我确定这与犯罪有关哈哈哈哈人们不想冒被绑架或抢劫的风险";
                respuesta1x1 = "一直都是这样吗？";

                dialogo1x1 = "犯罪？是的，它一直都很危险，但是一旦你在这里住了足够长的时间，你就会学会采取措施避免麻烦";
                final1x1 = "小心点";

                respuesta1x2 = "你知道绑架吗？";
                dialogo1x2 = "当然，他们最近一直在绑架人，我认为前几年也有绑架，但不像现在那么普遍";
                final1x2 = "小心点";
                //======================================================================
                dialogo2 = "嗯，晚上它有它的魅力，但我认为看到它充满了人让它更有活力";
                respuesta2x1 = "为什么白天人多？";

                dialogo2x1 = "我确定这与犯罪有关哈哈哈哈人们不想冒被绑架或抢劫的风险";
                final2x1 = "小心";

                respuesta2x2 = "晚上更漂亮";
                dialogo2x2 = "好吧，我想你是对的，它很迷人，我稍后会拍一些照片";
                final2x2 = "小心";
                #endregion
                break;
            case 8: //JP
                #region JAPANESE
                introduccion = "フェアはいかがですか? 人が多い日中の方が好きです";
                respuesta1 = "日中に人が増えるのはなぜですか?";
                respuesta2 = "夜もきれいです";

                dialogo1 = "私はそれが犯罪に関係していると確信しています.hahahaha人々は誘拐や強盗の危険を冒したくない.";
                respuesta1x1 = "いつもこんな感じでしたか?";

                dialogo1x1 = "犯罪ですか? はい、常に危険でした。しかし、ここに長く住んでいると、トラブルを回避するための手段を講じることを学びます。";
                final1x1 = "注意してください";

                respuesta1x2 = "誘拐について何か知っていますか?";
                dialogo1x2 = "確かに、彼らは最近人を誘拐しています。以前は誘拐もあったと思いますが、今ほど一般的ではありませんでした";
                final1x2 = "注意してください";
                //======================================================================
                dialogo2 = "まあ、夜は魅力的ですが、人でいっぱいだともっと活気があると思います";
                respuesta2x1 = "日中に人が増えるのはなぜですか?";

                dialogo2x1 = "私はそれが犯罪に関係していると確信しています.hahahaha人々は誘拐や強盗の危険を冒したくない.";
                final2x1 = "注意してください";

                respuesta2x2 = "夜はもっと美しい";
                dialogo2x2 = "まあ、その通りだと思います。魅力的です。後で写真を撮ります";
                final2x2 = "注意してください";
                #endregion
                break;
            case 9: //KR
                #region KOREAN
                introduccion = "박람회가 어때요? 낮이 더 좋아요. 사람이 더 많아요";
                respuesta1 = "낮에 사람이 더 많은 이유는 무엇입니까?";
                respuesta2 = "밤에도 예쁘다";

                dialogo1 = "확실히 범죄와 관련이 있습니다 하하하하 사람들은 납치나 강도를 당하는 위험을 감수하고 싶지 않습니다";
                respuesta1x1 = "항상 이랬나요?";

                dialogo1x1 = "범죄? 예, 항상 이렇게 위험했습니다. 하지만 여기 오래 살면 문제를 피하기 위한 조치를 취하는 법을 배웁니다.";
                final1x1 = "조심하세요";

                respuesta1x2 = "납치에 대해 아는 것이 있습니까?";
                dialogo1x2 = "물론입니다. 그들은 최근에 사람들을 납치하고 있습니다. 이전 몇 년 동안에도 납치가 있었던 것 같지만 지금처럼 흔하지는 않았습니다.";
                final1x2 = "조심하세요";
                //======================================================================
                dialogo2 = "글쎄, 밤에는 그 자체의 매력이 있지만, 사람들로 가득한 것을 보면 더 활기가 넘칠 것 같아요";
                respuesta2x1 = "낮에 사람이 더 많은 이유는 무엇입니까?";

                dialogo2x1 = "확실히 범죄와 관련이 있습니다 하하하 사람들은 납치나 강도를 당하는 위험을 감수하고 싶지 않습니다";
                final2x1 = "조심하세요";

                respuesta2x2 = "밤에 더 아름답다";
                dialogo2x2 = "글쎄, 네 말이 맞아. 매력적이야. 나중에 사진을 좀 찍을게.";
                final2x2 = "조심하세요";
                #endregion
                break;
        }
    }

    /// <summary>
    /// Maps text length to a read delay: under 30 characters gives 2 seconds, 30–49 gives 3, 50–89
    /// gives 4, and 90 or more gives 5. The branches cover every non-negative length, so
    /// cooldownTime is always assigned. A null string throws on .Length. For example, "Ten cuidado"
    /// has 11 characters and gets 2 seconds.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            cooldownTime = 2;
        }

        else if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3;
        }

        else if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4;
        }

        else if (texto.Length > 89)
        {
            cooldownTime = 5;
        }
    }
}
