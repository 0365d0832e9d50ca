/*
 * Runs the ring-toss booth attendant at the fair: a click starts a conversation, the NPC turns its
 * body and head toward the player, and three choices follow. The choices are to trade 500 fair
 * points for 15 money, to pay 3 money to start the minigame, or to leave. StartInteraction records
 * the NPC's rotation and animation clip so Liberar can restore them. Liberar also re-locks the
 * cursor and, after two seconds, lets the NPC be clicked again. The dialogue text is rebuilt from
 * the current language and point total each time the introduction runs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using TMPro;
using RootMotion.FinalIK;

public class NPCLanceAnillosDial : MonoBehaviour
{
    /// <summary>
    /// Scene references that the dialogue, money, points, achievements and fade calls go through;
    /// lookik and anim are fetched from this object in Start.
    /// </summary>
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public FeriaMinijuegosScript feria;
    public UIDineroScript dinero;
    public LogrosController logros;
    private LookAtIK lookik;
    private Animator anim;

    /// <summary>
    /// Cleared when a conversation starts and set again two seconds after Liberar, which blocks a
    /// second click from restarting the conversation mid-dialogue.
    /// </summary>
    public bool puedeInteractuar;
    public bool interaccionFinalizada;
    public bool animarCuerpo;
    public bool animarCabeza;
    /// <summary>
    /// Colour passed with every NPC line; lines spoken by the player use "#FFFFFF" instead.
    /// </summary>
    public string HEXColor;

    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Seconds the introduction line needs, set by SetCooldownTime and used to delay the decision
    /// buttons.
    /// </summary>
    private float cooldownTime;

    private string introduccionNoPuntos;
    private string introduccion;
    private string respuesta1;
    private string respuesta2;
    private string respuesta3;
    private string NoTienesPuntos;
    private string GraciasPuntos;
    private string noTengoDinero;

    public SkinnedMeshRenderer meshrend;

    /// <summary>
    /// Listener volume saved in Dialogo2 so the fade and ComenzarJuego share the same starting
    /// level.
    /// </summary>
    private float oldVolume;

    void Start()
    {
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Turns off the collider along with the renderer, so the hidden NPC neither shows nor
    /// collides; HacerVisible undoes both.
    /// </summary>
    public void HacerInvisible()
    {
        this.gameObject.GetComponent<Collider>().enabled = false;
        meshrend.enabled = false;
    }

    public void HacerVisible()
    {
        this.gameObject.GetComponent<Collider>().enabled = true;
        meshrend.enabled = true;
    }

    /// <summary>
    /// Reads input.clickOnce on each call, so only a single click frame starts the conversation or
    /// repeats finalDialogo; when interaction is blocked the crosshair shows no interaction.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            if (!interaccionFinalizada)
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

    public void StartInteraction()
    {
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // Spine2 bone of the rig, used as the point the player's body and camera turn toward over
        // 2 seconds.
        Transform lookHips = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(lookHips, 2f);
        master.GirarCamara(lookHips, 2f);
        // Rotation and layer-0 clip name are captured before "Idle1" plays, so Liberar returns to
        // the pre-conversation pose; GetCurrentAnimatorClipInfo needs a clip playing on layer 0 or
        // index 0 is out of range.
        originalRotation = this.gameObject.transform.rotation;
        AnimatorClipInfo[] animatorinfo;
        animatorinfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = animatorinfo[0].clip.name;

        if (animarCuerpo)
        {
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        puedeInteractuar = false;
        Introduccion();
    }

    public void Introduccion()
    {
        // Strings are regenerated here rather than once, so the greeting shows the point total and
        // language current at this moment.
        GenerateText();
        if(feria.PuntosFeria != 0)
        {
            dialogScript.NewDialog(introduccion, HEXColor);
        }
        else
        {
            dialogScript.NewDialog(introduccionNoPuntos, HEXColor);
        }
        // The button delay is always derived from introduccion's length; for example, a
        // 60-character text gives 4 seconds, so ActivarBotones runs after 2.5 seconds.
        SetCooldownTime(introduccion);
        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3, respuesta1, respuesta2, respuesta3);
        decisiones.DeshabilitarBotones();
        // Buttons start disabled and switch on 1.5 seconds before the line's estimated reading
        // time ends; for a text under 30 characters that is after 0.5 seconds.
        decisiones.Invoke("ActivarBotones", cooldownTime - 1.5f);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Redeems points: with 620 points, 500 are spent, leaving 120, and the player gains 15 money
    /// and achievement 11; below 500 nothing changes and only the refusal line is shown. Both
    /// branches release the player after 3 seconds.
    /// </summary>
    public void Dialogo1()
    {
        if(feria.PuntosFeria >= 500)
        {
            feria.PuntosFeria -= 500;
            dinero.NuevoDinero(15);
            logros.NuevoLogro(11);
            decisiones.DeshabilitarBotones();
            dialogScript.NewDialog(GraciasPuntos, HEXColor);
            Invoke("Liberar", 3f);
        }
        else
        {
            decisiones.DeshabilitarBotones();
            dialogScript.NewDialog(NoTienesPuntos, HEXColor);
            Invoke("Liberar", 3f);
        }
    }

    /// <summary>
    /// Pays the ring-toss fee. The check is "&gt;= 3", so a balance below 3 takes the refusal
    /// branch.
    /// </summary>
    public void Dialogo2()
    {
        if(dinero.Dinero >= 3)
        {
            dinero.NuevoDinero(-3);
            decisiones.DeshabilitarBotones();
            // Liberar runs first to reset the cursor and timers; DesactivarCamaraMovimiento comes
            // after it, so it runs after Liberar has re-enabled movement and the camera.
            Liberar();
            master.DesactivarCamaraMovimiento();
            oldVolume = AudioListener.volume;
            // Pausing is blocked and the black screen started while the sound fades from
            // oldVolume; the minigame starts 1.2 seconds later through ComenzarJuego.
            feria.pausa.puedePausar = false;
            feria.black.BlackState = 1;
            feria.black.Correr();
            StartCoroutine(feria.AtenuarSonido(oldVolume));
            Invoke("ComenzarJuego", 1.2f);
        }
        else
        {
            decisiones.DeshabilitarBotones();
            dialogScript.NewDialog(noTengoDinero, "#FFFFFF");
            Invoke("Liberar", 2f);
        }
    }

    public void Dialogo3()
    {
        decisiones.DeshabilitarBotones();
        Liberar();
    }

    public void ComenzarJuego()
    {
        feria.ComenzarLanceAnillos(oldVolume);
    }

    /// <summary>
    /// Ends any conversation path: unlocks player movement and camera, hides and locks the cursor,
    /// eases the NPC back to its saved rotation and clip, and fades the head look-at out.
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

        Invoke("PuedeInteractuar", 2f);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    public void HablarAnimacion()
    {
        // Random.Range on ints excludes the upper bound, so the value is 1 to 6 and each case sets
        // "Talk" to it; ResetAnimacion puts it back to 0 after 1.5 seconds.
        int randomAnimation = Random.Range(1, 7);
        switch (randomAnimation)
        {
            case 1:
                anim.SetInteger("Talk", randomAnimation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", randomAnimation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", randomAnimation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", randomAnimation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", randomAnimation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", randomAnimation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            default:
                break;
        }
    }
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    private IEnumerator LiberarCabeza()
    {
        // Lowers the look-at weight by 2 per second, so a full weight of 1 reaches the 0.0001 stop
        // in about half a second.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }
    private IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0f;
        // The start point is the "Frente" child's position, read once; the target is the player's
        // position flattened to the NPC's own height so LookAt only turns it horizontally.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));

            // With tiempo 2, i goes from 0 past 0.9999 in about 0.5 seconds, moving the looked-at
            // point from Frente to the player.
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    private IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0f;
        // The solver target is set before the weight rises, so the head blends from no influence
        // toward the given transform over about 1/tiempo seconds.
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;

            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    private IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0f;
        while (i < 0.9999f)
        {
            // Each frame lerps from the current rotation, not the starting one, while i rises by
            // 0.5 per second, so the turn closes in quickly at first and ends after about 2
            // seconds.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);

            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    void GenerateText()
    {
        // LangIndex 0 to 9 selects a language; any other value leaves all strings as they were,
        // which is null before the first successful call.
        switch (lang.LangIndex)
        {
            case 0:
                introduccion = "Hey! tienes " + feria.PuntosFeria + " puntos, ¿Por que no juegas una partida de lance de anillos?";
                introduccionNoPuntos = "Hey! No tienes ningun punto, ¿Por que no juegas una partida de lance de anillos?";
                respuesta1 = "[Canjear Puntos]";
                respuesta2 = "[Jugar una partida 3R$]";
                respuesta3 = "Ahora no";
                NoTienesPuntos = "No tienes suficientes puntos para canjear, el minimo son 500 puntos, juega a los minijuegos de la feria para ganar puntos";
                GraciasPuntos = "500 Puntos por 15 Reales, aqui tienes tu recompensa, ¡Muchas Gracias!";
                noTengoDinero = "No tengo suficiente dinero";
                break;

            case 1:
                introduccion = "Hey! you have " + feria.PuntosFeria + " points, why don't you play a game of ring toss?";
                introduccionNoPuntos = "Hey! You don't have any points, why don't you play a game of ring toss?";
                respuesta1 = "[Redeem Points]";
                respuesta2 = "[Play a 3R$ game]";
                respuesta3 = "Not now";
                NoTienesPuntos = "You don't have enough points to redeem, the minimum is 500 points, play the minigames at the fair to earn points";
                GraciasPuntos = "500 Points for 15 Reais, here is your reward, Thank you very much!";
                noTengoDinero = "I don't have enough money";
                break;


            case 2:
                introduccion = "Ei! você tem " + feria.PuntosFeria + " pontos, por que não joga um jogo de lance de anelos?";
                introduccionNoPuntos = "Ei! Você não tem nenhum ponto, por que não joga um jogo de lance de anelos?";
                respuesta1 = "[Resgatar Pontos]";
                respuesta2 = "[Jogar um jogo de 3R$]";
                respuesta3 = "Agora não";
                NoTienesPuntos = "Você não tem pontos suficientes para resgatar, o mínimo é 500 pontos, jogue os minijogos da feira para ganhar pontos";
                GraciasPuntos = "500 pontos por 15 reais, aqui está sua recompensa, muito obrigado!";
                noTengoDinero = "Não tenho dinheiro suficiente";
                break;

            case 3:
                introduccion = "Ehi! hai " + feria.PuntosFeria + " punti, perché non giochi a lancio dell'anello?";
                introduccionNoPuntos = "Ehi! Non hai punti, perché non giochi a lancio dell'anello?";
                respuesta1 = "[Riscatta punti]";
                respuesta2 = "[Gioca una partita da 3R$]";
                respuesta3 = "Non ora";
                NoTienesPuntos = "Non hai abbastanza punti per riscattare, il minimo è di 500 punti, gioca ai minigiochi alla fiera per guadagnare punti";
                GraciasPuntos = "500 punti per 15 Reais, ecco la tua ricompensa, grazie mille!";
                noTengoDinero = "Non ho abbastanza soldi";
                break;

            case 4:
                introduccion = "Hey\u00A0! vous avez " + feria.PuntosFeria + " points, pourquoi ne joueriez-vous pas au lancer d'anneaux\u00A0?";
                introduccionNoPuntos = "Hey\u00A0! Vous n'avez aucun point, pourquoi ne joueriez-vous pas au lancer d'anneaux\u00A0?";
                respuesta1 = "[Échanger des points]";
                respuesta2 = "[Jouer à un jeu 3R$]";
                respuesta3 = "Pas maintenant";
                NoTienesPuntos = "Vous n'avez pas assez de points à échanger, le minimum est de 500 points, jouez aux mini-jeux de la foire pour gagner des points";
                GraciasPuntos = "500\u00A0Points pour 15\u00A0Reais, voici votre récompense, merci beaucoup\u00A0!";
                noTengoDinero = "Je n'ai pas assez d'argent";
                break;

            case 5:
                introduccion = "Hey! Du hast " + feria.PuntosFeria + " Punkte, warum spielst du nicht eine Runde Ringwurf?";
                introduccionNoPuntos = "Hey! Du hast keine Punkte, warum spielst du nicht eine Runde Ringwurf?";
                respuesta1 = "[Punkte einlösen]";
                respuesta2 = "[Ein 3R$-Spiel spielen]";
                respuesta3 = "Nicht jetzt";
                NoTienesPuntos = "Sie haben nicht genügend Punkte zum Einlösen. Das Minimum beträgt 500 Punkte. Spielen Sie die Minispiele auf dem Jahrmarkt, um Punkte zu sammeln";
                GraciasPuntos = "500 Punkte für 15 Reais, hier ist Ihre Belohnung. Vielen Dank!";
                noTengoDinero = "Ich habe nicht genug Geld";
                break;

            case 6:
                introduccion = "Эй! У тебя " + feria.PuntosFeria + " очка, почему бы тебе не сыграть в игру 'Бросание кольца'?";
                introduccionNoPuntos = "Эй! У тебя нет очков, почему бы тебе не сыграть в игру с подбрасыванием кольца?";
                respuesta1 = "[Использовать очки]";
                respuesta2 = "[Играть в игру 3R$]";
                respuesta3 = "Не сейчас";
                NoTienesPuntos = "У вас недостаточно очков для обмена, минимум 500 очков, играйте в мини-игры на ярмарке, чтобы заработать очки";
                GraciasPuntos = "500 баллов за 15 реалов, вот ваша награда, большое спасибо!";
                noTengoDinero = "У меня недостаточно денег";
                break;

            case 7:
                introduccion = "嘿！你有 " + feria.PuntosFeria + " 分，为什么不来玩一下抛环游戏呢？";
                introduccionNoPuntos = "嘿！你没有任何积分，为什么不玩一个抛环游戏呢？";
                respuesta1 = "[兑换积分]";
                respuesta2 = "[玩 3R$ 游戏]";
                respuesta3 = "现在不行";
                NoTienesPuntos = "您没有足够的积分来兑换，最低积分为500，在集市上玩小游戏来赚取积分";
                GraciasPuntos = "15 雷亚尔 500 积分，这是您的奖励，非常感谢！";
                noTengoDinero = "我没有足够的钱";
                break;

            case 8:
                introduccion = "ねえ! あなたは " + feria.PuntosFeria + " ポイント持っています。輪投げのゲームをしてみませんか?";
                introduccionNoPuntos = "おい! ポイントがないんだよ、輪投げのゲームをしてみないか?";
                respuesta1 = "[ポイントを引き換える]";
                respuesta2 = "[3R$ ゲームをプレイする]";
                respuesta3 = "今はダメ";
                NoTienesPuntos = "交換するのに十分なポイントがありません。最低は 500 ポイントです。フェアでミニゲームをプレイしてポイントを獲得してください。";
                GraciasPuntos = "15 レアルで 500 ポイント、ご褒美です。ありがとうございます!";
                noTengoDinero = "お金が足りない";
                break;

            case 9:
                introduccion = "이봐! 당신은 " + feria.PuntosFeria + " 점을 가지고 있습니다. 링 던지기 게임을 하지 않겠습니까?";
                introduccionNoPuntos = "이봐! 점수가 하나도 없는데 고리 던지기 게임을 하지 않을래?";
                respuesta1 = "[포인트 교환]";
                respuesta2 = "[3R$ 게임 플레이]";
                respuesta3 = "나중에";
                NoTienesPuntos = "교환할 포인트가 충분하지 않습니다. 최소 포인트는 500포인트입니다. 박람회에서 미니 게임을 플레이하여 포인트를 얻으세요.";
                GraciasPuntos = "15헤알에 500포인트, 보상입니다. 대단히 감사합니다!";
                noTengoDinero = "돈이 충분하지 않습니다";
                break;
        }
    }
    /// <summary>
    /// Maps text length to seconds: under 30 gives 2, 30 to 49 gives 3, 50 to 89 gives 4, and 90 or
    /// more gives 5; every length falls in exactly one band.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if(texto.Length < 30)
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
