/*
 * An NPC dancer that opens a localized two-choice dialog and can launch the club dance minigame.
 * While the minigame level is below 3, a click turns the player and camera toward the dancer,
 * records the dancer's rotation and current clip, optionally turns the dancer's body and head
 * toward the player, and shows the intro with timed decision buttons. The first choice fades to
 * black and starts the minigame two seconds later, and the second only releases the player.
 * Liberar undoes StartInteraction using the rotation and clip it saved, so it expects
 * StartInteraction to have run first. From level 3 on, a click only shows finalDialogo.
 */
using System.Collections;
using RootMotion.FinalIK;
using UnityEngine;
using UnityEngine.Events;

public class Bailarin2Script : MonoBehaviour
{
    /// <summary>
    /// Captured in StartInteraction before the body coroutine turns the dancer, then lerped back to
    /// in Liberar when animarCuerpo is set.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    [HideInInspector]public string originalAnimation;
    /// <summary>
    /// Shown on click once minijuego.nivel reaches 3; if it is still the empty string at that
    /// point, dialogo1 is used instead.
    /// </summary>
    [HideInInspector]public string finalDialogo;

    [Header("==Encadenado Variables==")]
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public MinijuegoClub minijuego;
    public BlackscreenScript black;

    private LookAtIK lookik;
    private Animator anim;

    [Header("==Minigame puntuation==")]
    public int PuntNecesaria;

    [Header("== Interaction Booleans == ")]
    public bool puedeInteractuar;
    public bool animarCuerpo;
    public bool animarCabeza;
    public string HEXColor;
    /// <summary>
    /// Seconds the decision buttons stay disabled after the intro appears; set from the intro's
    /// length by SetCooldownTime.
    /// </summary>
    float cooldownTime;

    string introduccion;
    string respuesta1, respuesta2;
    /// <summary>
    /// Filled by GenerateText, which only runs from Introduccion; dialogo1 is also the fallback for
    /// finalDialogo.
    /// </summary>
    [HideInInspector]public string dialogo1;
    [HideInInspector]public string dialogo2;

    void Start()
    {
        // Both components are expected on this GameObject: lookik drives the head coroutines, anim
        // the body and talk animations.
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    public void Interaction()
    {
        // The crosshair turns red only while interaction is allowed; otherwise NoInteraccion is
        // shown and clicks are ignored.
        if (puedeInteractuar)
        {
            if (minijuego.nivel < 3)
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
                if(input.clickOnce)
                {
                    // Only an empty string triggers the fallback, so a finalDialogo already set
                    // elsewhere is kept.
                    if(finalDialogo == ""){finalDialogo = dialogo1;}
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else
            {
                master.ray.NoInteraccion();
            }
    }
    //utilidad
    public void StartInteraction()
    {
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
            
        // Spine bone of the rig, used as the point the player's body and camera turn toward over
        // the given time.
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2f);
        master.GirarCamara(direccion, 2f);

        // Rotation and clip are read before GirarCuerpo and anim.Play("Idle1") change them, so
        // Liberar can restore the pre-dialog pose.
        originalRotation = gameObject.transform.rotation;
        AnimatorClipInfo[] animClip = anim.GetCurrentAnimatorClipInfo(0);
        // Reads the first clip on layer 0, so the Animator must be playing a clip there when the
        // interaction starts.
        originalAnimation = animClip[0].clip.name;

        if(animarCuerpo)
        {
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if(animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Blocks a second StartInteraction while the dialog is open; PuedeInteractuar sets it back
        // two seconds after Liberar.
        puedeInteractuar = false;
        Introduccion();
    }
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // GenerateText has just run, so the button labels match the current language; Dialogo1 and
        // Dialogo2 are the handlers for the two buttons.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // Buttons are disabled first and re-enabled by name on decisiones after cooldownTime,
        // giving the player time to read; an intro of 100 characters keeps them off for 5 seconds.
        decisiones.Invoke("ActivarBotones",cooldownTime);
        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }
    public void Dialogo1()
    {
        dialogScript.Limpiar();
        decisiones.DeshabilitarBotones();
        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }
        Liberar();
        master.DesactivarCamaraMovimiento();
        // Starts the fade with state 1; the two-second Invoke below gives the fade time before the
        // minigame begins.
        black.BlackState = 1;
        black.Correr();
        // Invoked by string name, so renaming comenzarBaile silently stops the minigame from
        // starting.
        Invoke("comenzarBaile",2f);
        
    }
    public void comenzarBaile()
    {
        // Stores the player's current pose in the minigame before it starts.
        minijuego.originalPlayerPos = master.gameObject.transform.position;
        minijuego.originalPlayerRot = master.gameObject.transform.rotation;
        minijuego.ComenzarMinijuego(3,PuntNecesaria, true);
    }
    public void Dialogo2()
    {
        dialogScript.Limpiar();
        decisiones.Limpiar();
        Liberar();
        decisiones.DeshabilitarBotones();
        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Reverses StartInteraction: locks and hides the cursor, restores movement and camera, and
    /// undoes the dancer's body and head turns.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if(animarCuerpo)
        {
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if(animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }
        // Interaction comes back only after this delay, which also lets the restore coroutines run
        // first.
        Invoke("PuedeInteractuar", 2f);
    }
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    public void HablarAnimacion()
    {
       // Integer Random.Range excludes the maximum, so choice is 1 to 6 and every case sets Talk
       // to that value and resets it to 0 after 1.5 seconds.
       int choice = UnityEngine.Random.Range(1,7);
       switch(choice)
       {
            case 1:
            anim.SetInteger("Talk", choice);
            Invoke("ResetAnimacion", 1.5f);
            break;
            case 2:
            anim.SetInteger("Talk", choice);
            Invoke("ResetAnimacion", 1.5f);
            break;
            case 3:
            anim.SetInteger("Talk", choice);
            Invoke("ResetAnimacion", 1.5f);
            break;
            case 4:
            anim.SetInteger("Talk", choice);
            Invoke("ResetAnimacion", 1.5f);
            break;
            case 5:
            anim.SetInteger("Talk", choice);
            Invoke("ResetAnimacion", 1.5f);
            break;
            case 6:
            anim.SetInteger("Talk", choice);
            Invoke("ResetAnimacion", 1.5f);
            break;
       }  
    }
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    private IEnumerator LiberarCabeza()
    {
        // Fades the look-at weight at 2 per second, so a full weight of 1 is gone in about half a
        // second.
        while(lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float time = 0f;
        // Starts the look point at the child "Frente" and moves it toward the target, whose Y is
        // replaced by the dancer's own height so the turn stays horizontal.
        var frente = this.gameObject.transform.Find("Frente").position;
        var newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);
        // time grows by deltaTime times tiempo; with the value 2 used here the turn takes about
        // half a second.
        while(time < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, time));
            time += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float time = 0f;
        // The head target is set at once, and the IK weight then ramps from 0 toward 1 over
        // 1/tiempo seconds.
        lookik.solver.target = direccion;

        while(time < 0.9999f)
        {
            lookik.solver.IKPositionWeight = time;
            time += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float time = 0f;
        
        while(time < 0.9999f)
        {
            // Lerps from the current rotation with a growing factor, so the turn speeds up as it
            // closes; with a rate of 0.5 the loop lasts about two seconds.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, time);
            time += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    public void GenerateText()
    {
        // LangIndex values 0 to 9 each fill all five strings; any other value leaves them as they
        // were, which is null before the first call.
        switch (lang.LangIndex)
        {
            //español
            case 0:
            introduccion = "Soy la mejor bailarina de la ciudad, o eso dice la gente... ¿Tu eres la nueva mejor bailarina de este club? Veamos lo que tienes";
            respuesta1 = "[Intentarlo]";
            respuesta2 = "Ahora no";
            dialogo1 = "Sin duda eres mejor que yo, felicitaciones, tu eres la nueva mejor bailarina de la ciudad";
            dialogo2 = "Que pena, estuviste cerca, quiza a la proxima te vaya mejor";
            break;
            //inglés
            case 1:
            introduccion = "I'm the best dancer in town, or so people say... Are you the new best dancer in this club? Let's see what you've got";
            respuesta1 = "[Try]";
            respuesta2 = "Not now";
            dialogo1 = "You're definitely better than me, congratulations, you're the new best dancer in the city";
            dialogo2 = "What a pity, you were close, maybe next time you'll do better";
            break;
            case 2:
            introduccion = "Sou o melhor dançarino da cidade, ou é o que dizem... Você é a nova melhor dançarina deste clube? Vamos ver o que você tem";
            respuesta1 = "[Tentar]";
            respuesta2 = "Agora não";
            dialogo1 = "Você é definitivamente melhor do que eu, parabéns, você é a nova melhor dançarina da cidade";
            dialogo2 = "Que pena, você chegou perto, talvez da próxima vez faça melhor";
            break;
            case 3:
            introduccion = "Sono il miglior ballerino della città, o così dice la gente... Sei il nuovo miglior ballerino di questo club? Vediamo cosa sai fare";
            respuesta1 = "[Prova]";
            respuesta2 = "Non ora";
            dialogo1 = "Sei decisamente più bravo di me, complimenti, sei il nuovo miglior ballerino della città";
            dialogo2 = "Che peccato, eri vicino, forse la prossima volta farai meglio";
            break;
            //francés
            case 4:
            introduccion = "Je suis le meilleur danseur de la ville, du moins c'est ce que les gens disent... Êtes-vous le nouveau meilleur danseur de ce club\u00A0? Voyons ce que vous avez";
            respuesta1 = "[Essayez]";
            respuesta2 = "Pas maintenant";
            dialogo1 = "Tu es définitivement meilleur que moi, félicitations, tu es le nouveau meilleur danseur de la ville";
            dialogo2 = "Dommage, tu étais proche, peut-être que la prochaine fois tu feras mieux";
            break;
            case 5:
            introduccion = "Ich bin der beste Tänzer der Stadt, sagen die Leute zumindest... Bist du der neue beste Tänzer in diesem Club? Mal sehen, was du hast";
            respuesta1 = "[Versuchen]";
            respuesta2 = "Nicht jetzt";
            dialogo1 = "Du bist definitiv besser als ich, Glückwunsch, du bist der neue beste Tänzer der Stadt";
            dialogo2 = "Schade, du warst nah dran, vielleicht machst du es das nächste Mal besser";
            break;
            case 6:
            introduccion = "Я лучший танцор в городе, по крайней мере, люди так говорят... Ты новый лучший танцор в этом клубе? Посмотрим, что у тебя есть";
            respuesta1 = "[Попробовать]";
            respuesta2 = "Не сейчас";
            dialogo1 = "Ты определенно лучше меня, поздравляю, ты новый лучший танцор в городе";
            dialogo2 = "Как жаль, вы были рядом, может в следующий раз у вас получится лучше";
            break;
            //chino
            case 7:
            introduccion = "我是镇上最好的舞者，或者人们说......你是这个俱乐部新的最佳舞者吗？让我们看看你有什么";
            respuesta1 = "[尝试]";
            respuesta2 = "不是现在";
            dialogo1 = "你肯定比我跳得好，恭喜你，你是新晋全城最佳舞者";
            dialogo2 = "真可惜，你很接近，也许下次你会做得更好";
            break;
            //japonés
            case 8:
            introduccion = "私は町で一番のダンサーだ、とか、みんなはそう言っています...あなたはこのクラブで新たに一番のダンサーですか? あなたの実力を見てみましょう。";
            respuesta1 = "[試してみる]";
            respuesta2 = "今はダメ";
            dialogo1 = "あなたは間違いなく私より上手です、おめでとうございます、あなたは街で新たな最高のダンサーです。";
            dialogo2 = "残念ですね、あともう少しだったのに、次回はもっとうまくやれるかもしれません。";
            break;
            //coreano
            case 9:
            introduccion = "나는 마을 최고의 댄서입니다. 사람들은 이렇게 말합니다... 당신이 이 클럽의 새로운 최고의 댄서입니까? 당신이 무엇을 가지고 있는지 봅시다";
            respuesta1 = "[시도]";
            respuesta2 = "나중에";
            dialogo1 = "당신은 확실히 나보다 낫습니다. 축하합니다. 당신은 도시 최고의 댄서가 되었습니다.";
            dialogo2 = "안타깝네요, 당신은 가까웠어요. 다음에 더 잘할 수 있을 겁니다.";
            break;
        }
    }
    void SetCooldownTime(string texto)
    {
        // Length bands: under 30 gives 2 seconds, 30 to 49 gives 3, 50 to 89 gives 4, and 90 or
        // more gives 5; a 45-character text waits 3 seconds.
        if(texto.Length < 30)
        {
            cooldownTime = 2f;
        }
        else if(texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
        }
        else if(texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
        }
        else if(texto.Length > 89)
        {
            cooldownTime = 5f;
        }
    }
}
