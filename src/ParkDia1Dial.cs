/*
 * Runs a two-level branching conversation with a non-player character in one of ten languages,
 * picked by lang.LangIndex. While puedeInteractuar is true, a click starts the talk:
 * StartInteraction frees the cursor, turns player and character toward each other and calls
 * Introduccion. Introduccion fills every line through GenerateText and hands two choices to
 * decisiones as callbacks. Each choice method shows the character's reply and then either offers
 * two more choices or, at a leaf, stores the closing line and schedules Liberar. Liberar gives
 * control back, undoes the turns and re-enables interaction two seconds later; from then on a
 * click only replays the stored closing line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using RootMotion;
using RootMotion.FinalIK;
using TMPro;

/// <summary>
/// Needs a LookAtIK and an Animator on the same GameObject, which Start fetches. It also needs a
/// child named "Frente" and the spine bone path used in StartInteraction.
/// </summary>
public class ParkDia1Dial : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;

    LookAtIK lookik;
    Animator anim;

    /// <summary>
    /// Gate for starting the talk. StartInteraction clears it, and PuedeInteractuar sets it again
    /// two seconds after Liberar; while it is false, Interaction only calls NoInteraccion.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Every leaf choice sets this. Once it is true, a click shows finalDialogo instead of starting
    /// the conversation again.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// When true, the character turns its body to the player, plays talk animations, and is rotated
    /// back and given its old clip on release.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true, the LookAtIK weight is raised to aim the head at master.cabezaTalvator and
    /// lowered again on release.
    /// </summary>
    public bool animarCabeza;

    /// <summary>
    /// Colour string passed along with every NewDialog call.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Both values are captured when the talk starts and restored in Liberar, so the character gets
    /// back its earlier facing and clip.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    [HideInInspector] public string originalAnimation;

    /// <summary>
    /// Closing line of the chosen branch, in the language that was active when Introduccion last
    /// ran GenerateText.
    /// </summary>
    [HideInInspector] public string finalDialogo;

    /// <summary>
    /// Seconds computed by SetCooldownTime. It delays both ActivarBotones and Liberar.
    /// </summary>
    float cooldownTime;
    /// <summary>
    /// Dialogue tree filled by GenerateText. The respuesta fields label the player's buttons, the
    /// dialogo fields are the character's replies and the final fields are closing lines; the
    /// digits name the path, so dialogo2x1 answers respuesta2x1 after choice 2.
    /// </summary>
    string introduccion;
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
    /// These components are cached once here and used by the coroutines and all Animator calls
    /// below.
    /// </summary>
    private void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }


    /// <summary>
    /// Decides what a click on this character does. With puedeInteractuar false it only reports no
    /// interaction; before the talk has ended a click starts it, and after that a click repeats the
    /// closing line.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            if (!interaccionFinalizada)
            {
                master.ray.CrosshairRojo();
                master.ray.InfoText.text = "";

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
                    // Every leaf sets finalDialogo together with interaccionFinalizada. This
                    // fallback handles an empty value by building the lines and taking the first
                    // branch's closing line.
                    if (finalDialogo == "")
                    {
                        GenerateText();
                        finalDialogo = final1x1;
                    }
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
    /// Order matters: the rotation and clip are captured before the body turn and the "Idle1"
    /// change alter them, so Liberar can restore the state from before the talk.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Transform.Find with a slash path walks child names level by level, so the bone must
        // exist under this object with exactly these names.
        Transform targetbody = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(targetbody, 2f);
        master.GirarCamara(targetbody, 2f);

        originalRotation = gameObject.transform.rotation;


        // Layer 0 must be playing a clip, because element 0 is read without a check. Only the clip
        // name is kept, so that Play can restart it later.
        AnimatorClipInfo[] m_CurrentClipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = m_CurrentClipInfo[0].clip.name;

        if (animarCuerpo)
        {
            // The body faces the player's root transform, while the head block below aims at
            // master.cabezaTalvator instead.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // This is cleared before Introduccion, so later Interaction calls cannot start a second
        // conversation while this one runs.
        puedeInteractuar = false;
        Introduccion();

    }

    /// <summary>
    /// Only this method calls GenerateText, so a language change takes effect at the next
    /// conversation start; the branch methods reuse the strings built here.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);

        SetCooldownTime(introduccion);
        // The two branch methods go in as callbacks with their button labels. The buttons are
        // disabled right away and re-enabled by ActivarBotones once cooldownTime has passed, so no
        // answer can be picked before then.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

    }

    /// <summary>
    /// Second-level node that follows Introduccion's show, time, offer and disable steps, with
    /// branch 1's two leaf methods as callbacks.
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
    /// Leaf node: it clears the buttons, schedules Liberar after the reply's cooldown and records
    /// the closing line. Dialogo1x2, Dialogo2x1 and Dialogo2x2 follow the same steps with their own
    /// strings.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);

        decisiones.Limpiar();
        // Invoke looks the method up by this string, so Liberar must keep exactly this name.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // Both fields are set together so that Interaction replays this line on later clicks
        // instead of restarting.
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
    /// Same steps as Dialogo1, for the second opening answer and its two leaves.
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
    /// Undoes StartInteraction: the cursor is hidden and locked, and movement and camera are
    /// re-enabled. puedeInteractuar comes back only after the 2 second delay at the end, so clicks
    /// during the return turn get NoInteraccion.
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
            // Restarts by name the clip that was recorded when the talk started.
            anim.Play(originalAnimation);
        }

        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }

        Invoke("PuedeInteractuar", 2f);

    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Random.Range with int arguments excludes the maximum, so indice runs from 1 to 6 and always
    /// matches a case. Each case sets Talk to that value and schedules ResetAnimacion 1.5 seconds
    /// later.
    /// </summary>
    public void HablarAnimacion()
    {
        var indice = Random.Range(1, 7);

        switch (indice)
        {
            case 1:
                anim.SetInteger("Talk", indice);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 2:
                anim.SetInteger("Talk", indice);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 3:
                anim.SetInteger("Talk", indice);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 4:
                anim.SetInteger("Talk", indice);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 5:
                anim.SetInteger("Talk", indice);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 6:
                anim.SetInteger("Talk", indice);
                Invoke("ResetAnimacion", 1.5f);
                break;

        }
    }

    private void ResetAnimacion()
    {
        // Setting Talk to 0 clears the talk selection in the Animator.
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the IK weight by 2 per second, so from full weight it takes about 0.5 seconds.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }

    /// <summary>
    /// tiempo is a rate, not a duration: i grows by deltaTime * tiempo, so with 2 the turn takes
    /// about 0.5 s, or about 30 frames at 60 fps with steps near 0.033.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0.0f;

        // The start point is the "Frente" child, captured once, so the look point slides from the
        // old facing point toward the player.
        Vector3 frente = gameObject.transform.Find("Frente").position;

        // The end point uses this object's own height, so the final look is level and does not
        // tilt toward the player's position.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        // The loop ends once i reaches 0.9999, so the last LookAt uses a factor just under 1.
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Sets the target first, then ramps the weight from 0 toward 1 at rate tiempo. The last value
    /// written stays below 0.9999 because i is checked after it is increased.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0.0f;

        lookik.solver.target = direccion.transform;

        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Each frame lerps from the current rotation with a factor rising at 0.5 per second, so the
    /// turn back eases out over about 2 seconds. The final factor stays under 1, so the end
    /// rotation is very close to rot but not exact.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0.0f;

        while (i < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * .5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills every dialogue field for lang.LangIndex 0 to 9; any other value matches no case and
    /// leaves the fields as they were. In each language the two replies within a branch are the
    /// same or nearly the same, so both choices end on similar lines.
    /// </summary>
    void GenerateText()
    {
        int indice = lang.LangIndex;
        switch (indice)
        {
            case 0:
                //Español
                introduccion = "Buenas noches, ¿Necesitas algo?";
                respuesta1 = "¿Sabe donde esta el supermercado?";
                respuesta2 = "No, nada, buenas noches";
                dialogo1 = "Solo sigue recto por esta calle, mira, ahi hay un cartel que lo indica... Un momento, ¿trabajas en el supermercado?";
                respuesta1x1 = "Si, ¿Por que?";
                dialogo1x1 = "Ya veo, entonces contrataron a otra chica... Disculpe, buenas noches señorita, que le vaya bien";
                final1x1 = "Buena suerte en su trabajo";
                respuesta1x2 = "Muchas gracias";
                dialogo1x2 = "Ya veo, entonces contrataron a otra chica... Disculpe, buenas noches señorita, que le vaya bien";
                final1x2 = "Buena suerte en su trabajo";
                dialogo2 = "Espera, ese uniforme... ¿Eres una empleada del supermercado?";
                respuesta2x1 = "Si, asi es";
                dialogo2x1 = "Entiendo... Oh no, no es nada, tranquila, buenas noches señorita, que le vaya bien";
                final2x1 = "Buenas noches";
                respuesta2x2 = "¿Por que quieres saber?";
                dialogo2x2 = "Entiendo... Oh no, no es nada, tranquila, buenas noches señorita, que le vaya bien";
                final2x2 = "Buenas noches";

                break;

            case 1:
                //English
                introduccion = "Good evening, do you need anything?";
                respuesta1 = "Do you know where the supermarket is?";
                respuesta2 = "No, nothing, good night";
                dialogo1 = "Just go straight on this street, look, there is a sign there indicating it... Wait a minute, do you work at the supermarket?";
                respuesta1x1 = "Yes, why?";
                dialogo1x1 = "I see, so they hired another girl... Excuse me, good night miss, good luck";
                final1x1 = "Good luck with her work";
                respuesta1x2 = "Thank you very much";
                dialogo1x2 = "I see, so they hired another girl... Excuse me, good evening miss, good luck";
                final1x2 = "Good luck with her work";
                dialogo2 = "Wait, that uniform... Are you a supermarket employee?";
                respuesta2x1 = "Yes, that's right";
                dialogo2x1 = "I understand... Oh no, it's nothing, don't worry, good night miss, have a good time";
                final2x1 = "Good night";
                respuesta2x2 = "Why do you want to know?";
                dialogo2x2 = "I understand... Oh no, it's nothing, don't worry, good night miss, have a good time";
                final2x2 = "Good night";

                break;

            case 2:
                //Portugues
                introduccion = "Boa noite, precisa de alguma coisa?";
                respuesta1 = "Você sabe onde fica o supermercado?";
                respuesta2 = "Não, nada, boa noite";
                dialogo1 = "É só seguir direto nessa rua, olha, tem uma placa ali indicando... Espera aí, você trabalha no supermercado?";
                respuesta1x1 = "Sim, por quê?";
                dialogo1x1 = "Entendo, então eles contrataram outra garota... Com licença, boa noite senhorita, boa sorte";
                final1x1 = "Boa sorte no seu trabalho";
                respuesta1x2 = "Muito obrigado";
                dialogo1x2 = "Entendo, então eles contrataram outra garota... Com licença, boa noite senhorita, boa sorte";
                final1x2 = "Boa sorte no seu trabalho";
                dialogo2 = "Espera, esse uniforme... Você é funcionário de supermercado?";
                respuesta2x1 = "Sim, isso mesmo";
                dialogo2x1 = "Entendo... Ah não, não é nada, não se preocupe, boa noite senhorita, divirta-se";
                final2x1 = "Boa noite";
                respuesta2x2 = "Por que você quer saber?";
                dialogo2x2 = "Entendo... Ah não, não é nada, não se preocupe, boa noite senhorita, divirta-se";
                final2x2 = "Boa noite";

                break;

            case 3:
                //Italiano
                introduccion = "Buona sera, hai bisogno di qualcosa?";
                respuesta1 = "Sai dov'è il supermercato?";
                respuesta2 = "No, niente, buonanotte";
                dialogo1 = "Vai dritto per questa strada, guarda, c'è un cartello lì che lo indica... Aspetta un attimo, lavori al supermercato?";
                respuesta1x1 = "Sì, perché?";
                dialogo1x1 = "Capisco, quindi hanno assunto un'altra ragazza... Mi scusi, buonanotte signorina, in bocca al lupo";
                final1x1 = "Buona fortuna con il suo lavoro";
                respuesta1x2 = "Grazie mille";
                dialogo1x2 = "Capisco, quindi hanno assunto un'altra ragazza... Mi scusi, buonasera signorina, in bocca al lupo";
                final1x2 = "Buona fortuna con il suo lavoro";
                dialogo2 = "Aspetta, quella divisa... Sei un impiegato del supermercato?";
                respuesta2x1 = "Sì, esatto";
                dialogo2x1 = "Ho capito... Oh no, non è niente, tranquilla, buonanotte signorina, buon divertimento";
                final2x1 = "Buona notte";
                respuesta2x2 = "Perché vuoi saperlo?";
                dialogo2x2 = "Ho capito... Oh no, non è niente, tranquilla, buonanotte signorina, buon divertimento";
                final2x2 = "Buona notte";

                break;

            case 4:
                //Frances
                introduccion = "Bonsoir, avez-vous besoin de quelque chose\u00A0?";
                respuesta1 = "Savez-vous où se trouve le supermarché\u00A0?";
                respuesta2 = "Non, rien, bonne nuit";
                dialogo1 = "Allez tout droit dans cette rue, regardez, il y a un panneau qui l'indique... Attendez une minute, vous travaillez au supermarché ?";
                respuesta1x1 = "Oui, pourquoi ?";
                dialogo1x1 = "Je vois, alors ils ont embauché une autre fille... Excusez-moi, bonne nuit mademoiselle, bonne chance";
                final1x1 = "Bonne chance avec son travail";
                respuesta1x2 = "Merci beaucoup";
                dialogo1x2 = "Je vois, alors ils ont embauché une autre fille... Excusez-moi, bonsoir mademoiselle, bonne chance";
                final1x2 = "Bonne chance avec son travail";
                dialogo2 = "Attendez, cet uniforme... Êtes-vous un employé de supermarché\u00A0?";
                respuesta2x1 = "Oui, c'est vrai";
                dialogo2x1 = "Je comprends... Oh non, ce n'est rien, ne vous inquiétez pas, bonne nuit mademoiselle, passez un bon moment";
                final2x1 = "Bonne nuit";
                respuesta2x2 = "Pourquoi voulez-vous savoir ?";
                dialogo2x2 = "Je comprends... Oh non, ce n'est rien, ne vous inquiétez pas, bonne nuit mademoiselle, passez un bon moment";
                final2x2 = "Bonne nuit";

                break;

            case 5:
                //Aleman
                introduccion = "Guten Abend, brauchen Sie etwas?";
                respuesta1 = "Wissen Sie, wo der Supermarkt ist?";
                respuesta2 = "Nein, nichts, gute Nacht";
                dialogo1 = "Gehen Sie einfach geradeaus auf dieser Straße, schauen Sie, dort steht ein Schild, das darauf hinweist … Moment mal, arbeiten Sie im Supermarkt?";
                respuesta1x1 = "Ja, warum?";
                dialogo1x1 = "Ich verstehe, also haben sie ein anderes Mädchen eingestellt ... Entschuldigung, gute Nacht, Frau, viel Glück";
                final1x1 = "Viel Glück bei ihrer Arbeit";
                respuesta1x2 = "Vielen Dank";
                dialogo1x2 = "Ich verstehe, also haben sie ein anderes Mädchen eingestellt ... Entschuldigung, guten Abend, Frau, viel Glück";
                final1x2 = "Viel Glück bei ihrer Arbeit";
                dialogo2 = "Moment, diese Uniform... Sind Sie ein Supermarktangestellter?";
                respuesta2x1 = "Ja, das stimmt";
                dialogo2x1 = "Ich verstehe... Oh nein, es ist nichts, keine Sorge, gute Nacht, Miss, viel Spaß";
                final2x1 = "Gute Nacht";
                respuesta2x2 = "Warum willst du das wissen?";
                dialogo2x2 = "Ich verstehe... Oh nein, es ist nichts, keine Sorge, gute Nacht, Miss, viel Spaß";
                final2x2 = "Gute Nacht";

                break;

            case 6:
                //Ruso
                introduccion = "Добрый вечер, вам что-нибудь нужно?";
                respuesta1 = "Вы знаете, где находится супермаркет?";
                respuesta2 = "Нет, ничего, спокойной ночи";
                dialogo1 = "Идите прямо по этой улице, смотрите, там есть указатель... Подождите, вы работаете в супермаркете?";
                respuesta1x1 = "Да, почему?";
                dialogo1x1 = "Понятно, они наняли другую девушку... Простите, мисс спокойной ночи, удачи";
                final1x1 = "Удачи ей в работе";
                respuesta1x2 = "Большое спасибо";
                dialogo1x2 = "Понятно, они наняли другую девушку... Извините, добрый вечер, мисс, удачи";
                final1x2 = "Удачи ей в работе";
                dialogo2 = "Погоди, эта униформа... Ты сотрудник супермаркета?";
                respuesta2x1 = "Да, верно";
                dialogo2x1 = "Я понимаю... О нет, ничего, не волнуйтесь, спокойной ночи, мисс, хорошо проведите время";
                final2x1 = "Спокойной ночи";
                respuesta2x2 = "Почему вы хотите знать?";
                dialogo2x2 = "Я понимаю... О нет, ничего, не волнуйтесь, спокойной ночи, мисс, хорошо проведите время";
                final2x2 = "Спокойной ночи";

                break;

            case 7:
                //Chino
                introduccion = "晚上好，有什么需要吗？";
                respuesta1 = "你知道超市在哪里吗？";
                respuesta2 = "不，没什么，晚安";
                dialogo1 = "就在这条街上直走，看，那里有一个牌子指示...等一下，你在超市工作吗？";
                respuesta1x1 = "是的，为什么？";
                dialogo1x1 = "我明白了，所以他们雇了另一个女孩......对不起，晚安小姐，祝你好运";
                final1x1 = "祝她工作顺利";
                respuesta1x2 = "非常感谢你";
                dialogo1x2 = "我明白了，所以他们雇了另一个女孩......对不起，晚上好小姐，祝你好运";
                final1x2 = "祝她工作顺利";
                dialogo2 = "等等，那个制服……你是超市员工吗？";
                respuesta2x1 = "是的，没错";
                dialogo2x1 = "我明白了...哦不，没什么，别担心，晚安小姐，玩得开心";
                final2x1 = "晚安";
                respuesta2x2 = "你为什么想知道？";
                dialogo2x2 = "我明白了...哦不，没什么，别担心，晚安小姐，玩得开心";
                final2x2 = "晚安";

                break;

            case 8:
                //Jap
                introduccion = "こんばんは、何か必要なものはありますか?";
                respuesta1 = "スーパーマーケットがどこにあるか知っていますか?";
                respuesta2 = "いいえ、何もありません、おやすみ";
                dialogo1 = "この通りをまっすぐ行ってください、ほら、そこを示す標識があります...ちょっと待ってください、スーパーマーケットで働いていますか?";
                respuesta1x1 = "はい、なぜですか?";
                dialogo1x1 = "なるほど、別の女の子を雇ったのですね…すみません、おやすみなさい、頑張ってください";
                final1x1 = "彼女の仕事に幸運を祈ります";
                respuesta1x2 = "ありがとうございます";
                dialogo1x2 = "なるほど、別の女の子を雇ったのですね...すみません、おはようございます、頑張ってください";
                final1x2 = "彼女の仕事に幸運を祈ります";
                dialogo2 = "待って、その制服…あなたはスーパーの従業員ですか?";
                respuesta2x1 = "はい、その通りです";
                dialogo2x1 = "わかりました...ああ、何もありません、心配しないでください、おやすみなさい、楽しい時間を過ごしてください。";
                final2x1 = "おやすみ";
                respuesta2x2 = "なぜ知りたいのですか?";
                dialogo2x2 = "わかりました...ああ、いえ、何もありません、心配しないでください、おやすみなさい、楽しい時間を過ごしてください。";
                final2x2 = "おやすみ";

                break;

            case 9:
                //Coreano
                introduccion = "안녕하세요, 필요한 것 있으신가요?";
                respuesta1 = "슈퍼마켓이 어디에 있는지 아십니까?";
                respuesta2 = "아니, 아무것도, 잘자";
                dialogo1 = "그냥 이 거리를 직진하세요. 저기 표지판이 있어요...잠시만요, 슈퍼마켓에서 일하세요?";
                respuesta1x1 = "예, 왜죠?";
                dialogo1x1 = "알겠습니다. 그래서 다른 여자를 고용했습니다... 실례합니다. 안녕히 주무세요, 행운을 빕니다";
                final1x1 = "행운을 빕니다";
                respuesta1x2 = "대단히 감사합니다";
                dialogo1x2 = "알겠습니다, 그래서 다른 여자를 고용했습니다... 실례합니다, 좋은 저녁입니다, 행운을 빕니다";
                final1x2 = "행운을 빕니다";
                dialogo2 = "잠깐, 저 유니폼... 당신은 슈퍼마켓 직원입니까?";
                respuesta2x1 = "예, 맞습니다.";
                dialogo2x1 = "이해합니다... 아뇨, 아무것도 아닙니다. 걱정하지 마세요. 좋은 밤 되세요. 좋은 시간 보내세요.";
                final2x1 = "잘자";
                respuesta2x2 = "왜 알고 싶습니까?";
                dialogo2x2 = "이해합니다... 아뇨, 아무것도 아닙니다. 걱정하지 마세요. 좋은 밤 되세요. 좋은 시간 보내세요.";
                final2x2 = "잘자";

                break;
        }
    }

    /// <summary>
    /// Maps text length to seconds: under 30 characters gives 2 s, 30 to 49 gives 3 s, 50 to 89
    /// gives 4 s, and 90 or more gives 5 s. The ranges cover every length, so cooldownTime is
    /// always assigned. Length counts UTF-16 units, so the Chinese opening (11 characters) gets 2 s
    /// while the English one (35 characters) gets 3 s.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if(texto.Length < 30)
        {
            cooldownTime = 2f;
        }
        else if(texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
        }
        else if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
        }
        else if (texto.Length > 89)
        {
            cooldownTime = 5f;
        }
    }
}
