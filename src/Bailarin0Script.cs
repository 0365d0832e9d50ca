/*
 * Runs a club dancer NPC that the player can talk to and challenge to a dance minigame.
 * Interaction is the entry point: while puedeInteractuar is set and minijuego.nivel is 0, a click
 * runs StartInteraction. StartInteraction locks the player into the conversation, turns the NPC's
 * body and head toward them, and shows the localized introduction with two decision buttons. The
 * first button (Dialogo1) releases the player, starts the black screen, and two seconds later
 * starts minigame level 1. The second button (Dialogo2) only releases the player. At any other
 * level a click just shows finalDialogo.
 */
using UnityEngine;
using RootMotion.FinalIK;

public class Bailarin0Script : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public MinijuegoClub minijuego;
    public BlackscreenScript black;

    /// <summary>
    /// Both are read in Start from this same GameObject: LookAtIK turns the head through its
    /// solver's target and IKPositionWeight, and the Animator plays the idle and talk states.
    /// </summary>
    private LookAtIK lookik;
    private Animator anim;

    /// <summary>
    /// Passed as the second argument to minijuego.ComenzarMinijuego when the dance starts.
    /// </summary>
    public int PuntNecesaria;

    /// <summary>
    /// Gates the whole conversation. StartInteraction clears it so later clicks are ignored, and
    /// Liberar sets it back two seconds after the player is released.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// When clear, the NPC's rotation and animation are never touched. When set, the NPC turns its
    /// body, plays Idle1 and uses random talk gestures.
    /// </summary>
    public bool animarCuerpo;
    public bool animarCabeza;
    /// <summary>
    /// Colour string sent with every line passed to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Saved in StartInteraction before the NPC turns, so Liberar can rotate it back and replay the
    /// clip that was running.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    [HideInInspector] public string originalAnimation;

    /// <summary>
    /// Line repeated by clicks once nivel is no longer 0. When it is empty, the first such click
    /// fills it with dialogo1.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Seconds the decision buttons stay disabled after the introduction. SetCooldownTime sets it
    /// from the introduction's length.
    /// </summary>
    float cooldownTime;

    //frases
    string introduccion;
    string respuesta1;
    string respuesta2;
    /// <summary>
    /// Filled by GenerateText together with the private phrases. dialogo1 also serves as the
    /// fallback for finalDialogo.
    /// </summary>
    [HideInInspector] public string dialogo1;
    [HideInInspector] public string dialogo2;


    void Start()
    {
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }

    public void Interaction()
    {
        // When interaction is blocked, only the no-interaction crosshair is shown.
        if (puedeInteractuar)
        {
            // Only at nivel 0 can a click open the challenge. At any other level the same click
            // just repeats finalDialogo.
            if (minijuego.nivel == 0)
            {
                master.ray.CrosshairRojo();
                // The red crosshair shows on every call, but StartInteraction runs only when
                // input.clickOnce is true.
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
                    // In this class, dialogo1 is filled only by GenerateText, which runs inside
                    // Introduccion. This fallback therefore depends on the introduction having
                    // been shown at least once.
                    if(finalDialogo == "")
                    {
                        finalDialogo = dialogo1;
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

    public void StartInteraction()
    {
        master.Interactuando = true;
        // The cursor is freed so the player can click the decision buttons. Liberar hides and
        // locks it again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // The Spine2 bone is found by its path under the rig, and the player's body and camera
        // turn toward it with a duration argument of 2.
        Transform direccion = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2);
        master.GirarCamara(direccion, 2);
        // The rotation and the current clip on animator layer 0 are captured before GirarCuerpo or
        // Idle1 change them. clipInfo[0] requires a clip to be playing on that layer.
        originalRotation = this.gameObject.transform.rotation;
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clipInfo[0].clip.name;

        if (animarCuerpo)
        {
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }
        if (animarCabeza) 
        {
            // The head IK target is master.cabezaTalvator, whereas the body turn aims at the
            // player's root transform.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        puedeInteractuar = false;

        Introduccion();
    }

    public void Introduccion()
    {
        // GenerateText runs first so every string matches the current lang.LangIndex.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // Registers Dialogo1 and Dialogo2 as the button callbacks with their labels. The buttons
        // are then disabled, and ActivarBotones is scheduled on decisiones after cooldownTime; for
        // example, a 60-character introduction keeps them off for 4 seconds.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo)HablarAnimacion();
    }


    public void Dialogo1()
    {
        dialogScript.Limpiar();
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) HablarAnimacion();
        // Liberar sets move.canMove and mouse.CamActive back to true, and
        // DesactivarCamaraMovimiento is called after it. Keep this order so the camera is held
        // while the black screen runs.
        Liberar();
        master.DesactivarCamaraMovimiento();
        black.BlackState = 1;
        black.Correr();
        // The minigame is started 2 seconds after the black screen is triggered.
        Invoke("comenzarBaile", 2);
        
    }

    public void comenzarBaile()
    {
        // The player's position and rotation at this moment are handed to minijuego before
        // ComenzarMinijuego starts level 1.
        minijuego.originalPlayerPos = master.gameObject.transform.position;
        minijuego.originalPlayerRot = master.gameObject.transform.rotation;
        minijuego.ComenzarMinijuego(1, PuntNecesaria, true);
    }

    public void Dialogo2()
    {
        // Declining clears both the dialog and the decision buttons and releases the player, but a
        // talk gesture still plays.
        dialogScript.Limpiar();
        decisiones.Limpiar();
        Liberar();
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) HablarAnimacion();
    }

    public void Liberar()
    {
        // Undoes StartInteraction: hides and locks the cursor and gives back movement and camera
        // control.
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCuerpo)
        {
            // RegresarRotacion eases back to the saved rotation while the saved clip is replayed
            // by name.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);   
        } 
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }

        // Interaction comes back after 2 seconds, so a new conversation cannot start right after
        // leaving one.
        Invoke("PuedeInteractuar", 2);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    public void HablarAnimacion()
    {
        // Random.Range with ints excludes the upper bound, so n is 1 to 6 and every case matches.
        // Each case sets Talk to n and resets it to 0 after 1.5 seconds through ResetAnimacion.
        int n = Random.Range(1, 7);
        switch (n)
        {
            case 1:
                anim.SetInteger("Talk", n);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 2:
                anim.SetInteger("Talk", n);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 3:
                anim.SetInteger("Talk", n);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 4:
                anim.SetInteger("Talk", n);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 5:
                anim.SetInteger("Talk", n);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 6:
                anim.SetInteger("Talk", n);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    private System.Collections.IEnumerator LiberarCabeza()
    {
        // Lowers the head weight by 2 per second, so from full weight 1 the head lets go in about
        // half a second. The loop stops once the weight is at or below 0.0001.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }
    private System.Collections.IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // The start ("Frente" child) and end points are captured once, so later player movement is
        // not followed. The end point uses the NPC's own height so the body only yaws. With tiempo
        // 2, i reaches 1 after about 0.5 seconds.
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    private System.Collections.IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        // Aims the head at the target and raises the IK weight from 0 by tiempo per second. The
        // last value written is just under 1.
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    private System.Collections.IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while (i < 0.9999f)
        {
            // Each frame lerps from the already moved rotation toward rot with t = i, so it closes
            // the gap faster than i alone suggests. The loop itself lasts about 2 seconds.
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    public void GenerateText()
    {
        // Fills all five phrase fields for LangIndex 0 to 9. Any other index leaves them as they
        // were.
        switch (lang.LangIndex)
        {
            //español
            case 0:
                introduccion = "Hey novata, soy el mejor bailarin de este club, estoy buscando a alguien que me supere, ¿Quieres intentarlo?";
                respuesta1 = "[Intentarlo]";
                respuesta2 = "Ahora no";
                dialogo1 = "Jajaja, increible rompiste mi record, pero espera, mañana vendra mi maestra, y a ella no podras ganarle";
                dialogo2 = "Jajajaja, una pena, ya sabia que no podrias romper mi record";
                break;

            //ingles
            case 1:
                introduccion = "Hey newbie, I'm the best dancer in this club, I'm looking for someone to beat me, do you want to try?";
                respuesta1 = "[Try]";
                respuesta2 = "Not now";
                dialogo1 = "Hahaha, incredible you broke my record, but wait, my teacher will come tomorrow, and you won't be able to beat her";
                dialogo2 = "Hahahaha, a pity, I already knew you couldn't break my record";
                break;

            //portugues
            case 2:
                introduccion = "Ei novata, sou o melhor dançarino deste clube, estou procurando alguém para me vencer, quer tentar?";
                respuesta1 = "[Tentar]";
                respuesta2 = "Agora não";
                dialogo1 = "Hahaha, incrível você quebrou meu recorde, mas espera, minha professora vem amanhã, e você não vai conseguir vencê-la";
                dialogo2 = "Hahahaha, uma pena, eu já sabia que você não conseguiria quebrar meu recorde";
                break;

            //italiano
            case 3:
                introduccion = "Ehi novellino, sono il miglior ballerino di questo club, sto cercando qualcuno che mi picchi, vuoi provare?";
                respuesta1 = "[Prova]";
                respuesta2 = "Non ora";
                dialogo1 = "Hahaha, incredibile hai battuto il mio record, ma aspetta, la mia insegnante verrà domani, e non potrai batterla";
                dialogo2 = "Hahahaha, peccato, sapevo già che non potevi battere il mio record";
                break;

            //frances
            case 4:
                introduccion = "Hey newbie, je suis le meilleur danseur de ce club, je cherche quelqu'un pour me battre, tu veux essayer ?";
                respuesta1 = "[Essayez]";
                respuesta2 = "Pas maintenant";
                dialogo1 = "Hahaha, incroyable que tu aies battu mon record, mais attends, ma prof viendra demain, et tu ne pourras pas la battre";
                dialogo2 = "Hahahaha, dommage, je savais déjà que tu ne pourrais pas battre mon record";
                break;

            //aleman
            case 5:
                introduccion = "Hey Neuling, ich bin der beste Tänzer in diesem Club, ich suche jemanden, der mich schlägt. Möchtest du es versuchen?";
                respuesta1 = "[Versuchen]";
                respuesta2 = "Nicht jetzt";
                dialogo1 = "Hahaha, unglaublich, du hast meinen Rekord gebrochen, aber warte, meine Lehrerin kommt morgen und du wirst sie nicht schlagen können";
                dialogo2 = "Hahahaha, schade, ich wusste schon, dass du meinen Rekord nicht brechen kannst";
                break;

            //ruso
            case 6:
                introduccion = "Привет, новичок, я лучший танцор в этом клубе, я ищу кого-нибудь, кто меня побьет, хочешь попробовать?";
                respuesta1 = "[Попробовать]";
                respuesta2 = "Не сейчас";
                dialogo1 = "Хахаха, невероятно, ты побил мой рекорд, но подожди, завтра придет моя учительница, и ты не сможешь ее побить";
                dialogo2 = "Хахахаха, жаль, я уже знал, что ты не сможешь побить мой рекорд";
                break;

            //chino simplificado
            case 7:
                introduccion = "嘿新手，我是这个俱乐部最棒的舞者，我正在找人打败我，你想试试吗？";
                respuesta1 = "[尝试]";
                respuesta2 = "不是现在";
                dialogo1 = "哈哈哈，你打破了我的纪录，但是等一下，明天我的老师会来，你赢不了她";
                dialogo2 = "哈哈哈哈，可惜，我早就知道你不可能打破我的纪录";
                break;

            //japones
            case 8:
                introduccion = "新人さん、私はこのクラブで一番のダンサーです。私に勝てる人を探しています。やってみませんか?";
                respuesta1 = "[試してみる]";
                respuesta2 = "今はダメ";
                dialogo1 = "ははは、信じられないことに、あなたは私の記録を破りました、でも待ってください、私の先生は明日来るでしょう、そしてあなたは彼女を超えることはできないでしょう。";
                dialogo2 = "はははは、残念、あなたが私の記録を破ることができないことはすでにわかっていました。";
                break;

            //koreano
            case 9:
                introduccion = "이봐 새내기야, 나는 이 클럽에서 최고의 댄서야, 나를 이길 사람을 찾고 있어, 시도해 볼래?";
                respuesta1 = "[시도]";
                respuesta2 = "나중에";
                dialogo1 = "하하하, 당신이 내 기록을 깼다니 놀랍군요. 하지만 잠깐만요, 내일 선생님이 오실 거에요. 당신은 선생님을 이길 수 없을 거예요.";
                dialogo2 = "하하하하, 유감입니다. 당신이 제 기록을 깰 수 없다는 것을 이미 알고 있었습니다.";
                break;
        }
    }

    void SetCooldownTime(string texto)
    {
        // Length brackets map to seconds: under 30 gives 2, 30–49 gives 3, 50–89 gives 4, and 90
        // or more gives 5. Length counts UTF-16 units, so compact CJK lines get shorter waits; for
        // example, a 45-unit line gives 3.
        if(texto.Length < 30)
        {
            cooldownTime = 2;
        }
        else if(texto.Length > 29 && texto.Length < 50)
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
