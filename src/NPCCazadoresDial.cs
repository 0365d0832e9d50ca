/*
 * Runs a fair NPC's conversation for the Cazadores minigame. StartInteraction turns player and NPC
 * toward each other, saves the NPC's rotation and animation, and Introduccion offers three choices
 * with a greeting built from the current fair points. Dialogo1 trades 500 points for 15 money and
 * an achievement, Dialogo2 charges 3 money, fades out and starts the game through feria 1.2
 * seconds later, and Dialogo3 just leaves. Each of the three choices ends in Liberar, which
 * restores cursor, movement, rotation and animation and reopens interaction after 2 seconds.
 * HacerInvisible and HacerVisible hide or show the NPC by toggling its collider and mesh.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using UnityEngine.Events;
using RootMotion.FinalIK;

public class NPCCazadoresDial : MonoBehaviour
{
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
    /// Hidden together with the collider by HacerInvisible, so a hidden NPC is neither drawn nor
    /// reached by physics queries.
    /// </summary>
    public SkinnedMeshRenderer meshrend;

    public bool puedeInteractuar;
    public bool interaccionFinalizada;

    public bool animarCuerpo;
    public bool animarCabeza;
    public string HEXColor;

    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    
    [HideInInspector] 
    public string finalDialogo;

    /// <summary>
    /// Seconds chosen by SetCooldownTime from text length, 2 to 5; the decision buttons come back
    /// 1.5 s before this time.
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

    /// <summary>
    /// Listener volume captured when a paid game starts, passed to the fade coroutine at once and
    /// to ComenzarJuego later.
    /// </summary>
    private float oldVolume;

    private void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Turning off the collider removes the NPC from raycasts and collisions; HacerVisible turns
    /// both parts back on.
    /// </summary>
    public void HacerInvisible()
    {
        gameObject.GetComponent<Collider>().enabled = false;
        meshrend.enabled = false;
    }

    public void HacerVisible()
    {
        gameObject.GetComponent<Collider>().enabled = true;
        meshrend.enabled = true;
    }

    /// <summary>
    /// The crosshair turns red whenever interaction is allowed, and the click is read from
    /// input.clickOnce in the same call. After interaccionFinalizada is set, a click only repeats
    /// finalDialogo.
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
    
    /// <summary>
    /// Player body and camera turn toward the NPC's Spine2 bone at speed 2. If the bone path does
    /// not exist on the rig, Find returns null and that null is what gets passed on.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;

        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        var direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        master.GirarCuerpo(direccion, 2);
        master.GirarCamara(direccion, 2);

        // Captured before GirarCuerpo starts, so Liberar returns to the pose from before the turn.
        originalRotation = gameObject.transform.rotation;
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        // Takes the first clip on layer 0; the Animator must be playing a clip here, because an
        // empty array has no element 0.
        originalAnimation = clipInfo[0].clip.name;

        if (animarCuerpo)
        {
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            // Idle1 replaces whatever was playing; the saved name lets Liberar switch back.
            anim.Play("Idle1");
        }

        if(animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        // Cleared before the dialog so clicks are ignored until Liberar's delayed
        // PuedeInteractuar.
        puedeInteractuar = false;
        Introduccion();
    }

    public void Introduccion()
    {
        // Rebuilt on every visit because the greeting embeds the current feria.PuntosFeria.
        GenerateText();

        // Zero points picks the no-points greeting; any other value, negative included, shows the
        // total.
        if(feria.PuntosFeria != 0)
        {
            dialogScript.NewDialog(introduccion, HEXColor);
        }
        else
        {
            dialogScript.NewDialog(introduccionNoPuntos, HEXColor);
        }
        // The cooldown is computed from introduccion in both branches. Example: a 60-character
        // greeting gives 4, so ActivarBotones runs 2.5 s later; one under 30 characters gives 2
        // and 0.5 s.
        SetCooldownTime(introduccion);
        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3, respuesta1, respuesta2, respuesta3);

        decisiones.DeshabilitarBotones();
        // Invoke calls by string name on decisiones, so renaming ActivarBotones there fails
        // silently.
        decisiones.Invoke("ActivarBotones", cooldownTime - 1.5f);
        if(animarCuerpo)
        {
            // The talk animation only plays when the body is animated, the case in which Idle1 was
            // started.
            HablarAnimacion();
        }
    }

    //Inicio Dialogo 1
    public void Dialogo1()
    {
        // Points are spent only at 500 or more, 500 per redemption: 1200 points become 700 and
        // money rises by 15. Below 500 nothing changes. Achievement 11 is requested on every
        // redemption.
        if(feria.PuntosFeria >= 500)
        {
            feria.PuntosFeria -= 500;
            dinero.NuevoDinero(15);
            decisiones.DeshabilitarBotones();

            dialogScript.NewDialog(GraciasPuntos, HEXColor);

            // Liberar runs 3 s later and PuedeInteractuar 2 s after that, so interaction reopens 5
            // s after the choice.
            Invoke("Liberar", 3);
            logros.NuevoLogro(11);
        }
        else
        {
            decisiones.DeshabilitarBotones();
            dialogScript.NewDialog(NoTienesPuntos, HEXColor);

            Invoke("Liberar", 3);
        }
        
    }
    //Fin Dialogo 1

    //Inicio Dialogo 2
    public void Dialogo2()
    {
        // Checked with >=, so exactly 3 money is enough and leaves 0.
        if (dinero.Dinero >= 3)
        {
            dinero.NuevoDinero(-3);
            decisiones.DeshabilitarBotones();
            // Liberar runs first to restore cursor and NPC pose; camera movement is then turned
            // off again, so the player cannot move during the fade.
            Liberar();

            master.DesactivarCamaraMovimiento();

            // The volume is read before AtenuarSonido starts changing it, and pausing is blocked
            // for the transition.
            oldVolume = AudioListener.volume;
            feria.pausa.puedePausar = false;
            feria.black.BlackState = 1;

            feria.black.Correr();

            StartCoroutine(feria.AtenuarSonido(oldVolume));

            // ComenzarJuego runs 1.2 s after the fade begins and passes on the saved volume.
            Invoke("ComenzarJuego", 1.2f);
        }
        else
        {
            decisiones.DeshabilitarBotones();
            // The player's own line, shown in white rather than HEXColor.
            dialogScript.NewDialog(noTengoDinero, "#FFFFFF");

            Invoke("Liberar", 2);
        }
    }
    //Fin Dialogo 2

    //Inicio Dialogo 3
    public void Dialogo3()
    {
        decisiones.DeshabilitarBotones();
        Liberar();
    }
    //Fin Dialogo 3

    public void ComenzarJuego()
    {
        // oldVolume is the value captured in Dialogo2 before the fade.
        feria.ComenzarCazadores(oldVolume);
    }

    /// <summary>
    /// Movement and camera flags are set directly on master.move and master.mouse. Rotation and
    /// animation are restored only under animarCuerpo, the same condition under which
    /// StartInteraction changed them.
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

        Invoke("PuedeInteractuar", 2);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    public void HablarAnimacion()
    {
        // Random.Range with ints excludes the maximum, so valor is 1 to 6 and one case always
        // matches. Each case writes that value to Talk and schedules ResetAnimacion 1.5 s later.
        int valor = Random.Range(1, 7);

        switch(valor)
        {
            case 1:
                anim.SetInteger("Talk", valor);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 2:
                anim.SetInteger("Talk", valor);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 3:
                anim.SetInteger("Talk", valor);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 4:
                anim.SetInteger("Talk", valor);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 5:
                anim.SetInteger("Talk", valor);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 6:
                anim.SetInteger("Talk", valor);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    /// <summary>
    /// Sets Talk back to 0 after the value chosen by HablarAnimacion.
    /// </summary>
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    /// <summary>
    /// The Frente position is read once. Each frame the NPC looks at a point sliding from it toward
    /// the player's position at the NPC's own height, which keeps the turn horizontal. Speed 2 ends
    /// in about 0.5 s.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float value = 0;

        var frente = gameObject.transform.Find("Frente").position;
        var newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        while (value < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, value));
            value += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// The weight is written before value grows, so it stops just under 0.9999. With tiempo 2 the
    /// head turn takes about 0.5 s.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float value = 0;
        lookik.solver.target = direccion;

        while (value < 0.9999f)
        {
            lookik.solver.IKPositionWeight = value;
            value += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Each frame lerps from the current rotation, not the starting one, by a growing factor, so
    /// the turn speeds up toward the end. value rises 0.5 per second, so the loop lasts about 2 s.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float value = 0;

        while(value < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, value);
            value += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    void GenerateText()
    {
        // Indices 0 to 9 pick a language; other values keep the previous strings, which are null
        // before the first matching call.
        switch (lang.LangIndex)
        {
            case 0:             //Español
                // The point total is copied into the string at this moment and does not update
                // while the line is shown.
                introduccion = "Hey! tienes un total de " + feria.PuntosFeria.ToString() + " puntos, ¿te gustaria jugar una partida de Cazadores?";
                introduccionNoPuntos = "Hey! parece que no tienes ningun punto, ¿Por que no juegas una partida de Cazadores?";
                respuesta1 = "[Canjear Puntos]";
                respuesta2 = "[Jugar una partida 3R$]";
                respuesta3 = "Ahora no";
                NoTienesPuntos = "No tienes suficientes puntos para canjear, el minimo son 500 puntos, juega a los minijuegos de la feria para ganar puntos";
                GraciasPuntos = "500 Puntos por 15 Reales, aqui tienes tu recompensa, ¡Muchas Gracias!";

                noTengoDinero = "No tengo suficiente dinero";
                break;

            case 1:             //Ingles
                introduccion = "Hey! you have a total of " + feria.PuntosFeria.ToString() + " points, would you like to play a game of Hunters?";
                introduccionNoPuntos = "Hey! It looks like you don't have any points, why don't you play a game of Hunters?";
                respuesta1 = "[Redeem Points]";
                respuesta2 = "[Play a 3R$ game]";
                respuesta3 = "Not now";
                NoTienesPuntos = "You don't have enough points to redeem, the minimum is 500 points, play the minigames at the fair to earn points";
                GraciasPuntos = "500 Points for 15 Reais, here is your reward, Thank you very much!";

                noTengoDinero = "I don't have enough money";
                break;

            case 2:             //Portugues
                introduccion = "Ei! você tem um total de " + feria.PuntosFeria.ToString() + " pontos, gostaria de jogar uma partida de Hunters?";
                introduccionNoPuntos = "Ei! Parece que você não tem nenhum ponto, por que não joga uma partida de Hunters?";
                respuesta1 = "[Resgatar Pontos]";
                respuesta2 = "[Jogar um jogo de 3R$]";
                respuesta3 = "Agora não";
                NoTienesPuntos = "Você não tem pontos suficientes para resgatar, o mínimo é 500 pontos, jogue os minijogos da feira para ganhar pontos";
                GraciasPuntos = "500 pontos por 15 reais, aqui está sua recompensa, muito obrigado!";

                noTengoDinero = "Não tenho dinheiro suficiente";
                break;

            case 3:             //Italiano
                introduccion = "Ehi! hai un totale di " + feria.PuntosFeria.ToString() + " punti, vorresti fare una partita a Cacciatori?";
                introduccionNoPuntos = "Ehi! Sembra che tu non abbia punti, perché non giochi a Cacciatori?";
                respuesta1 = "[Riscatta punti]";
                respuesta2 = "[Gioca una partita da 3R$]";
                respuesta3 = "Non ora";
                NoTienesPuntos = "Non hai abbastanza punti per riscattare, il minimo è di 500 punti, gioca ai minigiochi alla fiera per guadagnare punti";
                GraciasPuntos = "500 punti per 15 Reais, ecco la tua ricompensa, grazie mille!";

                noTengoDinero = "Non ho abbastanza soldi";
                break;

            case 4:             //Frances
                introduccion = "Hey\u00A0! vous avez un total de " + feria.PuntosFeria.ToString() + " points, voulez-vous faire une partie de Hunters\u00A0?";
                introduccionNoPuntos = "Hey\u00A0! Il semble que vous n'ayez aucun point, pourquoi ne jouez-vous pas à une partie de Hunters\u00A0?";
                respuesta1 = "[Échanger des points]";
                respuesta2 = "[Jouer à un jeu 3R$]";
                respuesta3 = "Pas maintenant";
                NoTienesPuntos = "Vous n'avez pas assez de points à échanger, le minimum est de 500 points, jouez aux mini-jeux de la foire pour gagner des points";
                GraciasPuntos = "500\u00A0Points pour 15\u00A0Reais, voici votre récompense, merci beaucoup\u00A0!";

                noTengoDinero = "Je n'ai pas assez d'argent";
                break;

            case 5:             //Aleman
                introduccion = "Hey! Du hast insgesamt " + feria.PuntosFeria.ToString() + " Punkte, möchtest du eine Partie Jäger spielen?";
                introduccionNoPuntos = "Hey! Es sieht so aus, als hättest du keine Punkte, warum spielst du nicht eine Partie Jäger?";
                respuesta1 = "[Punkte einlösen]";
                respuesta2 = "[Ein 3R$-Spiel spielen]";
                respuesta3 = "Nicht jetzt";
                NoTienesPuntos = "Sie haben nicht genügend Punkte zum Einlösen. Das Minimum beträgt 500 Punkte. Spielen Sie die Minispiele auf dem Jahrmarkt, um Punkte zu sammeln";
                GraciasPuntos = "500 Punkte für 15 Reais, hier ist Ihre Belohnung. Vielen Dank!";

                noTengoDinero = "Ich habe nicht genug Geld";
                break;

            case 6:             //Ruso
                introduccion = "Привет! у вас всего " + feria.PuntosFeria.ToString() + " очков, не хотели бы вы сыграть в Охотников?";
                introduccionNoPuntos = "Эй! Похоже, у тебя нет очков, почему бы тебе не сыграть в Охотников?";
                respuesta1 = "[Использовать очки]";
                respuesta2 = "[Играть в игру 3R$]";
                respuesta3 = "Не сейчас";
                NoTienesPuntos = "У вас недостаточно очков для обмена, минимум 500 очков, играйте в мини-игры на ярмарке, чтобы заработать очки";
                GraciasPuntos = "500 баллов за 15 реалов, вот ваша награда, большое спасибо!";

                noTengoDinero = "У меня недостаточно денег";
                break;

            case 7:             //Chino
                introduccion = "嘿！你总共有 " + feria.PuntosFeria.ToString() + " 分，你想玩猎人游戏吗？";
                introduccionNoPuntos = "嘿！看起来你没有任何积分，为什么不玩猎人游戏呢？";
                respuesta1 = "[兑换积分]";
                respuesta2 = "[玩 3R$ 游戏]";
                respuesta3 = "现在不行";
                NoTienesPuntos = "您没有足够的积分来兑换，最低积分为500，在集市上玩小游戏来赚取积分";
                GraciasPuntos = "15 雷亚尔 500 积分，这是您的奖励，非常感谢！";

                noTengoDinero = "我没有足够的钱";
                break;

            case 8:             //Japones
                introduccion = "ねえ! あなたは合計 " + feria.PuntosFeria.ToString() + " ポイントを持っています。ハンターのゲームをプレイしたいですか?";
                introduccionNoPuntos = "やあ! ポイントがないようですね。ハンターズのゲームをプレイしてみませんか?";
                respuesta1 = "[ポイントを引き換える]";
                respuesta2 = "[3R$ ゲームをプレイする]";
                respuesta3 = "今はダメ";
                NoTienesPuntos = "交換するのに十分なポイントがありません。最低は 500 ポイントです。フェアでミニゲームをプレイしてポイントを獲得してください。";
                GraciasPuntos = "15 レアルで 500 ポイント、ご褒美です。ありがとうございます!";

                noTengoDinero = "お金が足りない";
                break;

            case 9:             //Coreano
                introduccion = "이봐! 당신은 총 " + feria.PuntosFeria.ToString() + " 점을 가지고 있습니다. Hunters 게임을 하시겠습니까?";
                introduccionNoPuntos = "이봐! 포인트가 하나도 없는 것 같은데 헌터 게임을 해보는 건 어때?";
                respuesta1 = "[포인트 교환]";
                respuesta2 = "[3R$ 게임 플레이]";
                respuesta3 = "나중에";
                NoTienesPuntos = "교환할 포인트가 충분하지 않습니다. 최소 포인트는 500포인트입니다. 박람회에서 미니 게임을 플레이하여 포인트를 얻으세요.";
                GraciasPuntos = "15헤알에 500포인트, 보상입니다. 대단히 감사합니다!";

                noTengoDinero = "돈이 충분하지 않습니다";
                break;

            default:
                break;
        }
    }

    /// <summary>
    /// Length buckets: under 30 gives 2, 30 to 49 gives 3, 50 to 89 gives 4, 90 and up gives 5. The
    /// ranges cover every length, so cooldownTime is always set. Length counts UTF-16 units, so the
    /// same greeting can fall into different buckets in different languages.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        if(texto.Length < 30)
        {
            cooldownTime = 2;
        }

        else if(texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3;
        }

        else if(texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4;
        }

        else if(texto.Length > 89)
        {
            cooldownTime = 5;
        }
    }
}
