/*
 * Runs a fairground NPC who trades fair points for money and sells rounds of a ball-throwing
 * minigame. StartInteraction records the NPC's rotation and current animation clip. It turns the
 * player and camera toward the NPC and can turn the NPC's body and head toward the player.
 * Introduccion picks a greeting by whether the points are zero, then times the choice buttons from
 * the text length. Dialogo1 exchanges 500 points for 15 money; Dialogo2 charges 3, fades screen
 * and sound and starts the game after a delay; Dialogo3 leaves. Liberar restores control,
 * rotation, animation and head pose, and HacerVisible/HacerInvisible toggle the collider and mesh
 * together.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class NPcTiraBolasDial : MonoBehaviour {


    [Header("Scripts Requeridos")][Space]
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public FeriaMinijuegosScript feria;
    public UIDineroScript dinero;
    public LogrosController logros;
    /// <summary>
    /// Both are fetched in Start from this GameObject; anim must exist because StartInteraction
    /// reads its current clip regardless of animarCuerpo.
    /// </summary>
    private RootMotion.FinalIK.LookAtIK lookik;
    private Animator anim;

    [Header("Opciones")] [Space]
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
    /// Set by SetCooldownTime to 2–5 seconds; the buttons are enabled 1.5 s before it ends, for
    /// example after 0.5 s for 2 and after 3.5 s for 5.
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


    [Header("Otros Campos")][Space]
    public SkinnedMeshRenderer meshrend;
    /// <summary>
    /// Kept in a field because ComenzarJuego runs later through Invoke, which cannot pass
    /// arguments, and still needs the volume captured in Dialogo2.
    /// </summary>
    float oldVolume;

    // Use this for initialization
    void Start () {
        

        lookik = gameObject.GetComponent<RootMotion.FinalIK.LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
        
    }
    public void HacerInvisible() {
        gameObject.GetComponent<Collider>().enabled = false;
        meshrend.enabled = false;
    }
    public void HacerVisible() {
        gameObject.GetComponent<Collider>().enabled = true;
        meshrend.enabled = true;
    }

    /// <summary>
    /// Unlike the shop NPC, InfoText is left as it is here; only the crosshair changes.
    /// </summary>
    public void Interaction() {

        if (puedeInteractuar) {
            if (interaccionFinalizada == false) {
                master.ray.CrosshairRojo();

                if (input.clickOnce) {
                    StartInteraction();
                }
            }
            else {
                master.ray.CrosshairRojo();
                if (input.clickOnce) {

                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }

        }

        else {
            master.ray.NoInteraccion();
        }

    }
    public void StartInteraction() {

        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // The spine bone is the target for the player's body and camera turn, both at rate 2.
        Transform cabeza = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(cabeza, 2f);
        master.GirarCamara(cabeza, 2f);

        // Rotation and clip name are captured before anything turns or plays Idle1, so Liberar can
        // restore them. Indexing [0] assumes layer 0 is playing at least one clip; an empty array
        // would fail here.
        originalRotation = gameObject.transform.rotation;

        AnimatorClipInfo[] currentClipInfo = this.anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = currentClipInfo[0].clip.name;

        if (animarCuerpo) {
            // The body turns toward the player's position while the Animator switches to the Idle1
            // state.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if (animarCabeza) {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        puedeInteractuar = false;
        Introduccion();
    }
    public void Introduccion() {
        // Must run each visit, because the greeting embeds the current PuntosFeria value.
        GenerateText();

        // Any non-zero point total, even one below the 500 needed to redeem, gets the greeting
        // that states the total.
        if (feria.PuntosFeria != 0) {
            dialogScript.NewDialog(introduccion, HEXColor); }
        else {
            dialogScript.NewDialog(introduccionNoPuntos, HEXColor); }

        // Timing is taken from introduccion's length; a 60-character text falls in the 50–89 band,
        // giving 4 s, so the buttons unlock after 2.5 s.
        SetCooldownTime(introduccion);

        // Buttons map in order: respuesta1 to Dialogo1, respuesta2 to Dialogo2, respuesta3 to
        // Dialogo3.
        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3, respuesta1, respuesta2, respuesta3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime - 1.5f);

        if (animarCuerpo) {
            HablarAnimacion();
        }


    }
    /// <summary>
    /// A total of exactly 500 qualifies, and only one batch is exchanged per choice: 1200 points
    /// become 700 plus 15 money. Achievement 11 is reported on each successful exchange, and the 3
    /// s delay before Liberar leaves time to read the reply.
    /// </summary>
    public void Dialogo1() {

        if (feria.PuntosFeria >= 500) {
            feria.PuntosFeria -= 500;
            dinero.NuevoDinero(15);

            decisiones.DeshabilitarBotones();
            dialogScript.NewDialog(GraciasPuntos, HEXColor);
            Invoke("Liberar", 3f);
            logros.NuevoLogro(11);
        }
        else {
            decisiones.DeshabilitarBotones();
            dialogScript.NewDialog(NoTienesPuntos, HEXColor);
            Invoke("Liberar", 3f);
        }

    }
    /// <summary>
    /// Exactly 3 money is enough and leaves 0.
    /// </summary>
    public void Dialogo2() {

        if (dinero.Dinero >= 3) {

            dinero.NuevoDinero(-3);
            decisiones.DeshabilitarBotones();
            
            // Liberar runs first and turns camera movement back on; DesactivarCamaraMovimiento
            // then turns it off again, so swapping these two lines would leave the camera free
            // during the fade.
            Liberar();
            master.DesactivarCamaraMovimiento();

            oldVolume = AudioListener.volume;

            // Pausing is turned off before the screen starts fading.
            feria.pausa.puedePausar = false;

            // BlackState has to be set before Correr, which runs the fade with that state.
            feria.black.BlackState = 1;
            feria.black.Correr();


            // The coroutine belongs to this component, so it keeps running only while this
            // GameObject stays active; HacerInvisible disables just the collider and renderer, not
            // the object.
            StartCoroutine(feria.AtenuarSonido(oldVolume));
            // The 1.2 s delay lets the fade and sound reduction start before the minigame begins.
            Invoke("ComenzarJuego", 1.2f);
        }
        else {
            decisiones.DeshabilitarBotones();
            // Too little money shows a white line and releases after 2 s.
            dialogScript.NewDialog(noTengoDinero, "#FFFFFF");
            Invoke("Liberar", 2f);
        }

    }

    /// <summary>
    /// Leaving needs no reply, so the player is released at once.
    /// </summary>
    public void Dialogo3() {

        decisiones.DeshabilitarBotones();
        Liberar();
    }
    public void ComenzarJuego() {

        // Passes the volume captured before the fade, not the reduced one.
        feria.ComenzarTiraBolas(oldVolume);

    }
    /// <summary>
    /// Restores movement and camera through master.move and master.mouse directly rather than
    /// through ActivarCamaraMovimiento.
    /// </summary>
    public void Liberar() {

        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;


        // Rotation and clip are restored only when animarCuerpo is set, matching the only case in
        // which StartInteraction changed them.
        if (animarCuerpo) {
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza) {
            StartCoroutine(LiberarCabeza());
        }

        // The delay keeps the closing click from reopening the conversation.
        Invoke("PuedeInteractuar", 2f);
        

    }
    public void PuedeInteractuar() {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Random.Range with integers excludes the upper bound, so the value is 1 to 6 and always hits
    /// a case. Each case sets Talk to that value and clears it to 0 after 1.5 s.
    /// </summary>
    public void HablarAnimacion() {
        int random = Random.Range(1, 7);

        switch (random) {
            case 1:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }
    void ResetAnimacion() {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the weight by 2 per second, so full weight fades in about half a second.
    /// </summary>
    IEnumerator LiberarCabeza() {
        while (lookik.solver.IKPositionWeight > 0.0001f) {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }
    /// <summary>
    /// The target is lerped from the child "Frente" toward the player's position at the NPC's own
    /// height, so the NPC turns only around its vertical axis. The start point is read once, and
    /// the object needs a child named "Frente".
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo) {

        float i = 0.0f;
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        while (i < 0.9999f) {
            this.transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// tiempo is a rate: at 2 the weight climbs from 0 to just under 1 in about half a second.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo) {
        float i = 0.0f;
        lookik.solver.target = direccion;

        while (i < 0.9999f) {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }


    }
    /// <summary>
    /// Each frame lerps from the current rotation rather than from a fixed start, so the turn
    /// closes fastest near the end. With rate 0.5 the loop lasts about two seconds.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot) {
        float i = 0.0f;

        while (i < 0.9999f) {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }
    /// <summary>
    /// The point total is copied into the text at call time; later point changes are not reflected
    /// until the next call.
    /// </summary>
    void GenerateText() {

        switch (lang.LangIndex) {
            
            case 0:
                introduccion = "Hey! tienes un total de " + feria.PuntosFeria.ToString() + " puntos, ¿te gustaria jugar una partida de tira la bola?";
                introduccionNoPuntos = "Hey! parece que no tienes ningun punto, ¿Por que no juegas una partida de tira la bola?";

                respuesta1 = "[Canjear Puntos]";
                respuesta2 = "[Jugar una partida 3R$]";
                respuesta3 = "Ahora no";

                NoTienesPuntos = "No tienes suficientes puntos para canjear, el minimo son 500 puntos, juega a los minijuegos de la feria para ganar puntos";
                GraciasPuntos = "500 Puntos por 15 Reales, aqui tienes tu recompensa, ¡Muchas Gracias!";

                noTengoDinero = "No tengo suficiente dinero";
                break;
            case 1:
                introduccion = "Hey! you have a total of " + feria.PuntosFeria.ToString() + " points, would you like to play a game of toss the ball?";
                introduccionNoPuntos = "Hey! It looks like you don't have any points, why don't you play a game of throw the ball?";

                respuesta1 = "[Redeem Points]";
                respuesta2 = "[Play a 3R$ game]";
                respuesta3 = "Not now";

                NoTienesPuntos = "You don't have enough points to redeem, the minimum is 500 points, play the minigames at the fair to earn points";
                GraciasPuntos = "500 Points for 15 Reais, here is your reward, Thank you very much!";

                noTengoDinero = "I don't have enough money";
                break;
            case 2:
                introduccion = "Ei! você tem um total de " + feria.PuntosFeria.ToString() + " pontos, gostaria de jogar uma partida de atira a bola?";
                introduccionNoPuntos = "Ei! Parece que você não tem nenhum ponto, por que não joga uma partida de atira a bola?";

                respuesta1 = "[Resgatar Pontos]";
                respuesta2 = "[Jogar um jogo de 3R$]";
                respuesta3 = "Agora não";

                NoTienesPuntos = "Você não tem pontos suficientes para resgatar, o mínimo é 500 pontos, jogue os minijogos da feira para ganhar pontos";
                GraciasPuntos = "500 pontos por 15 reais, aqui está sua recompensa, muito obrigado!";

                noTengoDinero = "Não tenho dinheiro suficiente";
                break;
            case 3:
                introduccion = "Ehi! hai un totale di " + feria.PuntosFeria.ToString() + " punti, ti piacerebbe fare una partita a lancia la palla?";
                introduccionNoPuntos = "Ehi! Sembra che tu non abbia punti, perché non giochi a lanciare la palla?";

                respuesta1 = "[Riscatta punti]";
                respuesta2 = "[Gioca una partita da 3R$]";
                respuesta3 = "Non ora";

                NoTienesPuntos = "Non hai abbastanza punti per riscattare, il minimo è di 500 punti, gioca ai minigiochi alla fiera per guadagnare punti";
                GraciasPuntos = "500 punti per 15 Reais, ecco la tua ricompensa, grazie mille!";

                noTengoDinero = "Non ho abbastanza soldi";
                break;
            case 4:
                introduccion = "Hey\u00A0! vous avez un total de " + feria.PuntosFeria.ToString() + " points, voulez-vous jouer au lancer de balle\u00A0?";
                introduccionNoPuntos = "Hey\u00A0! On dirait que vous n'avez pas de points, pourquoi ne jouez-vous pas à un jeu de lancer de balle\u00A0?";

                respuesta1 = "[Échanger des points]";
                respuesta2 = "[Jouer à un jeu 3R$]";
                respuesta3 = "Pas maintenant";

                NoTienesPuntos = "Vous n'avez pas assez de points à échanger, le minimum est de 500 points, jouez aux mini-jeux de la foire pour gagner des points";
                GraciasPuntos = "500\u00A0Points pour 15\u00A0Reais, voici votre récompense, merci beaucoup\u00A0!";

                noTengoDinero = "Je n'ai pas assez d'argent";
                break;
            case 5:
                introduccion = "Hey! Sie haben insgesamt " + feria.PuntosFeria.ToString() + " Punkte. Möchten Sie eine Partie Ball werfen spielen?";
                introduccionNoPuntos = "Hey! Es sieht so aus, als hättest du keine Punkte, warum spielst du nicht eine Partie Ball werfen?";

                respuesta1 = "[Punkte einlösen]";
                respuesta2 = "[Ein 3R$-Spiel spielen]";
                respuesta3 = "Nicht jetzt";

                NoTienesPuntos = "Sie haben nicht genügend Punkte zum Einlösen. Das Minimum beträgt 500 Punkte. Spielen Sie die Minispiele auf dem Jahrmarkt, um Punkte zu sammeln";
                GraciasPuntos = "500 Punkte für 15 Reais, hier ist Ihre Belohnung. Vielen Dank!";

                noTengoDinero = "Ich habe nicht genug Geld";
                break;
            case 6:
                introduccion = "Эй! у вас всего " + feria.PuntosFeria.ToString() + " очков, не хотели бы вы поиграть в броски мяча?";
                introduccionNoPuntos = "Эй! Похоже, у тебя нет очков, почему бы тебе не поиграть в бросок мяча?";

                respuesta1 = "[Использовать очки]";
                respuesta2 = "[Играть в игру 3R$]";
                respuesta3 = "Не сейчас";

                NoTienesPuntos = "У вас недостаточно очков для обмена, минимум 500 очков, играйте в мини-игры на ярмарке, чтобы заработать очки";
                GraciasPuntos = "500 баллов за 15 реалов, вот ваша награда, большое спасибо!";

                noTengoDinero = "У меня недостаточно денег";
                break;
            case 7:
                introduccion = "嘿！你总共有 " + feria.PuntosFeria.ToString() + " 分，你想玩一个抛球游戏吗？";
                introduccionNoPuntos = "嘿！看起来你没有任何积分，为什么不玩一个投球游戏呢？";

                respuesta1 = "[兑换积分]";
                respuesta2 = "[玩 3R$ 游戏]";
                respuesta3 = "现在不行";

                NoTienesPuntos = "您没有足够的积分来兑换，最低积分为500，在集市上玩小游戏来赚取积分";
                GraciasPuntos = "15 雷亚尔 500 积分，这是您的奖励，非常感谢！";

                noTengoDinero = "我没有足够的钱";
                break;
            case 8:
                introduccion = "やあ! あなたは合計 " + feria.PuntosFeria.ToString() + " ポイントを持っています。ボールをトスするゲームをプレイしてみませんか?";
                introduccionNoPuntos = "おい! ポイントがないようだ、ボールを投げるゲームをしてみないか?";

                respuesta1 = "[ポイントを引き換える]";
                respuesta2 = "[3R$ ゲームをプレイする]";
                respuesta3 = "今はダメ";

                NoTienesPuntos = "交換するのに十分なポイントがありません。最低は 500 ポイントです。フェアでミニゲームをプレイしてポイントを獲得してください。";
                GraciasPuntos = "15 レアルで 500 ポイント、ご褒美です。ありがとうございます!";

                noTengoDinero = "お金が足りない";
                break;
            case 9:
                introduccion = "이봐! 당신은 총 " + feria.PuntosFeria.ToString() + " 점을 가지고 있습니다. 공 던지기 게임을 하시겠습니까?";
                introduccionNoPuntos = "이봐! 점수가 없는 것 같은데 공 던지기 게임을 해보는 건 어때?";

                respuesta1 = "[포인트 교환]";
                respuesta2 = "[3R$ 게임 플레이]";
                respuesta3 = "나중에";

                NoTienesPuntos = "교환할 포인트가 충분하지 않습니다. 최소 포인트는 500포인트입니다. 박람회에서 미니 게임을 플레이하여 포인트를 얻으세요.";
                GraciasPuntos = "15헤알에 500포인트, 보상입니다. 대단히 감사합니다!";

                noTengoDinero = "돈이 충분하지 않습니다";
                break;
            default: break;
        }

    }
    /// <summary>
    /// Bands are below 30 characters for 2 s, 30–49 for 3 s, 50–89 for 4 s and 90 or more for 5 s.
    /// Together they cover every length, so each call sets cooldownTime; a 45-character text gets 3
    /// s.
    /// </summary>
    void SetCooldownTime(string texto) {
        if (texto.Length < 30) {
            cooldownTime = 2f;
        }
        else if (texto.Length > 29 && texto.Length < 50) {
            cooldownTime = 3f;
        }
        else if (texto.Length > 49 && texto.Length < 90) {
            cooldownTime = 4f;
        }
        else if (texto.Length > 89) {
            cooldownTime = 5f;
        }

    }
}
