using UnityEngine;
using UnityEngine.UI;
using TMPro;
using RootMotion.FinalIK;
using System.Collections;

/// <summary>
/// Script de NPC con 2 dialogos de decisiones
/// </summary>
public class NPC2Dials87 : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    LookAtIK lookik; //Script para voltear la cabeza
    Animator anim;  //Animacion del cuerpo

    /// <summary>
    /// Starts false unless set elsewhere. Liberar sets it again 2 s after each talk.
    /// </summary>
    public bool puedeInteractuar;
    // Nos indica si podemos interactuar con el NPC para que comienze a hablar.
    // Este bool permite que el personahe no empieze a hablar sin nuestra consenticiente 

    public bool interaccionFinalizada;
    // Nos indica si la interaccion ha terminado, esta variable sirve para 
    // Cambiar la respuesta que dara el diaogScript

    public bool animarCuerpo;
    // Nos indica si animaremos al cuerpo
    public bool animarCabeza;
    // Nos indica si queremos que gire la cabeza para mirar al jugador

    public string HEXColor;

    /// <summary>
    /// Written in StartInteraction and read in Liberar. It holds the rotation from before the NPC
    /// turned.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    // Nos guarda la rotacion original del personaje, al momento de comenzar la interaccion
    // Esto nos sirve para que el personaje mientas esta hablado, se gire hacia el protagonista,
    // Y cuando termina el dialogo vuelve a su posicion original

    [HideInInspector] public string originalAnimation;
    // Nos guarda como esta la animacion original, para que cuando termine de hablar, 
    // Reanude la misma animacion del inicio

    [HideInInspector] public string finalDialogo;
    // Nos indica el dialogo a la final, este sirve para que el texto final varie segun la decision

    private float cooldownTime;
    // La duracion del texto

    private string introduccion;
    private string respuesta1;
    private string respuesta2;
    private string dialogo1;
    private string respuesta1x1;
    private string respuesta1x2;
    private string dialogo2;
    private string respuesta2x1;
    private string respuesta2x2;
    private string dialogo2x1;
    private string final2x1;
    private string dialogo2x2;
    private string final2x2;



    /// <summary>
    /// Both components must be on this same GameObject. Without them the talk methods throw on
    /// first use.
    /// </summary>
    private void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Meant to be called repeatedly, for example while the player's ray is on this NPC. Each call
    /// updates the crosshair and reacts to a single click.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            // Once the talk has finished, a click shows only the closing line. It does not block
            // the player or lock the cursor.
            if (!interaccionFinalizada)
            {
                master.ray.CrosshairRojo();
                // Este es un crosshair que nos indica que podemos interactuar con el personaje,
                // El color rojo no solo es estetico sino que es funcional
                // Ya que un color diferente designa que se pueda interactuar con el personaje

                if (input.clickOnce)
                    StartInteraction();
                //Cuando hacemos click se comienza la interaccion
            }
            else
            {
                master.ray.CrosshairRojo();
                // Este es para que el personaje termine diciendo el mensaje final de la
                // Decision que escojimos
                if (input.clickOnce)
                    dialogScript.NewDialog(finalDialogo, HEXColor);
            }
        }
        else
        {
            master.ray.NoInteraccion();
            // Este es un crosshair que nos indica que no podemos interactuar el personaje
        }
    }


    /// <summary>
    /// Order matters. The stored rotation and clip name must be captured before the turn coroutine
    /// and anim.Play change them, since Liberar restores from them.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;
        // Le decimos al master que estamos interactuando
        // MUY IMPORTANTE ESTO PARA INDICARLE A LOS DEMAS SCRIPTS QUE ESTAMOS INTERATUANDO

        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // Hacemos que el cursor sea visible

        Transform direc = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        // Seleccionamos que giren al pecho el cuerpo del personaje

        master.GirarCuerpo(direc, 2f);
        // El cuerpo del protagonista se gira un poco, para que el personaje que hable 
        // Tambien se encuentre en el centro de la pantalla

        master.GirarCamara(direc, 2f);
        // La camara del protagonista se gira ligeramente hacia el personaje que habla


        originalRotation = gameObject.transform.rotation;
        // Guardamos la rotacion original

        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        // Requires a clip playing on layer 0. An empty clip-info array makes this index throw.
        originalAnimation = clipInfo[0].clip.name;
        // Aqui guardamos le nombre de la animacion original


        if (animarCuerpo)
        {
            // The NPC turns toward the protagonist's root transform, not the camera.
            StartCoroutine(
                    GirarCuerpo(master.gameObject.transform, 2f));
            //Hacemos que personaje en vez de estar viendo a la camara principal, 
            //Este hacia donde esta el protagonista

            anim.Play("Idle1");
            // Animamos el cuerpo detenidamente
        }

        if (animarCabeza)
        {
            // The head follows master.cabezaTalvator through LookAtIK, so the head and the body can
            // turn at the same time.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
            // Giramos la cabeza hacia en donde esta el personaje
        }


        // Cleared before the first line so repeated clicks during the talk do nothing. Only
        // PuedeInteractuar, invoked from Liberar, turns it back on.
        puedeInteractuar = false;
        // Lo desactivamos y solo se ativara en estos casos:
        // Si el protagonista camina a otro lugar e interactua con alguien mas 
        // Despues de hablar con este npc,
        // Si el npc acaba un dialogo y despues de unos segundos puede seguir interactuando

        Introduccion();
        // Le damos play al primer dialogo
    }

    // A partir de aqui explicare la arquitectura de las decisiones, funciona de la misma manera en todos los 
    // Scripts "_2Dials" y "_3Dials"
    public void Introduccion() //Siguiente: Respuesta 1 o Respuesta2
    {
        // The texts are rebuilt on every talk, so a language change takes effect the next time the
        // talk starts.
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);
        // Must run after choosing the text and before the Invoke below, which reads cooldownTime.
        SetCooldownTime(introduccion);

        //Aqui activamos el sistema de decisiones presentes "Respuesta 1 y Respuesta 2"
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo1, respuesta1, respuesta2);

        decisiones.DeshabilitarBotones();
        // Invoke by string calls ActivarBotones on the decisiones component after the line's
        // reading time, so the player cannot choose before the text has had time to be read.
        // Renaming that method breaks this without a compile error.
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
            HablarAnimacion();
    }

    public void Dialogo1() // Siguiente: Respuesta x1 o Respuesta x2 
    {
        dialogScript.NewDialog(dialogo1,HEXColor);
        SetCooldownTime(dialogo1);

        //Nuevas decisiones para realizar
        decisiones.Nuevas2Decisiones(Dialogo2, Dialogo2, respuesta1x1, respuesta1x2);

        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
            HablarAnimacion();
    }

    public void Dialogo2() // Siguiente: x1 o x2
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);

        // This is the only real branch. The first button ends in Dialogo2x1 and the second in
        // Dialogo2x2.
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);

        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
            HablarAnimacion();
    }

    public void Dialogo2x1() // No hay mas Siguiente, solo Final x1
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);

        // Clears the choices before disabling the buttons. No ActivarBotones is scheduled here, so
        // the buttons stay off for the rest of the talk.
        decisiones.Limpiar();

        // Control returns to the player only after the closing line has had its reading time.
        Invoke("Liberar", cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
            HablarAnimacion();

        // Aqui se registra el boleano de interaccion para que la proxima vez dialog solo,
        // Diga un final distinto
        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }

    public void Dialogo2x2() // NoHay mas Siguiente, solo Final x2
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);

        decisiones.Limpiar();

        Invoke("Liberar", cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
            HablarAnimacion();

        // Same end state as Dialogo2x1, with the other closing line.
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Undoes what StartInteraction set: the interacting flag, the unlocked cursor, and the body
    /// and head turns. It also re-enables movement and camera, which this class never disables
    /// itself.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        // Le decimos al master que hemos terminado la interaccion

        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        // Desbloqueamos el movimiento del personaje y la camara para que puede controlar
        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCuerpo)
        {
            // originalRotation is only meaningful after StartInteraction has stored it. Both run
            // only when animarCuerpo is set.
            StartCoroutine(RegresarRotacion(originalRotation));
        // Regresamos al personaje a su rotacion original

            anim.Play(originalAnimation);
        // Y regresamos la animacion original
        }

        if (animarCabeza)
            StartCoroutine(LiberarCabeza());

        // The 2 s delay keeps the same click that ends the talk from starting a new one at once.
        Invoke("PuedeInteractuar", 2f);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    public void HablarAnimacion()
    {
        // The int overload of Random.Range excludes its upper bound, so this yields 1 to 6 and the
        // default case is never reached. Adding a seventh talk state means raising 7 to 8.
        int ranAnim = Random.Range(1, 7);

        switch (ranAnim)
        {
            case 1:
                // The Animator must have an int parameter named "Talk". ResetAnimacion puts it
                // back to 0 after 1.5 s, whatever the length of the line.
                anim.SetInteger("Talk", ranAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 2:
                anim.SetInteger("Talk", ranAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 3:
                anim.SetInteger("Talk", ranAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 4:
                anim.SetInteger("Talk", ranAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 5:
                anim.SetInteger("Talk", ranAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 6:
                anim.SetInteger("Talk", ranAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;

            default:
                break;
        }
    }
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0); //Termino la animacion
    }

    /// <summary>
    /// Lowers the LookAtIK weight by 2 per second, so a full weight of 1 fades out in about 0.5 s.
    /// The target is left set.
    /// </summary>
    private IEnumerator LiberarCabeza()// Recupera la cabeza del personaje a su normalidad
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }

    /// <summary>
    /// Turns the body by aiming at a point that slides from the "Frente" child toward the target,
    /// kept at this object's own height so only the yaw changes. With tiempo = 2 the sweep lasts
    /// about 0.5 s. The "Frente" child must exist, or Find returns null and reading its position
    /// throws.
    /// </summary>
    private IEnumerator GirarCuerpo(Transform direccion, float tiempo) // Hace que el personaje gire su cuerpo
    {
        float cont = 0;

        Vector3 frente = gameObject.transform.Find("Frente").position; // Esto es la direccion original del personaje
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z); // Esto es la direccion futura

        // Stops just short of 1, so the last frame may aim slightly short of the target.
        while (cont < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, cont));
            cont += Time.deltaTime * tiempo;

            yield return null;
        }
    }

    /// <summary>
    /// Sets the LookAtIK target first, then raises the solver weight from 0 toward 1. With tiempo =
    /// 2 this takes about 0.5 s.
    /// </summary>
    private IEnumerator GirarCabeza(Transform direccion, float tiempo) //Hace que el personaje voltee su cabeza
    {
        float cont = 0;

        lookik.solver.target = direccion;

        while (cont < 0.9999f)
        {
            lookik.solver.IKPositionWeight = cont;
            cont += Time.deltaTime * tiempo;

            yield return null;
        }
    }

    /// <summary>
    /// Each frame lerps from the current rotation rather than from a fixed start, so the turn eases
    /// out. v grows 0.5 per second, so the loop ends after about 2 s.
    /// </summary>
    private IEnumerator RegresarRotacion(Quaternion rot) // Hace que el personaje vuelva a su posicion original
    {
        float v = 0;
        while (v < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, v);
            v += Time.deltaTime * 0.5f;

            yield return null;
        }
    }

    /// <summary>
    /// Esto es la creacion de los dialogos y sus decisiones
    /// </summary> 
    private void GenerateText()
    {
        // Only indices 0 to 9 fill the strings. Any other value leaves the previous texts, or null
        // on the first call.
        switch (lang.LangIndex)
        {
            //Español
            case 0:

                introduccion = "Muchacha, ¿Que haces aqui? ¿Quieres que te secuestren?";
                respuesta1 = "¿Que sabes sobre los secuestros?";
                respuesta2 = "¿Por que dice eso?";

                //Caso 1
                dialogo1 = "En este barrio hay una organizacion criminal dirigida por un hombre asiatico, esa organizacion secuestra muchachas jovenes como tu";
                respuesta1x1 = "¿Quien es ese hombre asiatico?";
                respuesta1x2 = "¿Como se llama esa organizacion?";

                dialogo2 = "La organizacion no tiene nombre, pero el hombre se hace llamar 'Charles of the Joy', el hijo de puta es chino o britanico";
                respuesta2x1 = "¿Como usted sabe todo eso?";

                dialogo2x1 = "Cuando pasas suficiente tiempo en la calle, comienzas a escuchar muchas cosas... Cosas que aveces no quieres escuchar...";
                final2x1 = "Ten cuidado";

                //Caso 2
                respuesta2x2 = "¿Sabe algo mas?";
                dialogo2x2 = "Nada mas, eso es todo lo que se... Siento pena por esas muchachas, ojala esten bien, donde quiera que esten";
                final2x2 = "Ten cuidado";
                break;


            //Ingles
            case 1:

                introduccion = "Girl, what are you doing here? Do you want to be kidnapped?";
                respuesta1 = "What do you know about kidnappings?";
                respuesta2 = "Why do you say that?";

                //Caso 1
                dialogo1 = "In this neighborhood there is a criminal organization run by an Asian man, that organization kidnaps young girls like you";
                respuesta1x1 = "Who is that Asian man?";
                respuesta1x2 = "What is the name of that organization?";

                dialogo2 = "The organization has no name, but the man calls himself 'Charles of the Joy', the son of a bitch is Chinese or British";
                respuesta2x1 = "How do you know all that?";

                dialogo2x1 = "When you spend enough time on the street, you start to hear a lot of things... Things that sometimes you don't want to hear...";
                final2x1 = "Be careful";

                //Caso 2
                respuesta2x2 = "Do you know anything else?";
                dialogo2x2 = "Nothing else, that's all I know... I feel sorry for those girls, I hope they are well, wherever they are";
                final2x2 = "Be careful";
                break;

            //Portugues
            case 2:

                introduccion = "Garota, o que você está fazendo aqui? Você quer ser sequestrada?";
                respuesta1 = "O que você sabe sobre sequestros?";
                respuesta2 = "Por que você diz isso?";

                //Caso 1
                dialogo1 = "Neste bairro existe uma organização criminosa comandada por um homem asiático, essa organização sequestra meninas como você";
                respuesta1x1 = "Quem é aquele asiático?";
                respuesta1x2 = "Qual é o nome dessa organização?";

                dialogo2 = "A organização não tem nome, mas o homem se autodenomina 'Charles of the Joy', o filho da puta é chinês ou britânico";
                respuesta2x1 = "Como você sabe disso tudo?";

                dialogo2x1 = "Quando você passa muito tempo na rua, você começa a ouvir muitas coisas... Coisas que às vezes você não quer ouvir...";
                final2x1 = "Cuidado";

                //Caso 2
                respuesta2x2 = "Sabe de mais alguma coisa?";
                dialogo2x2 = "Nada mais, é só o que sei... Sinto muito por essas meninas, espero que estejam bem, onde quer que estejam";
                final2x2 = "Cuidado";
                break;

            //Italiano
            case 3:

                introduccion = "Ragazza, che ci fai qui? Vuoi essere rapita?";
                respuesta1 = "Cosa sai dei rapimenti?";
                respuesta2 = "Perché dici così?";

                //Caso 1
                dialogo1 = "In questo quartiere c'è un'organizzazione criminale gestita da un uomo asiatico, quell'organizzazione rapisce ragazze giovani come te";
                respuesta1x1 = "Chi è quell'asiatico?";
                respuesta1x2 = "Qual è il nome di quell'organizzazione?";

                dialogo2 = "L'organizzazione non ha nome, ma l'uomo si fa chiamare 'Charles of the Joy', il figlio di puttana è cinese o inglese";
                respuesta2x1 = "Come fai a sapere tutto questo?";

                dialogo2x1 = "Quando passi abbastanza tempo per strada, inizi a sentire molte cose... Cose che a volte non vorresti sentire...";
                final2x1 = "Stai attento";

                //Caso 2
                respuesta2x2 = "Sai qualcos'altro?";
                dialogo2x2 = "Nient'altro, è tutto quello che so... mi dispiace per quelle ragazze, spero che stiano bene, ovunque siano";
                final2x2 = "Stai attento";
                break;

            //Frances
            case 4:

                introduccion = "Fille, qu'est-ce que tu fais ici ? Veux-tu être kidnappée ?";
                respuesta1 = "Que savez-vous des enlèvements\u00A0?";
                respuesta2 = "Pourquoi dites-vous cela\u00A0?";

                //Caso 1
                dialogo1 = "Dans ce quartier, il y a une organisation criminelle dirigée par un homme asiatique, cette organisation kidnappe des jeunes filles comme vous";
                respuesta1x1 = "Qui est cet homme asiatique\u00A0?";
                respuesta1x2 = "Quel est le nom de cette organisation ?";

                dialogo2 = "L'organisation n'a pas de nom, mais l'homme se fait appeler 'Charles of the Joy', le fils de pute est chinois ou britannique";
                respuesta2x1 = "Comment savez-vous tout cela\u00A0?";

                dialogo2x1 = "Lorsque vous passez suffisamment de temps dans la rue, vous commencez à entendre beaucoup de choses... Des choses que parfois vous ne voulez pas entendre...";
                final2x1 = "Soyez prudent";

                //Caso 2
                respuesta2x2 = "Savez-vous autre chose\u00A0?";
                dialogo2x2 = "Rien d'autre, c'est tout ce que je sais... Je suis désolé pour ces filles, j'espère qu'elles vont bien, où qu'elles soient";
                final2x2 = "Soyez prudent";
                break;

            //Aleman
            case 5:

                introduccion = "Mädchen, was machst du hier? Willst du entführt werden?";
                respuesta1 = "Was wissen Sie über Entführungen?";
                respuesta2 = "Warum sagst du das?";

                //Caso 1
                dialogo1 = "In dieser Nachbarschaft gibt es eine kriminelle Organisation, die von einem asiatischen Mann geführt wird. Diese Organisation entführt junge Mädchen wie Sie";
                respuesta1x1 = "Wer ist dieser asiatische Mann?";
                respuesta1x2 = "Wie lautet der Name dieser Organisation?";

                dialogo2 = "Die Organisation hat keinen Namen, aber der Mann nennt sich ‚Charles of the Joy‘, der Hurensohn ist Chinese oder Brite";
                respuesta2x1 = "Woher weißt du das alles?";

                dialogo2x1 = "Wenn man genug Zeit auf der Straße verbringt, hört man viele Dinge … Dinge, die man manchmal nicht hören möchte …";
                final2x1 = "Seien Sie vorsichtig";

                //Caso 2
                respuesta2x2 = "Weißt du noch etwas?";
                dialogo2x2 = "Nichts anderes, das ist alles, was ich weiß … Diese Mädchen tun mir leid, ich hoffe, es geht ihnen gut, wo auch immer sie sind";
                final2x2 = "Seien Sie vorsichtig";
                break;

            //Ruso
            case 6:

                introduccion = "Девочка, что ты здесь делаешь? Хочешь, чтобы тебя похитили?";
                respuesta1 = "Что вы знаете о похищениях людей?";
                respuesta2 = "Почему ты так говоришь?";

                //Caso 1
                dialogo1 = "В этом районе существует преступная организация, возглавляемая азиатом, которая похищает молодых девушек, таких как вы";
                respuesta1x1 = "Кто этот азиат?";
                respuesta1x2 = "Как называется эта организация?";

                dialogo2 = "У организации нет названия, но человек называет себя 'Charles of the Joy', сукин сын китаец или британец";
                respuesta2x1 = "Откуда вы все это знаете?";

                dialogo2x1 = "Когда проводишь достаточно времени на улице, начинаешь много чего слышать... Вещи, которые иногда не хочется слышать...";
                final2x1 = "Будьте осторожны";

                //Caso 2
                respuesta2x2 = "Вы знаете что-нибудь еще?";
                dialogo2x2 = "Больше ничего, это все, что я знаю... Мне жаль этих девочек, надеюсь, у них все хорошо, где бы они ни были";
                final2x2 = "Будьте осторожны";
                break;

            //Chino
            case 7:

                introduccion = "女孩，你在这里做什么？你想被绑架吗？";
                respuesta1 = "你对绑架了解多少？";
                respuesta2 = "你为什么这么说？";

                //Caso 1
                dialogo1 = "在这个街区有一个由亚洲男子经营的犯罪组织，该组织绑架像你这样的年轻女孩";
                respuesta1x1 = "那个亚洲男人是谁？";
                respuesta1x2 = "该组织的名称是什么？";

                dialogo2 = "这个组织没有名字，但是这个人自称‘欢乐查尔斯’，王八蛋是中国人还是英国人";
                respuesta2x1 = "你怎么知道这些的？";

                dialogo2x1 = "当你在街上度过足够的时间时，你开始听到很多事情......有时你不想听到的事情......";
                final2x1 = "小心";

                //Caso 2
                respuesta2x2 = "你还知道什么吗？";
                dialogo2x2 = "没有别的了，这就是我所知道的……我为那些女孩感到难过，我希望她们一切都好，无论她们身在何处";
                final2x2 = "小心";
                break;

            //Japones
            case 8:

                introduccion = "お嬢さん、ここで何をしているのですか？誘拐されたいのですか？";
                respuesta1 = "誘拐について何を知っていますか?";
                respuesta2 = "なぜそんなことを言うのですか?";

                //Caso 1
                dialogo1 = "この近所にはアジア人男性が経営する犯罪組織があり、その組織はあなたのような若い女の子を誘拐します。";
                respuesta1x1 = "あのアジア人男性は誰ですか?";
                respuesta1x2 = "その組織の名前は何ですか?";

                dialogo2 = "この組織には名前がありませんが、その男は自らを「歓喜のチャールズ」と名乗ります。雌犬の息子は中国人かイギリス人です。";
                respuesta2x1 = "どうやってそんなことを知っているのですか?";

                dialogo2x1 = "路上で十分な時間を過ごすと、たくさんのことが聞こえ始めます...時には聞きたくないことも...";
                final2x1 = "注意してください";

                //Caso 2
                respuesta2x2 = "他に何か知っていますか?";
                dialogo2x2 = "他には何もありません。私が知っているのはこれだけです...あの女の子たちには同情します。どこにいても彼らが元気であることを願っています。";
                final2x2 = "注意してください";
                break;

            //Coreano
            case 9:

                introduccion = "여자야, 여기서 뭐하니? 납치당하고 싶니?";
                respuesta1 = "납치에 대해 무엇을 알고 있습니까?";
                respuesta2 = "왜 그렇게 말합니까?";

                //Caso 1
                dialogo1 = "이 동네에는 아시아 남성이 운영하는 범죄 조직이 있습니다. 그 조직은 당신 같은 어린 소녀들을 납치합니다.";
                respuesta1x1 = "저 동양인은 누구입니까?";
                respuesta1x2 = "그 조직의 이름은 무엇입니까?";

                dialogo2 = "조직에는 이름이 없지만 남자는 자신을 '기쁨의 찰스'라고 부릅니다. 개자식은 중국인 또는 영국인입니다.";
                respuesta2x1 = "그걸 어떻게 다 알아?";

                dialogo2x1 = "거리에서 충분한 시간을 보내면 많은 것을 듣기 시작합니다... 가끔은 듣고 싶지 않은 것...";
                final2x1 = "조심하세요";

                //Caso 2
                respuesta2x2 = "다른 것을 알고 있습니까?";
                dialogo2x2 = "다른 건 없습니다. 그게 제가 아는 전부입니다... 저 소녀들이 안타깝습니다. 그들이 어디에 있든 잘 지내길 바랍니다.";
                final2x2 = "조심하세요";
                break;


            default:
                break;
        }
    }


    // Aqui lo que hago es que la duracion del mensaje vaya depende al tamaño del texto
    // El tiempo que se tarda es muy similar a la lectura normal de un humano
    private void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
            cooldownTime = 2f;

        if (texto.Length > 29 && texto.Length < 50)
            cooldownTime = 3f;

        if (texto.Length > 49 && texto.Length < 90)
            cooldownTime = 4f;

        if (texto.Length > 89)
            cooldownTime = 5f;
    }
}
