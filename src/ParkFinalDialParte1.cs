using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;


public class ParkFinalDialParte1 : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public DiasControllers dias;
    public BlackscreenScript black;
    public UIEnergyScript energia;
    RootMotion.FinalIK.LookAtIK lookik;
    Animator anim;
    public bool puedeInteractuar; //gatilla dialogo
    public bool animarCuerpo; //animar o no
    public bool animarCabeza; //animar o no
    public string HEXColor;//Color hexadecimal del dialogo
    [HideInInspector] public Quaternion originalRotation; //Rotacion original al iniciar
    [HideInInspector] public string originalAnimation;
    [HideInInspector] public string finalDialogo; //Final del Dialogo, dependiendo de las decisiones que se tomen, este sera el final del diálogo


    float cooldownTime;
    string introduccion;
    string respuesta1;
    string respuesta2;
    string dialogo1;
    string respuesta1x1;
    string respuesta1x2;
    string dialogo2;
    string respuesta2x1;
    string respuesta2x2;

    string dialogo2x1;
    string final2x1;

    string dialogo2x2;
    string final2x2;


  

    private void Start()
    {
        lookik = gameObject.GetComponent<RootMotion.FinalIK.LookAtIK>(); // Get the IK component
        anim = gameObject.GetComponent<Animator>(); // Get the animator component
      
    }

    //Se ejectura cuando se está interactuando
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            // The first conversation runs only while habloParkFinal is false; afterwards a click
            // just shows the stored final line.
            if (!dias.habloParkFinal)
            {
                master.ray.CrosshairRojo();

                if (input.clickOnce)
                {
                    StartInteraction();
                }
            }
            else
            {
                // Apunta en rojo el crosshair
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {

                    // finalDialogo is only assigned in Dialogo2x1, so after any other path this
                    // shows whatever the field held before.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else
        {
            master.ray.NoInteraccion();
        }
    }

    //Se ejectura la primera vez que se inicia la interaccion
    public void StartInteraction()
    {
        // Marks the player as busy; Liberar is the matching call that sets it back to false.
        master.Interactuando = true;

        //activa el cursor y lo libera
        Cursor.visible = true;
        // The cursor is unlocked so the decision buttons can be clicked.
        Cursor.lockState = CursorLockMode.None;


        // Gira el cuerpo y cámara del player hacia el objeto
        Transform cabeza = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        // Player body and camera turn toward the spine bone, not the scene root, so they aim at
        // chest height.
        master.GirarCuerpo(cabeza, 2);
        master.GirarCamara(cabeza, 2);

        //animaciones iniciales de interación / estado inicial
        originalRotation = gameObject.transform.rotation;
        // Layer 0's current clip is saved so Liberar can play it again; this assumes a clip is
        // playing, since an empty array makes index 0 throw.
        AnimatorClipInfo[] currentClip = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = currentClip[0].clip.name;

        if (animarCuerpo)
        {
            // The character turns toward the player over about half a second (speed 2 in
            // GirarCuerpo).
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        //Impide que puedan volver a interactuar hasta que termine
        puedeInteractuar = false;

        //Llama a la introduccion
        Introduccion();

    }


    //Se le dice al código cuál es la introduccion
    public void Introduccion()
    {
        //Se definen los textos segun el idioma
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);

        //Se reemplaza el cooldown
        SetCooldownTime(introduccion);

        //se define las respuestas y dialogos
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo1, respuesta1, respuesta2);

        //Se desactivan los botones mientras dura el dialogo
        decisiones.DeshabilitarBotones();
        // Buttons come back only after cooldownTime seconds, so the player cannot answer before
        // the line has had time to be read; cooldownTime must be set by SetCooldownTime just
        // above, or the previous value is reused.
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

    }


    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);

        //Se reemplaza el cooldown
        SetCooldownTime(dialogo1);

        //se define las respuestas y dialogos
        decisiones.Nuevas2Decisiones(Dialogo2, Dialogo2, respuesta1x1, respuesta1x2);

        //Se desactivan los botones mientras dura el dialogo
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

    }

        public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);

        //Se reemplaza el cooldown
        SetCooldownTime(dialogo2);

        //se define las respuestas y dialogos
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);

        //Se desactivan los botones mientras dura el dialogo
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

        //Se reemplaza el cooldown
        SetCooldownTime(dialogo2x1);

        //se definen las respuestas y dialogos
        decisiones.Limpiar();

        //Se desactivan los botones mientras dura el dialogo
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // finalDialogo is what Interaction repeats on later clicks once habloParkFinal is true.
        finalDialogo = final2x1 ?? dialogo2x1;
        // This branch never calls Liberar; control passes to ParkFinalDialParte2 at the end of
        // ParteDos instead.
        StartCoroutine(ParteDos());
        // Setting this flag makes every later Interaction take the repeat-line path instead of
        // starting the scene again.
        dias.habloParkFinal = true;

  

    }  
    
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);

        //Se reemplaza el cooldown
        SetCooldownTime(dialogo2x2);

        //se definen las respuestas y dialogos
        decisiones.Limpiar();

        // This is the only branch that hands control back to the player, after the same delay used
        // for reading the line.
        Invoke("Liberar", cooldownTime);

        //Se desactivan los botones mientras dura el dialogo
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

    }


    /// <summary>
    /// Timeline: 4 s to read the last line, clear the text, fade to black, 4 s in black, set the
    /// energy and fade back, then 1 s before the next part starts, about 9 s in all.
    /// </summary>
    IEnumerator ParteDos()
    {
        yield return new WaitForSeconds(4f);
        dialogScript.dialogText.text = "";
        black.BlackState = 1;
        black.Correr();
        yield return new WaitForSeconds(4f);
        energia.NuevaEnergia(0.3f, false);
        black.BlackState = 2;
        black.Correr();
        yield return new WaitForSeconds(1f);
        // Needs a ParkFinalDialParte2 on the same GameObject; without it GetComponent returns null
        // and this line throws.
        gameObject.GetComponent<ParkFinalDialParte2>().StartInteraction();
    }



    //Función que libera los controles y deja todo normal
    public void Liberar()
    {
        //ingreso de movimiento y mouse
        master.Interactuando = false;

        //desactiva el cursor y lo capta al mouse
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

        // Interaction is allowed again 2 s after release, so the same click that ends the talk
        // cannot open it at once.
        Invoke("PuedeInteractuar", 2f);

    }

    //Puede interaccion vuelve a ser true
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    public void HablarAnimacion()
    {
        // Range with ints excludes the upper bound, so i is 1 to 6 and the default case is never
        // reached.
        int i = UnityEngine.Random.Range(1, 7);

        switch (i)
        {
            default:
                break;
            case 1:
                anim.SetInteger("Talk", i);
                // Talk is cleared after 1.5 s so the animator goes back to idle and the next line
                // can trigger a fresh talk.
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
        }

    }

    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }


    //Limpia la rotación de la cabeza
    IEnumerator LiberarCabeza()
    {
        // The weight falls by 2 per second, so a full weight of 1 reaches zero in about half a
        // second; the loop stops near 0.0001 without clamping, so it can end slightly below zero.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }


    // Gira la dirección del objeto
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        //Declara una var que podra ir de 0 a 1 para convertirse en un slider
        float i = 0;
        //Hace la variable frente al personaje
        Vector3 frente = gameObject.transform.Find("Frente").transform.position; //para que la variable newdireccion no salga en 0,0,0 y de error

        //Define la dirección en la que debe girar, unicamente en el ejo x, y, z (Considerar como le afecta a la rotacion y siguientes)
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        // i grows by tiempo per second, so with tiempo 2 the turn lasts about 0.5 s; the loop
        // stops just short of 1, leaving the last step slightly short of the target.
        while (i < 0.9999f)
        {
            // Rotates the transform so the forward vector points at /target/'s current position.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));

            //Una variable que va de 0 a 1 y se incrementa en mas tiempo.
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    // Gira la cabeza hacia el objeto
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        // Declara una var que podra ir de 0 a 1 para convertirse en un slider
        float i = 0;

        // The IK target is set before the weight rises, so the head blends toward the new target
        // from zero.
        lookik.solver.target = direccion;

        while (i < 0.9999f)
        {
            // Aumenta el peso del IK de la cabeza
            lookik.solver.IKPositionWeight = i;

            // Una variable que va de 0 a 1 y se incrementa en mas tiempo
            i += Time.deltaTime * tiempo;
            yield return null;
        }

    }

    /// <summary>
    /// Lerping from the current rotation each frame gives an ease-out; at 0.5 per second the loop
    /// runs about 2 s.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        // Declara una var que podra ir de 0 a 1 para convertirse en un slider
        float i = 0;

        while (i < 0.9999f)
        {
            // Hace el lerp de las rotaciones
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);

            // Una variable que va de 0 a 1 y se incrementa en mas tiempo
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    void GenerateText()
    {
        // LangIndex 0 to 9 picks a language; any other value hits default and leaves the strings
        // as they were, which are null on first use.
        switch (lang.LangIndex)
        {
            default:
                break;

            case 0:
                introduccion = "Hey, Talvator, que gusto verte, ¿Que tal has estado?";
                respuesta1 = "Creo que me debes una explicacion";
                respuesta2 = "¿Quien eres realmente?";

        
                dialogo1 = "Bueno, creo que si debo una explicacion... Soy de la policia de Corea, estaba investigando sobre la red de trafico de personas de este barrio";
                respuesta1x1 = "¿Por que no me ayudaste?";
                respuesta1x2 = "Eso tiene sentido";


                dialogo2 = "Lamento no haberte ayudado antes... Mis ordenes eran no involucrarme... Pero estoy interesado en entrevistarte ahora, ¿Que dices?";
                respuesta2x1 = "Claro, hagamoslo";
                dialogo2x1 = "Fantastico, comencemos, pide algo y toma asiento";
                respuesta2x2 = "En otro momento tal vez";
                dialogo2x2 = "Bueno, cuando estes disponible, estare aqui...";
                break;

            case 1:
                introduccion = "Hey, Talvator, nice to see you, how have you been?";
                respuesta1 = "I think you owe me an explanation";
                respuesta2 = "Who are you really?";


                dialogo1 = "Well, I think I do need an explanation... I'm from the Korean police, I was investigating the human trafficking network in this neighborhood";
                respuesta1x1 = "Why didn't you help me?";
                respuesta1x2 = "That makes sense";


                dialogo2 = "I'm sorry I didn't help you earlier... My orders were not to get involved... But I'm interested in interviewing you now, what do you say?";
                respuesta2x1 = "Sure, let's do it";
                dialogo2x1 = "Fantastic, let's get started, order something and have a seat";
                respuesta2x2 = "Some other time maybe";
                dialogo2x2 = "Well, when you're available, I'll be here...";
                break;

            case 2:
                introduccion = "Ei, Talvator, bom ver você, como você está?";
                respuesta1 = "Acho que você me deve uma explicação";
                respuesta2 = "Quem é você realmente?";


                dialogo1 = "Bem, acho que preciso de uma explicação... Sou da polícia coreana, estava investigando a rede de tráfico humano neste bairro";
                respuesta1x1 = "Por que você não me ajudou?";
                respuesta1x2 = "Isso faz sentido";
                dialogo2 = "Desculpe não ter te ajudado antes... Minhas ordens eram para não me envolver... Mas estou interessado em entrevistá-la agora, o que me diz?";
                respuesta2x1 = "Claro, vamos fazer";
                dialogo2x1 = "Fantástico, vamos começar, peça algo e sente-se";
                respuesta2x2 = "Em outro momento, talvez";
                dialogo2x2 = "Bem, quando você estiver disponível, estarei aqui...";
                break;

            case 3:
                introduccion = "Ehi, Talvator, piacere di vederti, come stai?";
                respuesta1 = "Penso che tu mi debba una spiegazione";
                respuesta2 = "Chi sei veramente?";


                dialogo1 = "Beh, penso di aver bisogno di una spiegazione... Sono della polizia coreana, stavo indagando sulla rete del traffico di esseri umani in questo quartiere";
                respuesta1x1 = "Perché non mi hai aiutato?";
                respuesta1x2 = "Ha senso";


                dialogo2 = "Mi dispiace di non averti aiutato prima... I miei ordini erano di non mettermi in gioco... Ma ora mi interessa intervistarti, che ne dici?";
                respuesta2x1 = "Certo, facciamolo";
                dialogo2x1 = "Fantastico, cominciamo, ordiniamo qualcosa e ci sediamo";
                respuesta2x2 = "Un'altra volta forse";
                dialogo2x2 = "Bene, quando sarai disponibile, io sarò qui...";
                break;

            case 4:
                introduccion = "Hé, Talvator, ravi de te voir, comment vas-tu ?";
                respuesta1 = "Je pense que vous me devez une explication";
                respuesta2 = "Qui es-tu vraiment ?";


                dialogo1 = "Eh bien, je pense que j'ai besoin d'une explication... Je suis de la police coréenne, j'enquêtais sur le réseau de traite des êtres humains dans ce quartier";
                respuesta1x1 = "Pourquoi ne m'as-tu pas aidé ?";
                respuesta1x2 = "Cela a du sens";


                dialogo2 = "Je suis désolé de ne pas t'avoir aidé plus tôt... Mes ordres étaient de ne pas m'impliquer... Mais je suis intéressé à t'interviewer maintenant, qu'en dis-tu ?";
                respuesta2x1 = "Bien sûr, faisons-le";
                dialogo2x1 = "Fantastique, commençons, commandons quelque chose et asseyons-nous";
                respuesta2x2 = "Une autre fois peut-être";
                dialogo2x2 = "Eh bien, quand tu seras disponible, je serai là...";
                break;

            case 5:
                introduccion = "Hey, Talvator, schön dich zu sehen, wie geht es dir?";
                respuesta1 = "Ich glaube, du schuldest mir eine Erklärung";
                respuesta2 = "Wer bist du wirklich?";


                dialogo1 = "Nun, ich glaube, ich brauche eine Erklärung … Ich bin von der koreanischen Polizei und habe das Menschenhandelsnetzwerk in dieser Nachbarschaft untersucht";
                respuesta1x1 = "Warum hast du mir nicht geholfen?";
                respuesta1x2 = "Das macht Sinn";
                dialogo2 = "Es tut mir leid, dass ich Ihnen nicht früher geholfen habe … Meine Anweisung war, mich nicht einzumischen … Aber ich bin jetzt daran interessiert, Sie zu interviewen, was sagen Sie?";
                respuesta2x1 = "Klar, lass es uns machen";
                dialogo2x1 = "Fantastisch, lasst uns anfangen, etwas bestellen und Platz nehmen";
                respuesta2x2 = "Vielleicht ein andermal";
                dialogo2x2 = "Nun, wenn Sie verfügbar sind, bin ich hier...";
                break;

            case 6:
                introduccion = "Привет, Лорена, рад тебя видеть, как дела?";
                respuesta1 = "Я думаю, вы должны мне объяснить";
                respuesta2 = "Кто ты на самом деле?";


                dialogo1 = "Ну, я думаю, мне нужно объяснение... Я из корейской полиции, я расследовал сеть торговли людьми в этом районе";
                respuesta1x1 = "Почему ты мне не помог?";
                respuesta1x2 = "Это имеет смысл";
                dialogo2 = "Извините, что не помог вам раньше... Мне было приказано не вмешиваться... Но сейчас мне интересно взять у вас интервью, что вы скажете?";
                respuesta2x1 = "Конечно, давайте";
                dialogo2x1 = "Фантастика, давайте начнем, закажите что-нибудь и присаживайтесь";
                respuesta2x2 = "Может быть, в другой раз";
                dialogo2x2 = "Хорошо, когда вы свободны, я буду здесь...";
                break;

            case 7:
                introduccion = "嘿，洛雷娜，很高兴见到你，你过得怎么样？";
                respuesta1 = "我认为你欠我一个解释";
                respuesta2 = "你到底是谁？";


                dialogo1 = "嗯，我想我确实需要一个解释......我来自韩国警方，我正在调查这个社区的人口贩运网络";
                respuesta1x1 = "你为什么不帮我？";
                respuesta1x2 = "这是有道理的";
                dialogo2 = "很抱歉我没有早点帮助你...我的命令是不要介入...但我现在有兴趣采访你，你怎么说？";
                respuesta2x1 = "当然，我们开始吧";
                dialogo2x1 = "太棒了，让我们开始吧，点点东西然后坐下来";
                respuesta2x2 = "也许其他时间";
                dialogo2x2 = "好吧，当你有空时，我会在这里......";
                break;






            case 8:
                introduccion = "やあ、ロレーナ、会えて嬉しいよ、元気だった?";
                respuesta1 = "あなたには説明する義務があると思います";
                respuesta2 = "あなたは本当は誰ですか?";


                dialogo1 = "そうですね、説明が必要だと思います...私は韓国の警察から来ました。この近所の人身売買ネットワークを調査していました。";
                respuesta1x1 = "なぜ助けてくれなかったのですか?";
                respuesta1x2 = "それは理にかなっています";


                dialogo2 = "先ほどは助けてあげられなくてごめんなさい…私の命令は関与しないようにということでした…でも、今からあなたにインタビューしたいと思っています。どう思いますか?";
                respuesta2x1 = "わかりました、やってみましょう";
                dialogo2x1 = "素晴らしいですね、始めましょう。何か注文して席に着きましょう";
                respuesta2x2 = "またいつかかもしれません";
                dialogo2x2 = "それでは、ご都合がつきましたら、こちらに伺います...";
                break;



            case 9:
                introduccion = "안녕, Talvator, 만나서 반가워. 잘 지냈어?";
                respuesta1 = "내 생각에 당신은 나에게 설명해야 할 것 같습니다";
                respuesta2 = "당신은 정말 누구입니까?";


                dialogo1 = "글쎄, 설명이 필요한 것 같은데... 저는 한국 경찰서에서 왔으며, 이 동네 인신매매 네트워크를 조사하고 있었습니다.";
                respuesta1x1 = "왜 나를 도와주지 않았습니까?";
                respuesta1x2 = "말이 되네요";


                dialogo2 = "아까 도와주지 못해 미안해... 관여하지 말라는 명령이 있었어... 하지만 지금 인터뷰하는 데 관심이 있어. 어때?";
                respuesta2x1 = "그래, 해보자";
                dialogo2x1 = "좋습니다. 시작하겠습니다. 무언가를 주문하고 자리에 앉으십시오.";
                respuesta2x2 = "언젠가는 아마도";
                dialogo2x2 = "글쎄요, 시간이 나면 제가 여기 있을게요...";
                break;
        }
    }


    //Cambia el cooldown
    private void SetCooldownTime(string texto)
    {

        // Cooldown in seconds grows with text length: under 30 chars gives 2, 30–49 gives 3, 50–89
        // gives 4, 90 or more gives 5. A 45-character line waits 3 s. Length counts UTF-16 chars,
        // so short CJK lines land in the lower bands. A null text would throw here.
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
            cooldownTime = 5f;
        }
    }
}
