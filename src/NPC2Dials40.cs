/*
 * Runs a two-level branching conversation for one character. A click starts it, the introduction
 * offers two replies, each reply offers two more, and any of the four leaf replies ends it. Each
 * step shows a line through DialogoScript and sets the shared cooldownTime from the text length.
 * It then installs the next pair of choice buttons, or schedules Liberar to hand control back to
 * the player. Optional coroutines turn the body and head toward the player and later undo it,
 * using the rotation and clip saved at the start; after an ending, clicks only repeat that
 * ending's closing line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using UnityEngine.Events;
using RootMotion.FinalIK;

public class NPC2Dials40 : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    private LookAtIK lookik;
    private Animator anim;

    /// <summary>
    /// Gates Interaction. It is false while a conversation runs and for two seconds after Liberar,
    /// so clicks in that window only reach the NoInteraccion branch.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by each of the four leaf methods. Once true, clicks replay finalDialogo instead of
    /// restarting the tree, and nothing in this class sets it back to false.
    /// </summary>
    public bool interaccionFinalizada;

    /// <summary>
    /// animarCuerpo enables the body turn, the Idle1 switch, the talk gestures and the later
    /// restore; animarCabeza enables the LookAtIK head turn and its fade-out.
    /// </summary>
    public bool animarCuerpo;
    public bool animarCabeza;

    /// <summary>
    /// Passed unchanged with every line to DialogoScript.NewDialog.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// Saved by StartInteraction and read back by Liberar, so Liberar must only run after
    /// StartInteraction has filled them.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Closing line of the chosen ending, copied from one of the final fields by the leaf methods.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    
    /// <summary>
    /// Written by SetCooldownTime and read right after by the Invoke calls, so each step must call
    /// SetCooldownTime before scheduling anything.
    /// </summary>
    private float cooldownTime;

    /// <summary>
    /// Texts of the tree, refilled by GenerateText at each start. respuesta fields label buttons,
    /// dialogo fields are the character's replies and final fields are closing lines; the suffix
    /// follows the wiring, so dialogo1x2 is shown after choosing respuesta1 and then respuesta1x2.
    /// </summary>
    private string introduccion, respuesta1, respuesta2, dialogo1, respuesta1x1, respuesta1x2, dialogo1x1, final1x1, dialogo1x2, final1x2, dialogo2, respuesta2x1, respuesta2x2, dialogo2x1, final2x1, dialogo2x2, final2x2;
    
    private void Start()
    {
        // Both components come from this GameObject; the head coroutines need a LookAtIK here
        // whenever animarCabeza is set.
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    public void Interaction()
    {
        if(puedeInteractuar)
        {
            if(!interaccionFinalizada)
            {
                // Not finished: the red crosshair marks the character as clickable, and a single
                // click starts the whole conversation.
                master.ray.CrosshairRojo();
                if(input.clickOnce)
                {
                    StartInteraction();
                }
            }
            else
            {
                // Finished: the click only shows the stored closing line again, without freeing
                // the cursor, turning anyone or offering choices.
                master.ray.CrosshairRojo();
                if(input.clickOnce)
                {
                    dialogScript.NewDialog(finalDialogo,HEXColor);
                }
            }
        }
        else
        {
            // Reached both while a conversation is running and during the two-second pause after
            // Liberar, because puedeInteractuar is false in both.
            master.ray.NoInteraccion();
        }
    }

    public void StartInteraction()
    {
        // Flags the player as busy and frees the cursor so the choice buttons can be clicked.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // Fixed bone path that must match this rig's hierarchy, since Transform.Find returns null
        // when any segment is missing; the player's body and camera turn toward this upper-spine
        // bone.
        Transform target = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(target,2f);
        master.GirarCamara(target,2f);
        // Captured before the body coroutine starts turning this transform, so Liberar can restore
        // the facing the character had before the conversation.
        originalRotation = gameObject.transform.rotation;
        // Records the clip playing on layer 0 before the switch to Idle1;
        // GetCurrentAnimatorClipInfo returns an empty array when nothing plays there, and index 0
        // then throws.
        AnimatorClipInfo[] currentClipInfo = this.anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = currentClipInfo[0].clip.name;
        if(animarCuerpo)
        {
            // Turns this character toward the player; tiempo 2 raises the lerp factor by 2 per
            // second, so the turn takes about half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform,2f));
            anim.Play("Idle1");
        }
        if(animarCabeza)
        {
            // Blends the LookAtIK head toward master.cabezaTalvator at the same rate of 2 per
            // second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator,2f));
        }
        // Cleared before the introduction so later Interaction calls fall to the NoInteraccion
        // branch until PuedeInteractuar runs.
        puedeInteractuar=false;
        Introduccion();
    }

    public void Introduccion()
    {
        // Texts are rebuilt on each start, so a language change between conversations shows up in
        // the next one.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // Choice one leads to Dialogo1 and choice two to Dialogo2, labelled respuesta1 and
        // respuesta2.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // Disabled after setup and re-enabled by name on the decisiones component once
        // cooldownTime has passed, giving time to read the line; the string must match the
        // ActivarBotones method on that component.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones",cooldownTime);
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Middle node of the first branch, with the same sequence as Introduccion, offering Dialogo1x1
    /// and Dialogo1x2.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones",cooldownTime);
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf node: shows its reply, clears the choice buttons and schedules Liberar after the
    /// reading time instead of offering new choices.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
        // Stored so later clicks replay this ending; setting interaccionFinalizada next keeps the
        // tree from starting again.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }
    
    /// <summary>
    /// Second option of the first branch; follows the Dialogo1x1 pattern, with final1x2 as the
    /// closing line.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Middle node of the second branch, offering Dialogo2x1 and Dialogo2x2 with the labels
    /// respuesta2x1 and respuesta2x2.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones",cooldownTime);
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf of the second branch; follows the Dialogo1x1 pattern, with final2x1 as the closing
    /// line.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }
    
    /// <summary>
    /// Remaining leaf; follows the Dialogo1x1 pattern, with final2x2 as the closing line.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Runs cooldownTime seconds after a leaf and reverses StartInteraction: it clears the busy
    /// flag, hides and relocks the cursor, and turns player movement and camera look back on.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove=true;
        master.mouse.CamActive=true;
        if(animarCuerpo)
        {
            // Uses the values saved by StartInteraction: the rotation eases back over about two
            // seconds, while the saved clip plays again at once by name.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if(animarCabeza)
        {
            // Fades the head IK out rather than cutting it, so the head eases back to its animated
            // pose.
            StartCoroutine(LiberarCabeza());
        }
        // Interaction stays in the NoInteraccion branch for these two seconds; by then
        // interaccionFinalizada is already true, so later clicks replay finalDialogo.
        Invoke("PuedeInteractuar",2f);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar=true;
    }

    public void HablarAnimacion()
    {
        // Random.Range with int bounds excludes the upper bound, so randomInt is 1 to 6 and one of
        // the six cases always matches. Each case writes that value to the Talk parameter and
        // schedules its own ResetAnimacion 1.5 seconds later.
        int randomInt = Random.Range(1,7);
        switch (randomInt)
        {
            case 1:
                anim.SetInteger("Talk",randomInt);
                Invoke("ResetAnimacion",1.5f);
            break;
            
            case 2:
                anim.SetInteger("Talk",randomInt);
                Invoke("ResetAnimacion",1.5f);
            break;

            case 3:
                anim.SetInteger("Talk",randomInt);
                Invoke("ResetAnimacion",1.5f);
            break;

            case 4:
                anim.SetInteger("Talk",randomInt);
                Invoke("ResetAnimacion",1.5f);
            break;

            case 5:
                anim.SetInteger("Talk",randomInt);
                Invoke("ResetAnimacion",1.5f);
            break;

            case 6:
                anim.SetInteger("Talk",randomInt);
                Invoke("ResetAnimacion",1.5f);
            break;

        }
    }

    /// <summary>
    /// Sets Talk back to 0, a value that no HablarAnimacion case writes.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk",0);
    }

    /// <summary>
    /// Lowers the IK weight by 2 per second until it is at most 0.0001; from a full weight of 1
    /// this takes about half a second, removing about 0.033 per frame at 60 fps.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while(lookik.solver.IKPositionWeight>0.0001f)
        {
            lookik.solver.IKPositionWeight-=Time.deltaTime*2;
            yield return null;
        }
    }

    /// <summary>
    /// Turns this transform by looking at a point that slides from the Frente child's position
    /// toward the target. The target is flattened to this character's own height, so the turn ends
    /// level instead of tilting. Frente is read once before any turning, and Find returning null
    /// would make .position throw. With tiempo 2, i passes 0.9999 after about 0.5 s.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (i<0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i+=Time.deltaTime*tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Assigns the look target, then sets IKPositionWeight equal to i each frame; the weight is 0
    /// on the first frame, so any earlier weight is dropped at once.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        lookik.solver.target=direccion;
        while (i<0.9999f)
        {
            lookik.solver.IKPositionWeight=i;
            i+=Time.deltaTime*tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Lerps from the current rotation, not a fixed start, toward rot with a growing factor; i
    /// gains 0.5 per second, so the loop runs about two seconds. Because each frame starts from
    /// where the last one ended, the rotation closes most of the gap well before i nears 1.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while (i<0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation,rot,i);
            i+=Time.deltaTime*0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills all seventeen text fields for lang.LangIndex, cases 0 to 9. Any other index matches no
    /// case and leaves the fields as they were, or null before the first fill; SetCooldownTime
    /// would then throw on texto.Length.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
            introduccion = "Que jovencita mas bonita, ten cuidado no andes en la calle tan tarde";
            respuesta1 = "¿Sabe algo sobre los secuestros?";
            respuesta2 = "Muchas gracias";
            dialogo1 = "De hecho estaba hablando de eso con mi esposo hace un rato, el cree que pueda tratarse de trata de personas";
            respuesta1x1 = "¿Trata de personas?";
            dialogo1x1 = "Claro, cuando secuestran a las jovenes, no piden dinero para extorsionar, simplemente desaparecen, quiere decir que estan vivas, pero estan en otro lugar";
            final1x1 = "Es muy posible que esas jovenes sean victimas de tratas de personas";
            respuesta1x2 = "¿Ha conocido a alguna desaparecida?";
            dialogo1x2 = "No directamente, gracias a Dios, lo que sabemos es por las noticias, nuestros hijos no viven en Terminal 81";
            final1x2 = "Es muy posible que esas jovenes sean victimas de tratas de personas";
            dialogo2 = "De nada, ¿Trabajas en el supermercado? felicitaciones por tu nuevo trabajo";
            respuesta2x1 = "Si, trabajo en el supermercado";
            dialogo2x1 = "Ya veo, que bien, alli antes trabajaba una muchacha encantadora, pero parece que renuncio, espero que le vaya bien...";
            final2x1 = "Espero que le vaya bien a esa muchacha...";
            respuesta2x2 = "Muchas gracias";
            dialogo2x2 = "De nada, ve con cuidado y que Dios te bendiga";
            final2x2 = "Ve con cuidado cielo";
            break;

            case 1:
            introduccion = "What a pretty girl, be careful not to be out so late";
            respuesta1 = "Do you know anything about kidnappings?";
            respuesta2 = "Thank you very much";
            dialogo1 = "Actually I was talking about it with my husband a while ago, he thinks it could be human trafficking";
            respuesta1x1 = "Human trafficking?";
            dialogo1x1 = "Of course, when the girls are kidnapped, they don't ask for money to extort money, they simply disappear, it means that they are alive, but they are in another place";
            final1x1 = "It is very possible that these girls are victims of human trafficking";
            respuesta1x2 = "Have you met a missing person?";
            dialogo1x2 = "Not directly, thank God, what we know is from the news, our children don't live in Terminal 81";
            final1x2 = "It is very possible that these girls are victims of human trafficking";
            dialogo2 = "You're welcome, do you work in the supermarket? Congratulations on your new job";
            respuesta2x1 = "Yes, I work in the supermarket";
            dialogo2x1 = "I see, that's great, a lovely girl used to work there, but it seems she quit, I hope she's doing well...";
            final2x1 = "I hope that girl does well...";
            respuesta2x2 = "Thank you very much";
            dialogo2x2 = "You're welcome, be careful and God bless you";
            final2x2 = "Watch out honey";
            break;

            case 2:
            introduccion = "Que menina bonita, cuidado para não sair tão tarde";
            respuesta1 = "Você sabe alguma coisa sobre sequestros?";
            respuesta2 = "Muito obrigado";
            dialogo1 = "Na verdade eu estava conversando sobre isso com meu marido há um tempo atrás, ele acha que pode ser tráfico de pessoas";
            respuesta1x1 = "Tráfico humano?";
            dialogo1x1 = "Claro, quando as meninas são sequestradas, elas não pedem dinheiro para extorquir dinheiro, elas simplesmente desaparecem, significa que estão vivas, mas estão em outro lugar";
            final1x1 = "É muito possível que essas meninas sejam vítimas de tráfico humano";
            respuesta1x2 = "Você conheceu uma pessoa desaparecida?";
            dialogo1x2 = "Diretamente não, graças a Deus, o que sabemos é pelo noticiário, nossos filhos não moram no Terminal 81";
            final1x2 = "É muito possível que essas meninas sejam vítimas de tráfico humano";
            dialogo2 = "De nada, você trabalha no supermercado? Parabéns pelo seu novo emprego";
            respuesta2x1 = "Sim, trabalho no supermercado";
            dialogo2x1 = "Entendo, isso é ótimo, uma garota adorável costumava trabalhar lá, mas parece que ela se demitiu, espero que ela esteja bem...";
            final2x1 = "Espero que essa garota esteja bem...";
            respuesta2x2 = "Muito obrigado";
            dialogo2x2 = "De nada, tome cuidado e Deus te abençoe";
            final2x2 = "Cuidado querida";
            break;

            case 3:
            introduccion = "Che bella ragazza, attenta a non uscire così tardi";
            respuesta1 = "Sai qualcosa sui rapimenti?";
            respuesta2 = "Grazie mille";
            dialogo1 = "Veramente ne parlavo tempo fa con mio marito, lui pensa che possa trattarsi di tratta di esseri umani";
            respuesta1x1 = "Tratta di esseri umani?";
            dialogo1x1 = "Certo, quando le ragazze vengono rapite, non chiedono soldi per estorcere denaro, semplicemente scompaiono, vuol dire che sono vive, ma sono in un altro posto";
            final1x1 = "È molto probabile che queste ragazze siano vittime della tratta di esseri umani";
            respuesta1x2 = "Hai incontrato una persona scomparsa?";
            dialogo1x2 = "Non direttamente, grazie a Dio, quello che sappiamo dai telegiornali è che i nostri figli non abitano al Terminal 81";
            final1x2 = "È molto probabile che queste ragazze siano vittime della tratta di esseri umani";
            dialogo2 = "Prego, lavori al supermercato? Complimenti per il tuo nuovo lavoro";
            respuesta2x1 = "Sì, lavoro al supermercato";
            dialogo2x1 = "Capisco, fantastico, lavorava lì una bella ragazza, ma sembra che si sia licenziata, spero che stia bene...";
            final2x1 = "Spero che quella ragazza stia bene...";
            respuesta2x2 = "Grazie mille";
            dialogo2x2 = "Prego, state attenti e Dio vi benedica";
            final2x2 = "Attento tesoro";
            break;

            case 4:
            introduccion = "Quelle jolie fille, attention à ne pas sortir si tard";
            respuesta1 = "Savez-vous quelque chose sur les enlèvements\u00A0?";
            respuesta2 = "Merci beaucoup";
            dialogo1 = "En fait j'en parlais avec mon mari il y a quelques temps, il pense que ça pourrait être du trafic d'êtres humains";
            respuesta1x1 = "Traite des êtres humains\u00A0?";
            dialogo1x1 = "Bien sûr, quand les filles sont kidnappées, elles ne demandent pas d'argent pour extorquer de l'argent, elles disparaissent tout simplement, cela signifie qu'elles sont vivantes, mais elles sont ailleurs";
            final1x1 = "Il est très possible que ces filles soient victimes de la traite des êtres humains";
            respuesta1x2 = "Avez-vous rencontré une personne disparue\u00A0?";
            dialogo1x2 = "Pas directement, Dieu merci, ce que nous savons vient des informations, nos enfants n'habitent pas le Terminal 81";
            final1x2 = "Il est très possible que ces filles soient victimes de la traite des êtres humains";
            dialogo2 = "De rien, travaillez-vous au supermarché\u00A0? Félicitations pour votre nouvel emploi";
            respuesta2x1 = "Oui, je travaille au supermarché";
            dialogo2x1 = "Je vois, c'est super, une jolie fille travaillait là-bas, mais il semble qu'elle ait démissionné, j'espère qu'elle va bien...";
            final2x1 = "J'espère que cette fille va bien...";
            respuesta2x2 = "Merci beaucoup";
            dialogo2x2 = "De rien, soyez prudent et que Dieu vous bénisse";
            final2x2 = "Attention chérie";
            break;

            case 5:
            introduccion = "Was für ein hübsches Mädchen, pass auf, dass du nicht so spät rauskommst";
            respuesta1 = "Wissen Sie etwas über Entführungen?";
            respuesta2 = "Vielen Dank";
            dialogo1 = "Eigentlich habe ich vor einer Weile mit meinem Mann darüber gesprochen, er denkt, es könnte Menschenhandel sein";
            respuesta1x1 = "Menschenhandel?";
            dialogo1x1 = "Natürlich, wenn die Mädchen entführt werden, verlangen sie kein Geld, um Geld zu erpressen, sie verschwinden einfach, das bedeutet, dass sie am Leben sind, aber sie sind an einem anderen Ort";
            final1x1 = "Es ist sehr wahrscheinlich, dass diese Mädchen Opfer von Menschenhandel sind";
            respuesta1x2 = "Haben Sie eine vermisste Person getroffen?";
            dialogo1x2 = "Nicht direkt, Gott sei Dank, was wir aus den Nachrichten wissen, unsere Kinder leben nicht im Terminal 81";
            final1x2 = "Es ist sehr wahrscheinlich, dass diese Mädchen Opfer von Menschenhandel sind";
            dialogo2 = "Gern geschehen, arbeiten Sie im Supermarkt? Herzlichen Glückwunsch zu Ihrem neuen Job";
            respuesta2x1 = "Ja, ich arbeite im Supermarkt";
            dialogo2x1 = "Ich verstehe, das ist großartig, ein hübsches Mädchen hat früher dort gearbeitet, aber anscheinend hat sie gekündigt, ich hoffe, es geht ihr gut ...";
            final2x1 = "Ich hoffe, dem Mädchen geht es gut...";
            respuesta2x2 = "Vielen Dank";
            dialogo2x2 = "Gern geschehen, seien Sie vorsichtig und Gott segne Sie";
            final2x2 = "Pass auf Schatz auf";
            break;

            case 6:
            introduccion = "Какая хорошенькая девушка, будь осторожен, не гуляй так поздно";
            respuesta1 = "Вы знаете что-нибудь о похищениях людей?";
            respuesta2 = "Большое спасибо";
            dialogo1 = "На самом деле я говорила об этом с моим мужем некоторое время назад, он думает, что это может быть торговля людьми";
            respuesta1x1 = "Торговля людьми?";
            dialogo1x1 = "Конечно, когда девушек похищают, они не просят денег, чтобы вымогать деньги, они просто исчезают, значит, они живы, но находятся в другом месте";
            final1x1 = "Вполне возможно, что эти девушки являются жертвами торговли людьми";
            respuesta1x2 = "Вы встречали пропавшего человека?";
            dialogo1x2 = "Не напрямую, слава Богу, мы знаем из новостей, что наши дети не живут в Терминале 81";
            final1x2 = "Вполне возможно, что эти девушки являются жертвами торговли людьми";
            dialogo2 = "Пожалуйста, вы работаете в супермаркете? Поздравляю с новой работой";
            respuesta2x1 = "Да, я работаю в супермаркете";
            dialogo2x1 = "Вижу, здорово, милая девушка там работала, но вроде уволилась, надеюсь, у нее все хорошо...";
            final2x1 = "Надеюсь, у этой девочки все будет хорошо...";
            respuesta2x2 = "Большое спасибо";
            dialogo2x2 = "Пожалуйста, будьте осторожны, и да благословит вас Бог";
            final2x2 = "Осторожно, дорогая";
            break;

            case 7:
            introduccion = "好漂亮的姑娘，注意别这么晚才出来";
            respuesta1 = "你知道绑架吗？";
            respuesta2 = "非常感谢";
            dialogo1 = "其实我刚才和我丈夫谈过这件事，他认为这可能是人口贩卖";
            respuesta1x1 = "人口贩卖？";
            dialogo1x1 = "当然，当女孩子被绑架的时候，她们并不是要钱来勒索钱财，她们只是消失了，说明她们还活着，只是在另一个地方而已";
            final1x1 = "这些女孩很可能是人口贩卖的受害者";
            respuesta1x2 = "你遇到失踪的人了吗？";
            dialogo1x2 = "不是直接的，谢天谢地，我们是从新闻中知道的，我们的孩子不住在 81 号航站楼";
            final1x2 = "这些女孩很可能是人口贩卖的受害者";
            dialogo2 = "不客气，你在超市工作吗？恭喜你找到新工作";
            respuesta2x1 = "是的，我在超市工作";
            dialogo2x1 = "我明白了，那太好了，一个可爱的女孩曾经在那里工作，但她似乎辞职了，我希望她过得好......";
            final2x1 = "我希望那个女孩一切顺利......";
            respuesta2x2 = "非常感谢你";
            dialogo2x2 = "不客气，小心点，上帝保佑你";
            final2x2 = "小心亲爱的";
            break;
            
            case 8:
            introduccion = "なんてかわいい女の子、そんなに遅く出ないように気をつけて";
            respuesta1 = "誘拐について何か知っていますか?";
            respuesta2 = "どうもありがとうございました";
            dialogo1 = "実は、少し前に夫と話していたのですが、夫は人身売買の可能性があると考えています";
            respuesta1x1 = "人身売買?";
            dialogo1x1 = "もちろん、少女たちが誘拐されたとき、彼らは金をゆすり取るために金を要求するのではなく、ただ姿を消すだけです。それは、彼らが生きていることを意味しますが、別の場所にいることを意味します";
            final1x1 = "これらの少女たちが人身売買の被害者である可能性は非常に高い";
            respuesta1x2 = "行方不明者に会いましたか?";
            dialogo1x2 = "直接ではありません。ありがたいことに、私たちが知っているのはニュースによるものです。私たちの子供たちはターミナル 81 に住んでいません";
            final1x2 = "これらの少女たちが人身売買の被害者である可能性は非常に高い";
            dialogo2 = "どういたしまして、スーパーマーケットで働いていますか? 新しい仕事おめでとうございます";
            respuesta2x1 = "はい、スーパーマーケットで働いています";
            dialogo2x1 = "なるほど、それは素晴らしいことです。素敵な女の子がそこで働いていましたが、辞めたようです。うまくやっているといいのですが...";
            final2x1 = "その女の子がうまくいくことを願っています...";
            respuesta2x2 = "どうもありがとうございました";
            dialogo2x2 = "どういたしまして。気をつけてください。神のご加護がありますように";
            final2x2 = "ハニーに気をつけろ";
            break;

            case 9:
            introduccion = "정말 예쁜 여자야, 너무 늦게 나오지 않도록 조심해";
            respuesta1 = "납치에 대해 아는 것이 있습니까?";
            respuesta2 = "대단히 감사합니다";
            dialogo1 = "실은 얼마 전에 남편과 이야기를 나누었는데 인신매매일 가능성이 있다고 합니다.";
            respuesta1x1 = "인신매매?";
            dialogo1x1 = "물론, 소녀들이 납치될 때, 그들은 돈을 갈취하기 위해 돈을 요구하지 않고, 단순히 사라집니다. 그것은 그들이 살아 있다는 것을 의미하지만, 그들은 다른 곳에 있다는 것을 의미합니다.";
            final1x1 = "이 소녀들은 인신매매의 피해자일 가능성이 매우 높습니다.";
            respuesta1x2 = "실종자를 만나셨나요?";
            dialogo1x2 = "직접적으로는 아닙니다. 신께 감사드립니다. 우리가 뉴스에서 알게 된 것은 우리 아이들이 터미널 81에 살지 않는다는 것입니다.";
            final1x2 = "이 소녀들은 인신매매의 피해자일 가능성이 매우 높습니다.";
            dialogo2 = "천만에요. 슈퍼마켓에서 일하십니까? 새 직장을 구하신 것을 축하합니다.";
            respuesta2x1 = "예, 슈퍼마켓에서 일합니다";
            dialogo2x1 = "알았어, 굉장하네, 거기에서 일하던 사랑스러운 소녀가 그만둔 것 같군. 잘 지내고 있길 바래...";
            final2x1 = "저 여자가 잘 됐으면 좋겠다...";
            respuesta2x2 = "대단히 감사합니다";
            dialogo2x2 = "천만에요, 조심하세요. 신의 축복이 있기를";
            final2x2 = "꿀 조심해";
            break;
        }
    }

    /// <summary>
    /// Maps text length to the wait before the next choices or the release: under 30 gives 2 s, 30
    /// to 49 gives 3 s, 50 to 89 gives 4 s, and 90 and over gives 5 s. The bands have no gaps, so
    /// every non-null string sets the field. Length counts UTF-16 chars, so a short CJK line of a
    /// few characters also gets 2 s.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if(texto.Length<30)
        {
            cooldownTime=2f;
        }

        // Example: a 45-character line passes this check and waits 3 s; at exactly 50 characters
        // the next band applies and the wait is 4 s.
        if(texto.Length>29 && texto.Length<50)
        {
            cooldownTime=3f;
        }

        if(texto.Length>49 && texto.Length<90)
        {
            cooldownTime=4f;
        }

        if(texto.Length>89)
        {
            cooldownTime=5f;
        }
    }
}
