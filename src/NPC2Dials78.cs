/*
 * Runs a two-level branching conversation with one NPC and hands control back to the player when
 * it ends. Interaction checks the state flags and the click, and StartInteraction turns both
 * characters toward each other, records the NPC's rotation and clip, and opens the tree through
 * Introduccion. Each choice either offers two more answers (Dialogo1, Dialogo2) or ends the tree
 * (the four DialogoNxM leaves), which store a closing line and schedule Liberar. Liberar restores
 * the cursor, movement, camera, NPC pose and head IK, and re-enables interaction two seconds
 * later. Once the tree has ended, later clicks only repeat the stored closing line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using UnityEngine.Events;

public class NPC2Dials78 : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex is read once per conversation by GenerateText to choose which set of strings
    /// to load.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// The player object: its ray, move and mouse members, the Interactuando flag, the head
    /// transform cabezaTalvator and its GirarCuerpo/GirarCamara turning methods are all used here.
    /// </summary>
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    /// <summary>
    /// Button controller; each non-leaf step gives it two callbacks and two labels, and the leaves
    /// clear it.
    /// </summary>
    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// Fetched in Start and used by both head coroutines, so a LookAtIK must sit on this object
    /// whenever animarCabeza is set.
    /// </summary>
    LookAtIK lookik;
    /// <summary>
    /// Used even when animarCuerpo is false, because StartInteraction always reads the current clip
    /// from layer 0.
    /// </summary>
    Animator anim;
    /// <summary>
    /// Gates Interaction. It is cleared when a conversation starts so further clicks cannot restart
    /// it, and set again by PuedeInteractuar two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by every leaf and never cleared in this class, so after one full conversation the tree
    /// is not offered again, only finalDialogo.
    /// </summary>
    public bool interaccionFinalizada;
    public bool animarCuerpo;
    public bool animarCabeza;
    public string HEXColor; // Color del dialogo
    /// <summary>
    /// Captured before the NPC turns, and lerped back to by RegresarRotacion in Liberar.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on layer 0 when the conversation began; Liberar plays it again to
    /// undo the switch to "Idle1".
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Closing line chosen by whichever leaf was reached; shown again on each click after the tree
    /// has ended.
    /// </summary>
    [HideInInspector] public string finalDialogo;

    /// <summary>
    /// Written by SetCooldownTime and read by the Invoke call that follows it. Every step sets it
    /// again from its own text, so it only holds the value for the most recent line.
    /// </summary>
    float cooldownTime = 0;
    /// <summary>
    /// Filled by GenerateText. In these names, respuesta fields are button labels, dialogo fields
    /// are NPC lines, and final fields are the repeat lines. A suffix such as 1x2 means the second
    /// answer after the first answer.
    /// </summary>
    string introduccion, respuesta1, respuesta2, dialogo1, respuesta1x1, respuesta1x2, dialogo1x1, final1x1, dialogo1x2, final1x2, dialogo2, respuesta2x1, respuesta2x2, dialogo2x1, final2x1, dialogo2x2, final2x2;

    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }
    /// <summary>
    /// Shows the red crosshair and reacts to a click only while puedeInteractuar is true. During a
    /// conversation, and for two seconds after Liberar, the flag is false, so NoInteraccion is
    /// shown instead.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            if (!interaccionFinalizada)
            {
                // Not finished yet: a click starts the full tree.
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    StartInteraction();
                }
            }
            else
            {
                // Finished: a click only shows the stored closing line again. No buttons, cooldown
                // or player lock are involved.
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
    /// Locks the player into the conversation: it sets Interactuando, frees and shows the cursor,
    /// and turns both characters toward each other. Movement and camera are not disabled here, yet
    /// Liberar re-enables master.move and master.mouse.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // The player's body and camera turn toward this upper-spine bone of the NPC's rig over the
        // value 2 passed to the player's methods.
        Transform Espalda = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(Espalda, 2f);
        master.GirarCamara(Espalda, 2f);

        // Rotation and clip name are recorded before GirarCuerpo and anim.Play change them, so
        // Liberar restores the pose from before the conversation. clipInfo[0] needs a clip playing
        // on layer 0 at this moment.
        originalRotation = gameObject.transform.rotation;
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clipInfo[0].clip.name;

        if (animarCuerpo)
        {
            // The rate 2 moves the coroutine's interpolation from 0 to 1 in about half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        puedeInteractuar = false;

        Introduccion();
    }
    /// <summary>
    /// Root of the tree. GenerateText runs here, so a language change takes effect at the start of
    /// the next conversation. Each step follows the same order: show the line, compute the wait
    /// from that same line, set up the buttons, disable them, then re-enable them after the wait so
    /// the player cannot answer before the line has had time to be read.
    /// </summary>
    public void Introduccion()
    {

        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        decisiones.Nuevas2Decisiones(() => Dialogo1(), () => Dialogo2(), respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // Invoke is called on the decisiones component, so ActivarBotones runs there after
        // cooldownTime seconds. For example, a 60-character introduction makes the buttons
        // available after 4 seconds.
        decisiones.Invoke(nameof(decisiones.ActivarBotones), cooldownTime);
        if (animarCuerpo) HablarAnimacion();
    }
    /// <summary>
    /// First answer: the NPC replies, and the buttons now lead to the leaves Dialogo1x1 and
    /// Dialogo1x2.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(() => Dialogo1x1(), () => Dialogo1x2(), respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke(nameof(decisiones.ActivarBotones), cooldownTime);
        if (animarCuerpo) HablarAnimacion();
    }
    /// <summary>
    /// Leaf step: it shows the NPC's last line and removes the buttons. Liberar is delayed by the
    /// line's cooldown so the player can read the line before control returns. It then records the
    /// line to repeat and marks the conversation finished.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        Invoke(nameof(Liberar), cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) HablarAnimacion();
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Same as Dialogo1x1, but with the text and closing line of the second answer on branch 1.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke(nameof(Liberar), cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) HablarAnimacion();
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Second answer: the NPC replies, and the buttons now lead to the leaves Dialogo2x1 and
    /// Dialogo2x2.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(() => Dialogo2x1(), () => Dialogo2x2(), respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke(nameof(decisiones.ActivarBotones), cooldownTime);
        if (animarCuerpo) HablarAnimacion();
    }
    /// <summary>
    /// Leaf on branch 2, first answer; same sequence as Dialogo1x1.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke(nameof(Liberar), cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) HablarAnimacion();
        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Leaf on branch 2, second answer; same sequence as Dialogo1x1.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke(nameof(Liberar), cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) HablarAnimacion();
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Undoes StartInteraction: it locks and hides the cursor, clears Interactuando, and turns
    /// movement and camera back on. The NPC is restored only in the parts its flags had changed.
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
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }
        // Interaction stays blocked for 2 seconds after release, then PuedeInteractuar reopens it.
        Invoke(nameof(PuedeInteractuar), 2f);
    }
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    /// <summary>
    /// Random.Range with int bounds excludes the upper bound, so number is 1 to 6, and every case
    /// sets the same thing. The result is that the Talk parameter gets a random gesture index from
    /// 1 to 6 and is reset to 0 after 1.5 seconds.
    /// </summary>
    public void HablarAnimacion()
    {
        int number = Random.Range(1, 7);
        switch (number)
        {
            case 1:
                anim.SetInteger("Talk", number);
                Invoke(nameof(ResetAnimacion), 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", number);
                Invoke(nameof(ResetAnimacion), 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", number);
                Invoke(nameof(ResetAnimacion), 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", number);
                Invoke(nameof(ResetAnimacion), 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", number);
                Invoke(nameof(ResetAnimacion), 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", number);
                Invoke(nameof(ResetAnimacion), 1.5f);
                break;
        }
    }
    /// <summary>
    /// Clears the Talk parameter set by HablarAnimacion. Several pending resets can be queued if
    /// lines follow each other quickly.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }
    /// <summary>
    /// Fades the head IK out at 2 weight per second, so a full weight of 1 reaches the 0.0001
    /// threshold in about 0.5 seconds. The loop stops as soon as the weight is at or below that
    /// threshold.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
        yield break;
    }
    /// <summary>
    /// tiempo is a rate, not a duration: i grows by deltaTime × tiempo, so a rate of 2 finishes in
    /// about 0.5 seconds. Each frame the NPC looks at a point moving from its child "Frente" toward
    /// the target. Frente's position is read once, when the coroutine starts.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;

        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The target keeps the NPC's own height, so by the end of the lerp the NPC is turning only
        // around the vertical axis toward the player.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
        yield break;
    }
    /// <summary>
    /// Points the LookAtIK at the given transform and ramps its weight up at the given rate. The
    /// loop exits before i reaches 1, so the last weight written is slightly below 1; at 60 frames
    /// per second with rate 2 (step ≈0.033) it ends around 0.97–0.99.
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
        yield break;
    }
    /// <summary>
    /// Each frame lerps from the current rotation, not the starting one, with a growing t. This
    /// gives an ease-out that ends close to rot. At rate 0.5, t reaches 1 after about 2 seconds.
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
        yield break;
    }

    /// <summary>
    /// Fills all seventeen dialog fields for the language index; the case comments name each
    /// language. An index outside 0–9 hits default and leaves the fields as they were, which is
    /// null before any conversation has loaded text.
    /// </summary>
    private void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                // español
                introduccion = "Mi nieto quiere irse de Terminal 81 despues de estudiar, pero me gustaria que se quede, no es tan malo aqui";
                respuesta1 = "Deberia de quedarse";
                respuesta2 = "Tiene buenas razones para irse";
                dialogo1 = "Exactamente, entiendo que las cosas no estan yendo muy bien ultimamente con el crimen y la economia, pero la situacion mejorara";
                respuesta1x1 = "¿Que pasa con el crimen y la economia?";
                dialogo1x1 = "El crimen siempre ha sido terrible por aqui, y ahora estan diciendo que estan secuestrando muchachas... Y bueno, la economia, dicen que habra una crisis";
                final1x1 = "Tengo fe en que las cosas mejoraran";
                respuesta1x2 = "¿Como mejorara?";
                dialogo1x2 = "Trabajando duro y votando correctamente a nuestros politicos, asi es como solucionamos nuestros problemas";
                final1x2 = "Tengo fe en que las cosas mejoraran";
                dialogo2 = "Quiza si las tenga, pero estara lejos de su familia, la familia es muy importante";
                respuesta2x1 = "La familia es importante";
                dialogo2x1 = "Por supuesto, tu me entiendes, seguire intentando convencer a mi nieto, muchas gracias";
                final2x1 = "Muchas gracias por tu opinion";
                respuesta2x2 = "El bienestar personal es mas importante";
                dialogo2x2 = "El bienestar personal es importante pero no lo es todo, las familias se ayudan entre si, la familia es mas importante";
                final2x2 = "Tengo fe en que las cosas mejoraran";
                break;
            case 1:
                // ingles
                introduccion = "My grandson wants to leave Terminal 81 after studying, but I would like him to stay, it's not so bad here";
                respuesta1 = "Should stay";
                respuesta2 = "he has good reasons for leaving";
                dialogo1 = "Exactly, I understand that things are not going very well lately with crime and the economy, but the situation will improve";
                respuesta1x1 = "What about crime and the economy?";
                dialogo1x1 = "Crime has always been terrible around here, and now they are saying that they are kidnapping girls... And well, the economy, they say there will be a crisis";
                final1x1 = "I have faith that things will improve";
                respuesta1x2 = "How will it improve?";
                dialogo1x2 = "By working hard and voting correctly for our politicians, this is how we solve our problems";
                final1x2 = "I have faith that things will improve";
                dialogo2 = "Maybe he does, but he will be away from his family, family is very important";
                respuesta2x1 = "Family is important";
                dialogo2x1 = "Of course, you understand me, I'll keep trying to convince my grandson, thank you very much";
                final2x1 = "Thank you very much for your opinion";
                respuesta2x2 = "Personal well-being is more important";
                dialogo2x2 = "Personal well-being is important but it is not everything, families help each other, the family is more important";
                final2x2 = "I have faith that things will get better";
                break;
            case 2:
                // portugués
                introduccion = "Meu neto quer sair do Terminal 81 depois de estudar, mas eu gostaria que ele ficasse, aqui não é tão ruim";
                respuesta1 = "Deve ficar";
                respuesta2 = "Ele tem boas razões para sair";
                dialogo1 = "Exatamente, eu entendo que as coisas não estão indo muito bem ultimamente com o crime e a economia, mas a situação vai melhorar";
                respuesta1x1 = "E o crime e a economia?";
                dialogo1x1 = "O crime sempre foi terrível por aqui, e agora estão dizendo que estão sequestrando meninas... E bem, a economia, dizem que vai haver uma crise";
                final1x1 = "Tenho fé que as coisas vão melhorar";
                respuesta1x2 = "Como vai melhorar?";
                dialogo1x2 = "Trabalhando duro e votando corretamente em nossos políticos, é assim que resolvemos nossos problemas";
                final1x2 = "Tenho fé que as coisas vão melhorar";
                dialogo2 = "Talvez sim, mas ele ficará longe da família, a família é muito importante";
                respuesta2x1 = "Família é importante";
                dialogo2x1 = "Claro, você me entende, vou continuar tentando convencer meu neto, muito obrigado";
                final2x1 = "Muito obrigado pela sua opinião";
                respuesta2x2 = "O bem-estar pessoal é mais importante";
                dialogo2x2 = "O bem-estar pessoal é importante mas não é tudo, as famílias ajudam-se mutuamente, a família é mais importante";
                final2x2 = "Tenho fé que as coisas vão melhorar";
                break;
            case 3:
                // italiano
                introduccion = "Mio nipote vuole lasciare il Terminal 81 dopo aver studiato, ma io vorrei che restasse, qui non è così male";
                respuesta1 = "Dovrebbe restare";
                respuesta2 = "ha buone ragioni per andarsene";
                dialogo1 = "Esatto, capisco che ultimamente le cose non vanno molto bene con la criminalità e l'economia, ma la situazione migliorerà";
                respuesta1x1 = "E la criminalità e l'economia?";
                dialogo1x1 = "La criminalità è sempre stata terribile da queste parti, e ora dicono che rapiscono ragazze... E poi, l'economia, dicono che ci sarà una crisi";
                final1x1 = "Ho fiducia che le cose miglioreranno";
                respuesta1x2 = "Come migliorerà?";
                dialogo1x2 = "Lavorando sodo e votando correttamente per i nostri politici, è così che risolviamo i nostri problemi";
                final1x2 = "Ho fiducia che le cose miglioreranno";
                dialogo2 = "Forse sì, ma sarà lontano dalla sua famiglia, la famiglia è molto importante";
                respuesta2x1 = "La famiglia è importante";
                dialogo2x1 = "Certo, mi capisci, cercherò di convincere mio nipote, grazie mille";
                final2x1 = "Grazie mille per la tua opinione";
                respuesta2x2 = "Il benessere personale è più importante";
                dialogo2x2 = "Il benessere personale è importante ma non è tutto, le famiglie si aiutano, la famiglia è più importante";
                final2x2 = "Ho fiducia che le cose andranno meglio";
                break;

            case 4:
                // francés
                introduccion = "Mon petit-fils veut quitter le Terminal 81 après ses études, mais j'aimerais qu'il reste, c'est pas si mal ici";
                respuesta1 = "Devrait rester";
                respuesta2 = "il a de bonnes raisons de partir";
                dialogo1 = "Exactement, je comprends que ça ne va pas très bien ces derniers temps avec la délinquance et l'économie, mais la situation va s'améliorer";
                respuesta1x1 = "Qu'en est-il de la criminalité et de l'économie\u00A0?";
                dialogo1x1 = "Le crime a toujours été terrible par ici, et maintenant ils disent qu'ils kidnappent des filles... Et bien, l'économie, ils disent qu'il y aura une crise";
                final1x1 = "J'ai confiance que les choses vont s'améliorer";
                respuesta1x2 = "Comment cela va-t-il s'améliorer\u00A0?";
                dialogo1x2 = "En travaillant dur et en votant correctement pour nos politiciens, c'est ainsi que nous résolvons nos problèmes";
                final1x2 = "J'ai confiance que les choses vont s'améliorer";
                dialogo2 = "Peut-être que oui, mais il sera loin de sa famille, la famille est très importante";
                respuesta2x1 = "La famille est importante";
                dialogo2x1 = "Bien sûr, vous me comprenez, je vais continuer à essayer de convaincre mon petit-fils, merci beaucoup";
                final2x1 = "Merci beaucoup pour votre avis";
                respuesta2x2 = "Le bien-être personnel est plus important";
                dialogo2x2 = "Le bien-être personnel est important mais ce n'est pas tout, les familles s'entraident, la famille est plus importante";
                final2x2 = "J'ai confiance que les choses iront mieux";
                break;
            case 5:
                // alemán
                introduccion = "Mein Enkel möchte Terminal 81 nach dem Studium verlassen, aber ich möchte, dass er bleibt, hier ist es nicht so schlimm";
                respuesta1 = "Sollte bleiben";
                respuesta2 = "er hat gute Gründe zu gehen";
                dialogo1 = "Genau, ich verstehe, dass es in letzter Zeit mit der Kriminalität und der Wirtschaft nicht so gut läuft, aber die Situation wird sich verbessern";
                respuesta1x1 = "Was ist mit Kriminalität und Wirtschaft?";
                dialogo1x1 = "Die Kriminalität war hier schon immer schrecklich, und jetzt sagen sie, dass sie Mädchen entführen ... Und nun, die Wirtschaft, sie sagen, es wird eine Krise geben";
                final1x1 = "Ich glaube daran, dass sich die Dinge verbessern werden";
                respuesta1x2 = "Wie wird es besser?";
                dialogo1x2 = "Indem wir hart arbeiten und unsere Politiker richtig wählen, lösen wir so unsere Probleme";
                final1x2 = "Ich glaube daran, dass sich die Dinge verbessern werden";
                dialogo2 = "Vielleicht schon, aber er wird von seiner Familie getrennt sein, Familie ist sehr wichtig";
                respuesta2x1 = "Familie ist wichtig";
                dialogo2x1 = "Natürlich verstehst du mich, ich werde weiter versuchen meinen Enkel zu überzeugen, vielen Dank";
                final2x1 = "Vielen Dank für Ihre Meinung";
                respuesta2x2 = "Persönliches Wohlbefinden ist wichtiger";
                dialogo2x2 = "Persönliches Wohlbefinden ist wichtig, aber es ist nicht alles, Familien helfen sich gegenseitig, die Familie ist wichtiger";
                final2x2 = "Ich glaube daran, dass die Dinge besser werden";
                break;
            case 6:
                // ruso
                introduccion = "Мой внук хочет покинуть Терминал 81 после учебы, но я бы хотел, чтобы он остался, здесь не так уж и плохо";
                respuesta1 = "Должен остаться";
                respuesta2 = "у него есть веские причины уйти";
                dialogo1 = "Точно, я понимаю, что с преступностью и экономикой в последнее время дела обстоят не очень, но ситуация улучшится";
                respuesta1x1 = "А как насчет преступности и экономики?";
                dialogo1x1 = "Здесь всегда был ужасный криминал, а теперь говорят, что девок похищают... Ну и экономика, говорят, будет кризис";
                final1x1 = "Я верю, что ситуация улучшится";
                respuesta1x2 = "Как это улучшится?";
                dialogo1x2 = "Усердно работая и правильно голосуя за наших политиков, мы решаем наши проблемы";
                final1x2 = "Я верю, что ситуация улучшится";
                dialogo2 = "Возможно, да, но он будет вдали от своей семьи, семья очень важна";
                respuesta2x1 = "Семья важна";
                dialogo2x1 = "Конечно, вы меня понимаете, я постараюсь убедить внука, большое спасибо";
                final2x1 = "Большое спасибо за ваше мнение";
                respuesta2x2 = "Личное благополучие важнее";
                dialogo2x2 = "Личное благополучие важно, но это еще не все, семьи помогают друг другу, семья важнее";
                final2x2 = "Я верю, что все станет лучше";
                break;
            case 7:
                // chino
                introduccion = "我的孙子想在学习后离开 81 号航站楼，但我希望他留下来，这里还不错";
                respuesta1 = "应该留下来";
                respuesta2 = "他有充分的理由离开";
                dialogo1 = "没错，我知道最近犯罪和经济方面的情况不太好，但情况会有所改善";
                respuesta1x1 = "犯罪和经济呢？";
                dialogo1x1 = "这里的犯罪活动一直很严重，现在他们说他们在绑架女孩......好吧，经济，他们说会有危机";
                final1x1 = "我相信事情会有所改善";
                respuesta1x2 = "它将如何改进？";
                dialogo1x2 = "通过努力工作并为我们的政客正确投票，这就是我们解决问题的方式";
                final1x2 = "我相信事情会有所改善";
                dialogo2 = "也许他会，但他会远离家人，家人很重要";
                respuesta2x1 = "家庭很重要";
                dialogo2x1 = "当然，你理解我，我会继续努力说服我的孙子，非常感谢你";
                final2x1 = "非常感谢您的意见";
                respuesta2x2 = "个人幸福更重要";
                dialogo2x2 = "个人幸福很重要但不是一切，家庭互相帮助，家庭更重要";
                final2x2 = "我相信事情会变得更好";
                break;
            case 8:
                // japonés
                introduccion = "私の孫は勉強を終えてターミナル 81 を離れたいと思っていますが、私は彼にとどまってもらいたいです。ここはそれほど悪くありません";
                respuesta1 = "とどまるべき";
                respuesta2 = "彼には退職する正当な理由があります";
                dialogo1 = "その通りです。最近、犯罪や経済がうまくいっていないことは理解していますが、状況は改善されるでしょう";
                respuesta1x1 = "犯罪と経済はどうですか?";
                dialogo1x1 = "ここでは犯罪は常にひどいものでした。そして今、彼らは少女を誘拐していると言っています...そして経済についても、危機が来ると彼らは言います";
                final1x1 = "私は物事が改善されると信じています";
                respuesta1x2 = "どのように改善されますか?";
                dialogo1x2 = "懸命に働き、政治家に正しく投票することで、問題を解決できます";
                final1x2 = "私は物事が改善されると信じています";
                dialogo2 = "彼はそうするかもしれませんが、彼は家族から離れます。家族はとても大切です";
                respuesta2x1 = "家族は大切です";
                dialogo2x1 = "もちろん、あなたは私を理解してくれます。私は孫を説得し続けます。どうもありがとうございました";
                final2x1 = "ご意見ありがとうございます";
                respuesta2x2 = "個人の幸福がより重要です";
                dialogo2x2 = "個人の幸福は重要ですが、それがすべてではありません。家族は互いに助け合い、家族はより重要です";
                final2x2 = "私は物事が良くなると信じています";
                break;
            case 9:
                // coreano
                introduccion = "내 손자는 공부를 마치고 터미널 81을 떠나고 싶어하지만 나는 그가 머물기를 원합니다. 여기도 나쁘지 않습니다.";
                respuesta1 = "남아 있어야 합니다";
                respuesta2 = "그는 떠나야 할 타당한 이유가 있습니다";
                dialogo1 = "맞습니다. 최근 범죄와 경제 상황이 좋지 않다는 것을 알고 있지만 상황은 개선될 것입니다.";
                respuesta1x1 = "범죄와 경제는 어떻습니까?";
                dialogo1x1 = "이 주변에는 항상 범죄가 만연해 있습니다. 이제 그들은 소녀들을 납치하고 있다고 합니다... 그리고 경제에 위기가 올 것이라고 합니다.";
                final1x1 = "상황이 나아질 것이라고 믿습니다.";
                respuesta1x2 = "어떻게 개선될까요?";
                dialogo1x2 = "정치인을 위해 열심히 일하고 올바르게 투표함으로써 이것이 우리가 문제를 해결하는 방법입니다.";
                final1x2 = "상황이 나아질 것이라고 믿습니다.";
                dialogo2 = "그는 그럴 수도 있지만 가족과 떨어져 있을 것입니다. 가족은 매우 중요합니다.";
                respuesta2x1 = "가족이 중요합니다";
                dialogo2x1 = "물론, 당신은 나를 이해합니다. 계속해서 손자를 설득하려고 노력할 것입니다. 대단히 감사합니다.";
                final2x1 = "귀하의 의견에 감사드립니다";
                respuesta2x2 = "개인의 건강이 더 중요합니다";
                dialogo2x2 = "개인의 안녕도 중요하지만 그것이 전부는 아닙니다. 가족이 서로 돕고 가족이 더 중요합니다.";
                final2x2 = "상황이 나아질 것이라는 믿음이 있습니다";
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Maps line length to a wait in seconds: under 30 characters gives 2, 30–49 gives 3, 50–89
    /// gives 4, and 90 or more gives 5. The ranges cover every length, so one branch always
    /// assigns. Length counts UTF-16 characters, so a Chinese or Japanese line is shorter than the
    /// same line in Spanish and gets a shorter wait; for example, a 45-character line waits 3
    /// seconds and a 120-character line waits 5.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            cooldownTime = 2f;
            return;
        }
        if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
            return;
        }
        if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
            return;
        }
        if (texto.Length > 89)
        {
            cooldownTime = 5f;
            return;
        }
    }
}
