/*
 * Drives a branching, two-level conversation with a non-player character and hands control back to
 * the player when it ends. Interaction starts the talk on a click, and StartInteraction turns both
 * characters toward each other and calls Introduccion. Each node shows a line, sets a cooldown
 * from its length, then offers two reply buttons wired to the next node's method. The four leaf
 * nodes store a closing line, mark the talk finished and schedule Liberar, which restores cursor,
 * movement, rotation and animation and re-enables interaction after two seconds. GenerateText
 * fills every line from the current language index before each run.
 */
using System.Collections;
using UnityEngine;
using RootMotion.FinalIK;

public class NPC2Dials50 : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// Look-at IK component from the same GameObject, found in Start; GirarCabeza fades its weight
    /// in and LiberarCabeza fades it out.
    /// </summary>
    private LookAtIK lookik;
    private Animator anim;
    /// <summary>
    /// Gate read by Interaction: StartInteraction clears it so clicks are ignored during the talk,
    /// and PuedeInteractuar sets it again two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Once set by a leaf node, later clicks only repeat finalDialogo instead of replaying the
    /// branching conversation.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// When true the body turns toward the player, plays Idle1 and talk animations, and is restored
    /// in Liberar; animarCabeza does the same for the head IK only.
    /// </summary>
    public bool animarCuerpo;
    public bool animarCabeza;
    /// <summary>
    /// Color string passed with every line to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;

    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;


    /// <summary>
    /// Delay in seconds shared between SetCooldownTime and the following Invoke calls, so each node
    /// must set it before scheduling.
    /// </summary>
    private float cooldownTime;
    /// <summary>
    /// Node texts and button labels, all assigned by GenerateText; the xN suffixes follow the path
    /// of choices, for example respuesta1x2 labels the second reply after choosing respuesta1.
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
    /// Caches components from this GameObject; both must exist here or the IK and animation calls
    /// fail later.
    /// </summary>
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }
    /// <summary>
    /// Sets the crosshair state and starts or repeats the conversation only on a click frame
    /// reported by input.clickOnce.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            if (interaccionFinalizada == false)
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    StartInteraction();
                }
            }
            else if (interaccionFinalizada == true)
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    // After the conversation has ended a click shows only the stored closing line,
                    // with no buttons or cooldown.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else
        {
            // While puedeInteractuar is false, including during the talk and the two seconds after
            // it, the crosshair shows that nothing can be used.
            master.ray.NoInteraccion();
        }
    }
    /// <summary>
    /// Freezes the player into dialogue mode, turns both sides toward each other, records the pose
    /// to restore later and opens the first node.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // Looks up the Spine2 bone by its full hierarchy path, so the rig must keep these exact
        // bone names for the player to turn toward it.
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2f);
        master.GirarCamara(direccion, 2f);
        // Read before StartCoroutine, which runs the first LookAt step at once; reading it
        // afterwards would store an already turned rotation.
        originalRotation = gameObject.transform.rotation;
        // Assumes layer 0 is playing at least one clip; an empty clip array would make the index
        // fail.
        AnimatorClipInfo[] currentClipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = currentClipInfo[0].clip.name;

        // The body turn targets the player's position at a rate of 2, so the coroutine ends after
        // about half a second.
        if (animarCuerpo == true)
        {
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        // Points the head IK at the player's head transform and raises its weight over about half
        // a second.
        if (animarCabeza == true) StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        // Cleared here so repeated clicks during the talk fall into the NoInteraccion branch of
        // Interaction.
        puedeInteractuar = false;
        Introduccion();
    }
    public void Introduccion()
    {
        // Rebuilt on every run, so a change of LangIndex shows up the next time the conversation
        // starts.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Must run before the Invoke below, because that Invoke reads cooldownTime for its delay.
        SetCooldownTime(introduccion);
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2); //Se generan los botones de las decisiones
        decisiones.DeshabilitarBotones(); //Se deshabilitan temporalmente los botones mientras el dialogo termina
        decisiones.Invoke("ActivarBotones", cooldownTime); //Luego de que el dialogo termine, se reactivan los botones y pueden tomarse las decisiones
        if (animarCuerpo == true) HablarAnimacion();
    }
    /// <summary>
    /// Second-level node reached through the first button; its two buttons lead to the leaf nodes
    /// Dialogo1x1 and Dialogo1x2.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true) HablarAnimacion();
    }
    /// <summary>
    /// Leaf node: removes the buttons, lets the line play out for cooldownTime seconds, then
    /// Liberar returns control; finalDialogo and interaccionFinalizada are set at once, so a click
    /// during that wait already hits the repeat branch only if puedeInteractuar were true, which it
    /// is not until after Liberar.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Invoke finds Liberar by name at runtime, so renaming that method stops the release
        // without a compile error.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true) HablarAnimacion();
        // Sets the line that Interaction repeats on later clicks.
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
        if (animarCuerpo == true) HablarAnimacion();
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }
    
    /// <summary>
    /// Second-level node reached through the second button; its two buttons lead to Dialogo2x1 and
    /// Dialogo2x2.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true) HablarAnimacion();
    }
    /// <summary>
    /// Leaf node with the same ending steps as Dialogo1x1, storing final2x1 as the closing line.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true) HablarAnimacion();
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
        if (animarCuerpo == true) HablarAnimacion();
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }
    
    /// <summary>
    /// Undoes StartInteraction: locks and hides the cursor, re-enables movement and camera, and
    /// eases the body and head back.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        // Movement and camera flags are set directly on components held by master, not through
        // master.Interactuando alone.
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if (animarCuerpo == true)
        {
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        // The head weight falls at a rate of 2 per second, so a full weight of 1 clears in about
        // half a second.
        if (animarCabeza == true) StartCoroutine(LiberarCabeza());

        // The two-second delay keeps the closing click from starting a new interaction at once.
        Invoke("PuedeInteractuar", 2f);
    }
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    /// <summary>
    /// Random.Range with integer bounds excludes the upper one, so i is always 1 to 6 and every
    /// result reaches one of the cases below.
    /// </summary>
    public void HablarAnimacion()
    {
        //Talk es un Int en el Animator
        //Se recibe un número random entre el 1 y el 6
        //Se le asigna el valor al Talk
        //Se ejecuta la animación
        //Luego de un segundo y medio el Talk se resetea a 0
        int i = UnityEngine.Random.Range(1, 7);
        // Each case writes the same value and schedules the reset, so any of the six talk states
        // lasts 1.5 seconds.
        switch (i)
        {
            case 1:
                anim.SetInteger("Talk", i);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", i);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", i);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", i);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", i);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", i);
                Invoke("ResetAnimacion", 1.5f);
                break;
            default: break;
        }
    }
    /// <summary>
    /// Called by name through Invoke; zero in Talk leaves the talk animations.
    /// </summary>
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the IK weight each frame until it is at most 0.0001, so the head returns to its own
    /// animation.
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
    /// Turns the body by aiming LookAt at a point that slides from the Frente child toward the
    /// target; tiempo is a rate, so 2 gives about 0.5 seconds.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // Frente is read once at the start, so the sliding point begins where the character faced
        // then.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The target keeps the character's own height so LookAt only turns it around the vertical
        // axis.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        // The loop stops just below 1, so the last LookAt aims at a point very close to, but not
        // exactly at, the target.
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Assigns the IK target first, then raises the weight from 0 toward 1 at tiempo per second;
    /// the last value written stays just under 1.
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
    /// Eases back to the saved rotation over about two seconds, as i grows by 0.5 per second.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;

        while (i < 0.9999f)
        {
            // Blending from the current rotation rather than a fixed start moves it by a growing
            // share of the remaining angle, so the turn slows as it closes in.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }
    /// <summary>
    /// Fills every node text and reply label for the language picked by lang.LangIndex, with cases
    /// 0 to 9 as tagged.
    /// </summary>
    private void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0: //ES
                introduccion = "¿Eres la nueva empleada del supermercado? Bienvenida, diviertete";
                respuesta1 = "¿Sabes algo sobre los secuestros?";
                respuesta2 = "¿Que me recomiendas tomar?";

                dialogo1 = "¿Que? ¿Por que me preguntas eso? ¿Eres policia acaso?";
                respuesta1x1 = "Tengo curiosidad";
                dialogo1x1 = "No, no se nada, ¿Vas siempre preguntando esas cosas? Olvidate de eso, en el club estaremos a salvo, aqui hay seguridad, diviertete";
                final1x1 = "Tomate algo, es temprano todavia";
                respuesta1x2 = "¿Sabes algo?";
                dialogo1x2 = "No, no se nada, ¿Vas siempre preguntando esas cosas? Olvidate de eso, en el club estaremos a salvo, aqui hay seguridad, diviertete";
                final1x2 = "Tomate algo, es temprano todavia";

                dialogo2 = "Pues el whisky esta muy bueno, pero si eres una novata te recomiendo empezar con algo suave como una cerveza, para entrar en ambiente";
                respuesta2x1 = "¿Tomas muy seguido?";
                dialogo2x1 = "Pues claro, cada vez que tengo oportunidad, la vida es corta, hay que disfrutarla siempre al maximo";
                final2x1 = "Disfruta de la noche, amiga";
                respuesta2x2 = "Tomare eso, entonces";
                dialogo2x2 = "Fantastico, algo me dice que seremos buenas amigas";
                final2x2 = "Disfruta de la noche, amiga";
                break;
            case 1: //EN
                introduccion = "Are you the new employee at the supermarket? Welcome, have fun";
                respuesta1 = "Do you know anything about kidnappings?";
                respuesta2 = "What do you recommend I take?";

                dialogo1 = "What? Why do you ask me that? Are you a policeman?";
                respuesta1x1 = "I'm curious";
                dialogo1x1 = "No, I don't know anything, do you always ask those things? Forget about that, we'll be safe at the club, there's security here, have fun";
                final1x1 = "Drink something, it's still early";
                respuesta1x2 = "Do you know something?";
                dialogo1x2 = "No, I don't know anything, do you always ask those things? Forget about that, we'll be safe at the club, there's security here, have fun";
                final1x2 = "Drink something, it's still early";

                dialogo2 = "Well, the whiskey is very good, but if you are a newbie I recommend you start with something soft like a beer, to get into the atmosphere";
                respuesta2x1 = "Do you drink very often?";
                dialogo2x1 = "Of course, every time I get a chance, life is short, you always have to enjoy it to the fullest";
                final2x1 = "Enjoy the night, friend";
                respuesta2x2 = "I'll take that, then";
                dialogo2x2 = "Fantastic, something tells me that we will be good friends";
                final2x2 = "Enjoy the night, friend";
                break;
            case 2: //PT
                introduccion = "Você é o novo funcionário do supermercado? Bem-vindo, divirta-se";
                respuesta1 = "Você sabe alguma coisa sobre sequestros?";
                respuesta2 = "O que você recomenda que eu tome?";

                dialogo1 = "O que? Por que você me pergunta isso? Você é policial?";
                respuesta1x1 = "Estou curioso";
                dialogo1x1 = "Não, não sei de nada, você sempre pergunta essas coisas? Esqueça isso, estaremos seguros no clube, aqui tem segurança, divirta-se";
                final1x1 = "Beba alguma coisa, ainda é cedo";
                respuesta1x2 = "Você sabe de alguma coisa?";
                dialogo1x2 = "Não, não sei de nada, você sempre pergunta essas coisas? Esqueça isso, estaremos seguros no clube, aqui tem segurança, divirta-se";
                final1x2 = "Beba alguma coisa, ainda é cedo";

                dialogo2 = "Bem, o uísque é muito bom, mas se você é novato recomendo que comece com algo suave como uma cerveja, para entrar no clima";
                respuesta2x1 = "Você bebe muito?";
                dialogo2x1 = "Claro, sempre que tenho uma chance, a vida é curta, você sempre tem que aproveitá-la ao máximo";
                final2x1 = "Aproveite a noite amigo";
                respuesta2x2 = "Vou levar isso, então";
                dialogo2x2 = "Fantástico, algo me diz que seremos bons amigos";
                final2x2 = "Aproveite a noite, amigo";
                break;
            case 3: //IT
                introduccion = "Sei il nuovo impiegato del supermercato? Benvenuto, buon divertimento";
                respuesta1 = "Sai qualcosa sui rapimenti?";
                respuesta2 = "Cosa mi consigli di prendere?";

                dialogo1 = "Cosa? Perché me lo chiedi? Sei un poliziotto?";
                respuesta1x1 = "Sono curioso";
                dialogo1x1 = "No, non so niente, chiedi sempre queste cose? Lascia perdere, al circolo saremo al sicuro, qui c'è sicurezza, divertiti";
                final1x1 = "Bevi qualcosa, è ancora presto";
                respuesta1x2 = "Sai qualcosa?";
                dialogo1x2 = "No, non so niente, chiedi sempre queste cose? Lascia perdere, al circolo saremo al sicuro, qui c'è sicurezza, divertiti";
                final1x2 = "Bevi qualcosa, è ancora presto";

                dialogo2 = "Beh, il whisky è molto buono, ma se sei un principiante ti consiglio di iniziare con qualcosa di morbido come una birra, per entrare nell'atmosfera";
                respuesta2x1 = "Bevi molto spesso?";
                dialogo2x1 = "Certo, ogni volta che ne ho l'occasione, la vita è breve, bisogna godersela sempre al massimo";
                final2x1 = "Goditi la notte, amico";
                respuesta2x2 = "Lo prendo allora";
                dialogo2x2 = "Fantastico, qualcosa mi dice che saremo buoni amici";
                final2x2 = "Goditi la notte, amico";
                break;
            case 4: //FR
                introduccion = "Êtes-vous le nouvel employé du supermarché\u00A0? Bienvenue, amusez-vous";
                respuesta1 = "Savez-vous quelque chose sur les enlèvements\u00A0?";
                respuesta2 = "Que me conseillez-vous de prendre\u00A0?";

                dialogo1 = "Quoi\u00A0? Pourquoi me demandez-vous cela\u00A0? Êtes-vous policier\u00A0?";
                respuesta1x1 = "Je suis curieux";
                dialogo1x1 = "Non, je ne sais rien, est-ce que tu demandes toujours ces choses\u00A0? Oublie ça, nous serons en sécurité au club, il y a la sécurité ici, amuse-toi";
                final1x1 = "Buvez quelque chose, il est encore tôt";
                respuesta1x2 = "Savez-vous quelque chose\u00A0?";
                dialogo1x2 = "Non, je ne sais rien, est-ce que tu demandes toujours ces choses\u00A0? Oublie ça, nous serons en sécurité au club, il y a la sécurité ici, amuse-toi";
                final1x2 = "Buvez quelque chose, il est encore tôt";

                dialogo2 = "Eh bien, le whisky est très bon, mais si vous êtes un débutant, je vous recommande de commencer par quelque chose de doux comme une bière, pour entrer dans l'ambiance";
                respuesta2x1 = "Buvez-vous très souvent ?";
                dialogo2x1 = "Bien sûr, chaque fois que j'en ai l'occasion, la vie est courte, il faut toujours en profiter au maximum";
                final2x1 = "Profitez de la nuit, mon ami";
                respuesta2x2 = "Je vais prendre ça, alors";
                dialogo2x2 = "Fantastique, quelque chose me dit que nous serons de bons amis";
                final2x2 = "Profitez de la nuit, mon ami";
                break;
            case 5: //DE
                introduccion = "Sind Sie der neue Mitarbeiter im Supermarkt? Willkommen, viel Spaß";
                respuesta1 = "Wissen Sie etwas über Entführungen?";
                respuesta2 = "Was empfehlen Sie mir zu nehmen?";

                dialogo1 = "Was? Warum fragst du mich das? Bist du ein Polizist?";
                respuesta1x1 = "Ich bin neugierig";
                dialogo1x1 = "Nein, ich weiß nichts, fragst du das immer? Vergiss das, wir sind im Club sicher, hier gibt es Sicherheit, viel Spaß";
                final1x1 = "Trink etwas, es ist noch früh";
                respuesta1x2 = "Weißt du etwas?";
                dialogo1x2 = "Nein, ich weiß nichts, fragst du das immer? Vergiss das, wir sind im Club sicher, hier gibt es Sicherheit, viel Spaß";
                final1x2 = "Trink etwas, es ist noch früh";

                dialogo2 = "Nun, der Whisky ist sehr gut, aber wenn Sie ein Neuling sind, empfehle ich Ihnen, mit etwas Weichem wie einem Bier zu beginnen, um in die Atmosphäre einzutauchen";
                respuesta2x1 = "Trinken Sie sehr oft?";
                dialogo2x1 = "Natürlich, jedes Mal, wenn ich eine Chance bekomme, ist das Leben kurz, man muss es immer in vollen Zügen genießen";
                final2x1 = "Genieße die Nacht, Freund";
                respuesta2x2 = "Dann nehme ich das";
                dialogo2x2 = "Fantastisch, etwas sagt mir, dass wir gute Freunde sein werden";
                final2x2 = "Genieße die Nacht, Freund";
                break;
            case 6: //RU
                introduccion = "Вы новый сотрудник супермаркета? Добро пожаловать, веселитесь";
                respuesta1 = "Вы знаете что-нибудь о похищениях людей?";
                respuesta2 = "Что посоветуете взять?";

                dialogo1 = "Что? Почему вы меня об этом спрашиваете? Вы полицейский?";
                respuesta1x1 = "Мне любопытно";
                dialogo1x1 = "Нет, я ничего не знаю, ты всегда спрашиваешь об этом? Забудь об этом, мы будем в безопасности в клубе, здесь есть охрана, веселись";
                final1x1 = "Выпей что-нибудь, еще рано";
                respuesta1x2 = "Вы что-то знаете?";
                dialogo1x2 = "Нет, я ничего не знаю, ты всегда спрашиваешь об этом? Забудь об этом, мы будем в безопасности в клубе, здесь есть охрана, веселись";
                final1x2 = "Выпей что-нибудь, еще рано";

                dialogo2 = "Ну, виски очень хороший, но если вы новичок, я рекомендую вам начать с чего-то мягкого, например пива, чтобы проникнуться атмосферой";
                respuesta2x1 = "Вы очень часто пьете?";
                dialogo2x1 = "Конечно, каждый раз, когда выпадает шанс, жизнь коротка, всегда нужно наслаждаться ею в полной мере";
                final2x1 = "Наслаждайся ночью, друг";
                respuesta2x2 = "Тогда я возьму это";
                dialogo2x2 = "Фантастика, что-то мне подсказывает, что мы будем хорошими друзьями";
                final2x2 = "Наслаждайся ночью, друг";
                break;
            case 7: //CN
                introduccion = "你是超市的新员工吗？欢迎，玩得开心";
                respuesta1 = "你知道绑架吗？";
                respuesta2 = "你推荐我吃什么？";

                dialogo1 = "什么？你为什么问我这个？你是警察吗？";
                respuesta1x1 = "我很好奇";
                dialogo1x1 = "不，我什么都不知道，你总是问那些事吗？算了，我们在俱乐部会很安全，这里有安全保障，玩得开心";
                final1x1 = "喝点东西，时间还早";
                respuesta1x2 = "你知道些什么吗？";
                dialogo1x2 = "不，我什么都不知道，你总是问那些事吗？算了，我们在俱乐部会很安全，这里有安全保障，玩得开心";
                final1x2 = "喝点东西，时间还早";

                dialogo2 = "嗯，威士忌非常好，但如果你是新手，我建议你先喝一些像啤酒这样柔和的东西，以融入气氛";
                respuesta2x1 = "你经常喝酒吗？";
                dialogo2x1 = "当然，每次我都有机会，生命是短暂的，你总是要充分享受它";
                final2x1 = "享受夜晚吧，朋友";
                respuesta2x2 = "那我接受";
                dialogo2x2 = "太棒了，有件事告诉我我们会成为好朋友";
                final2x2 = "享受夜晚吧，朋友";
                break;
            case 8: //JP
                introduccion = "あなたはスーパーマーケットの新入社員ですか? ようこそ、楽しんでください";
                respuesta1 = "誘拐について何か知っていますか?";
                respuesta2 = "何をすすめますか?";

                dialogo1 = "なに? なぜそんなことを聞くの? あなたは警官ですか?";
                respuesta1x1 = "気になる";
                dialogo1x1 = "いいえ、私は何も知りません。あなたはいつもそんなことを尋ねますか?そんなことは忘れてください。私たちはクラブで安全に過ごすことができます。ここにはセキュリティがあります。楽しんでください";
                final1x1 = "何か飲む、まだ早い";
                respuesta1x2 = "何か知っていますか?";
                dialogo1x2 = "いいえ、私は何も知りません。あなたはいつもそのようなことを尋ねますか?そんなことは忘れてください。私たちはクラブで安全に過ごせます。ここにはセキュリティがあります。楽しんでください";
                final1x2 = "何か飲む、まだ早い";

                dialogo2 = "まあ、ウィスキーはとても良いですが、初心者の方は、ビールのような柔らかいものから始めて雰囲気を味わうことをお勧めします";
                respuesta2x1 = "よくお酒を飲みますか?";
                dialogo2x1 = "もちろん、機会があるたびに、人生は短いので、常に最大限に楽しむ必要があります";
                final2x1 = "夜を楽しみましょう、友よ";
                respuesta2x2 = "それなら私が取ります";
                dialogo2x2 = "素晴らしいです。私たちが良い友達になることを何かが教えてくれます";
                final2x2 = "夜を楽しみましょう、友よ";
                break;
            case 9: //KR
                introduccion = "슈퍼마켓의 신입사원이신가요? 환영합니다. 즐거운 시간 보내세요";
                respuesta1 = "납치에 대해 아는 것이 있습니까?";
                respuesta2 = "무엇을 선택하시겠습니까?";

                dialogo1 = "뭐? 그걸 왜 나한테 물어? 경찰이냐?";
                respuesta1x1 = "궁금해요";
                dialogo1x1 = "아니요, 아무것도 몰라요. 항상 그런 걸 물어보나요? 잊어버리세요. 클럽에서는 안전할 거에요. 여기 경비원이 있으니 재미있게 보내세요.";
                final1x1 = "뭐 마셔, 아직 이르다";
                respuesta1x2 = "아는 것이 있습니까?";
                dialogo1x2 = "아니요, 아무것도 몰라요. 항상 그런 걸 물어보나요? 그건 잊어버리세요. 클럽에서는 안전할 거에요. 여기 보안요원이 있으니까요. 재미있게 보내세요.";
                final1x2 = "뭐 마셔, 아직 이르다";

                dialogo2 = "글쎄, 위스키는 아주 좋은데, 초보자라면 맥주처럼 부드러운 것부터 시작해서 분위기에 젖는 것을 추천합니다.";
                respuesta2x1 = "술을 자주 드십니까?";
                dialogo2x1 = "물론 기회가 있을 때마다 인생은 짧습니다. 항상 최대한 즐기셔야 합니다.";
                final2x1 = "즐거운 밤 보내세요, 친구";
                respuesta2x2 = "그럼 제가 할게요";
                dialogo2x2 = "환상적이야, 뭔가가 나에게 우리가 좋은 친구가 될 거라는 걸 말해주네";
                final2x2 = "즐거운 밤 보내세요, 친구";
                break;
            // Any other index leaves the strings as they were, which means null if no earlier run
            // set them.
            default: break;
        }
    }

    /// <summary>
    /// Maps text length to seconds in four bands: under 30 gives 2, 30 to 49 gives 3, 50 to 89
    /// gives 4, 90 and up gives 5; for example a 45 character line waits 3 seconds.
    /// </summary>
    private void SetCooldownTime(string texto) //Ajusta el tiempo de espera antes de poder ejecutar e decision.
    {
        // Each length satisfies exactly one of these conditions, so cooldownTime is always
        // overwritten once per call.
        if (texto.Length < 30) cooldownTime = 2f;
        if (texto.Length > 29 && texto.Length < 50) cooldownTime = 3f;
        if (texto.Length > 49 && texto.Length < 90) cooldownTime = 4f;
        if (texto.Length > 89) cooldownTime = 5f;
    }
}
