/*
 * Runs a non-player character's dialogue for a bottle-collecting task, with progress kept in
 * misiones.mision1State. Interaction is called from outside this class, and on a click it branches
 * on that state: 0 opens an introduction with two choices, 1 pays out only once every bottle
 * carries the tag "ObjProcesado", and 2 only repeats a closing line. StartInteraction hands
 * control from the player to the conversation, and Liberar hands it back, allowing a new
 * interaction two seconds later. SetMision brings the bottles' active flag, pickability and tag in
 * line with the current state. All spoken text is rebuilt from lang.LangIndex before it is used.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using TMPro;

public class RecogerBotellasDial : MonoBehaviour
{
    /// <summary>
    /// LangIndex picks one of ten text sets (indices 0 to 9) in GenerateText.
    /// </summary>
    public LangController lang;

    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;

    public BotonesDecisionesScript decisiones;

    public LogrosMisionesScript misiones;
    public UIDineroScript dinero;
    public LogrosController logros;

    /// <summary>
    /// The bottles that this task manages. State 1 completes only when every element is tagged
    /// "ObjProcesado", so an empty array counts as already complete.
    /// </summary>
    public GameObject[] Botellas;
    /// <summary>
    /// Fetched in Start from this same GameObject. The head turn ramps its IKPositionWeight up, and
    /// release ramps it back down.
    /// </summary>
    LookAtIK lookik;

    Animator anim;
    /// <summary>
    /// Gate for Interaction. StartInteraction clears it, and the PuedeInteractuar method sets it
    /// again two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    public bool interaccionFinalizada;
    /// <summary>
    /// When set, the character turns toward the player, plays the talk animations and restores its
    /// rotation and clip on release.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When set, the head follows master.cabezaTalvator through LookAtIK.
    /// </summary>
    public bool animarCabeza;

    /// <summary>
    /// Colour string passed along with every line given to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;


    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;
    /// <summary>
    /// Seconds derived from text length by SetCooldownTime. It delays both the reactivation of the
    /// buttons and the release after accepting.
    /// </summary>
    float cooldownTime;

    /// <summary>
    /// These text fields are filled by GenerateText and hold whichever language was selected last.
    /// </summary>
    string introduccion;
    string respuesta1;
    string respuesta2;
    string vuelveCuandoRecojas;
    string vuelveCuandoRecojas2;
    string yaRecogio;
    string muchasGracias;

    // Start is called before the first frame update
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();

    }

    public void Interaction()
    {
        // When interaction is blocked, the else branch calls master.ray.NoInteraccion instead of
        // acting.
        if (puedeInteractuar)
        {
            // Rebuilt on every call so that a language change takes effect without restarting the
            // scene.
            GenerateText();
            switch (misiones.mision1State)
            {
                case 0:
                    master.ray.CrosshairRojo();

                    // The branches below act only when input.clickOnce is set.
                    if (input.clickOnce)
                    {
                        // With state 0, SetMision shows the bottles but keeps them from being
                        // picked up until the player accepts.
                        SetMision();
                        StartInteraction();
                    }

                    break;
                case 1:
                    master.ray.CrosshairRojo();

                    if (input.clickOnce)
                    {
                        // b stays true only if no bottle has a different tag; a single mismatch
                        // keeps the task open.
                        bool b = true;
                        foreach (GameObject item in Botellas)
                        {
                            if (item.tag != "ObjProcesado") { b = false; }
                        }

                        if (!b)
                        {
                            dialogScript.NewDialog(vuelveCuandoRecojas2,HEXColor);
                        }
                        else
                        {
                            // The state is set to 2 before SetMision so the bottles are
                            // deactivated. After that come achievement 21, the thanks line and 25
                            // money.
                            misiones.mision1State = 2;
                            SetMision();
                            logros.NuevoLogro(21);
                            dialogScript.NewDialog(muchasGracias, HEXColor);
                            dinero.NuevoDinero(25);
                        }
                    }

                    break;
                case 2:
                    master.ray.CrosshairRojo();

                    if (input.clickOnce)
                    {
                        // The finished state only repeats this line and changes nothing else.
                        dialogScript.NewDialog(yaRecogio, HEXColor);
                    }

                    break;
                default:
                    break;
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

        // Spine2 bone found by its hierarchy path. master turns the player's body and camera
        // toward it, passing 2 as the second argument.
        Transform mitadCuerpo = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(mitadCuerpo, 2);
        master.GirarCamara(mitadCuerpo, 2);

        originalRotation = gameObject.transform.rotation;
        // Reads ac[0], so a clip must be playing on layer 0 when the talk starts.
        AnimatorClipInfo[] ac = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = ac[0].clip.name;
        if (animarCuerpo)
        {
            // GirarCuerpo turns this character toward the player's position; at rate 2 the turn
            // takes about half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }



        // Cleared before Introduccion so that further clicks skip the case 0 branch while the
        // choices are open.
        puedeInteractuar = false;
        Introduccion();
    }

    /// <summary>
    /// Shows the introduction and offers two choices: respuesta1 leads to Dialogo1 and respuesta2
    /// leads to Dialogo2.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // The buttons stay disabled for cooldownTime seconds so the line can be read first. They
        // are then re-enabled by method name through Invoke.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }


    /// <summary>
    /// Accept path. It sets state 1 so that SetMision makes the bottles collectable and resets
    /// their tags, then releases the player after the line's cooldown.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(vuelveCuandoRecojas, HEXColor);
        SetCooldownTime(vuelveCuandoRecojas);
        decisiones.DeshabilitarBotones();
        decisiones.Limpiar();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        misiones.mision1State = 1;
        SetMision();

        Invoke("Liberar", cooldownTime);
    }


    /// <summary>
    /// Decline path. It releases at once and leaves the state at 0, so the next talk starts the
    /// introduction again.
    /// </summary>
    public void Dialogo2()
    {
        decisiones.DeshabilitarBotones();
        decisiones.Limpiar();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        Liberar();
    }

    /// <summary>
    /// Returns control to the player with the cursor locked and movement and camera on. It then
    /// undoes the body and head turns and re-enables interaction by method name after 2 seconds.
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

    /// <summary>
    /// In every state each bottle ends up kinematic and tagged "InteractObj". The states differ
    /// only in whether the bottle is active and whether ObjetoScript allows pickup.
    /// </summary>
    public void SetMision()
    {
        switch (misiones.mision1State)
        {
            case 0:

                foreach (GameObject item in Botellas)
                {
                    item.SetActive(true);
                    item.GetComponent<ObjetoScript>().PuedeSerRecogido = false;
                    item.GetComponent<Rigidbody>().isKinematic = true;
                    item.tag = "InteractObj";
                }

                break;
            case 1:
                foreach (GameObject item in Botellas)
                {
                    item.SetActive(true);
                    item.GetComponent<ObjetoScript>().PuedeSerRecogido = true;
                    item.GetComponent<Rigidbody>().isKinematic = true;
                    item.tag = "InteractObj";
                }
                break;
            // On completion the bottles are hidden and made non-collectable.
            case 2:
                foreach (GameObject item in Botellas)
                {
                    item.SetActive(false);
                    item.GetComponent<ObjetoScript>().PuedeSerRecogido = false;
                    item.GetComponent<Rigidbody>().isKinematic = true;
                    item.tag = "InteractObj";
                }
                break;
            default:
                break;
        }
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Sets the animator integer "Talk" to a random variant, then returns it to 0 after 1.5
    /// seconds.
    /// </summary>
    public void HablarAnimacion()
    {
        // The integer overload of Random.Range excludes the upper bound, so i is 1 to 6 and the
        // default case is never reached.
        int i = Random.Range(1, 7);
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
            default:
                break;
        }
    }
    /// <summary>
    /// Setting 0 returns the animator to its non-talking state.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the weight by 2 per second, so a full weight of 1 fades out in about 0.5 seconds. The
    /// last step can leave it slightly below zero.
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
    /// Aims the character along a point that slides from the "Frente" child's position toward the
    /// target, flattened to this character's height. The rate is tiempo per second. At 60 fps with
    /// tiempo 2, i grows by about 0.033 per frame, so the last point used is at about i = 0.967
    /// rather than exactly on the target.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // A child named "Frente" must exist; its position is read once at the start.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        // The target is set before the weight ramps from 0 toward 1 at tiempo per second, which is
        // about half a second at 2.
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Lerps from the current rotation, not the starting one, with a growing t, so the turn eases
    /// out. At 0.5 per second the loop runs for about 2 seconds.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while (i < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills every text field for lang.LangIndex. Any other index leaves the fields unchanged,
    /// which means null before the first supported index is seen.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                introduccion = "¡Mira todas esas botellas! ¡Unos borrachos vinieron hace rato y dejaron el parque hecho un desastre!";
                respuesta1 = "Puedo ayudarlo a limpiar";
                respuesta2 = "Que pena";
                vuelveCuandoRecojas = "¿Enserio? Lo agradeceria muchisimo, vuelve cuando hayas recogido todas las botellas";
                vuelveCuandoRecojas2 = "Gracias por tu ayuda, vuelve cuando hayas recogido todas las botellas";
                muchasGracias = "¿Recogiste todas las botellas? Muchisimas gracias por mantener el parque limpio, toma esta pequeña recompensa";
                yaRecogio = "¡Ojala hubieran mas jovenes como tu comprometidos con el medio ambiente!";
                break;
            case 1:
                introduccion = "Look at all those bottles! Some drunks came in a while ago and left the park a mess!";
                respuesta1 = "I can help you clean up";
                respuesta2 = "What a pity";
                vuelveCuandoRecojas = "Really? I would really appreciate it, come back when you have collected all the bottles";
                vuelveCuandoRecojas2 = "Thanks for your help, come back when you have collected all the bottles";
                muchasGracias = "Did you collect all the bottles? Thank you very much for keeping the park clean, take this little reward";
                yaRecogio = "I wish there were more young people like you committed to the environment!";
                break;
            case 2:
                introduccion = "Olha só aquelas garrafas! Uns bêbados chegaram há pouco e deixaram o parque uma bagunça!";
                respuesta1 = "Posso ajudá-lo a limpar";
                respuesta2 = "Que pena";
                vuelveCuandoRecojas = "Sério? Agradeceria muito, volte quando tiver coletado todas as garrafas";
                vuelveCuandoRecojas2 = "Obrigado pela ajuda, volte quando tiver coletado todas as garrafas";
                muchasGracias = "Você recolheu todas as garrafas? Muito obrigado por manter o parque limpo, pegue esta pequena recompensa";
                yaRecogio = "Gostaria que houvesse mais jovens como você comprometidos com o meio ambiente!";
                break;
            case 3:
                introduccion = "Guarda quante bottiglie! Qualche tempo fa sono entrati degli ubriachi che hanno lasciato il parco in disordine!";
                respuesta1 = "Posso aiutarti a pulire";
                respuesta2 = "Che peccato";
                vuelveCuandoRecojas = "Davvero? Lo apprezzerei molto, torna quando avrai raccolto tutte le bottiglie";
                vuelveCuandoRecojas2 = "Grazie per il tuo aiuto, torna quando avrai raccolto tutte le bottiglie";
                muchasGracias = "Hai raccolto tutte le bottiglie? Grazie mille per aver tenuto pulito il parco, prendi questa piccola ricompensa";
                yaRecogio = "Vorrei che ci fossero più giovani come te impegnati per l'ambiente!";
                break;
            case 4:
                introduccion = "Regardez toutes ces bouteilles ! Des ivrognes sont arrivés il y a un moment et ont laissé le parc en désordre !";
                respuesta1 = "Je peux vous aider à nettoyer";
                respuesta2 = "Quel dommage";
                vuelveCuandoRecojas = "Vraiment ? J'apprécierais beaucoup, reviens quand tu auras récupéré toutes les bouteilles";
                vuelveCuandoRecojas2 = "Merci pour votre aide, revenez quand vous aurez récupéré toutes les bouteilles";
                muchasGracias = "Avez-vous ramassé toutes les bouteilles\u00A0? Merci beaucoup d'avoir gardé le parc propre, prenez cette petite récompense";
                yaRecogio = "J'aimerais qu'il y ait plus de jeunes comme vous qui s'engagent pour l'environnement!";
                break;
            case 5:
                introduccion = "Sehen Sie sich all diese Flaschen an! Vor einiger Zeit kamen einige Betrunkene herein und hinterließen ein Chaos im Park!";
                respuesta1 = "Ich kann Ihnen beim Aufräumen helfen";
                respuesta2 = "Schade";
                vuelveCuandoRecojas = "Wirklich? Ich würde es wirklich schätzen, wenn Sie wiederkommen, wenn Sie alle Flaschen eingesammelt haben";
                vuelveCuandoRecojas2 = "Vielen Dank für Ihre Hilfe. Kommen Sie zurück, wenn Sie alle Flaschen eingesammelt haben";
                muchasGracias = "Hast du alle Flaschen eingesammelt? Vielen Dank, dass du den Park sauber hältst, nimm diese kleine Belohnung";
                yaRecogio = "Ich wünschte, es gäbe mehr junge Menschen wie Sie, die sich für die Umwelt engagieren!";
                break;
            case 6:
                introduccion = "Посмотрите на все эти бутылки! Какие-то пьяницы пришли недавно и оставили парк в беспорядке!";
                respuesta1 = "Я могу помочь тебе с уборкой";
                respuesta2 = "Как жаль";
                vuelveCuandoRecojas = "Правда? Буду очень признателен, возвращайся, когда соберешь все бутылки";
                vuelveCuandoRecojas2 = "Спасибо за помощь, возвращайтесь, когда соберете все бутылки";
                muchasGracias = "Ты собрал все бутылки? Большое спасибо за чистоту в парке, возьми эту маленькую награду";
                yaRecogio = "Хотелось бы, чтобы таких молодых людей, как вы, заботилась об окружающей среде, было больше!";
                break;
            case 7:
                introduccion = "看看那些瓶子！不久前一些醉汉进来了，把公园弄得一团糟！";
                respuesta1 = "我可以帮你清理";
                respuesta2 = "真遗憾";
                vuelveCuandoRecojas = "真的吗？我真的很感激，等你收集完所有瓶子再回来";
                vuelveCuandoRecojas2 = "感谢您的帮助，收集完所有瓶子后再回来";
                muchasGracias = "你收集了所有瓶子吗？非常感谢你保持公园清洁，收下这个小奖励吧";
                yaRecogio = "我希望有更多像你这样的年轻人致力于环保！";
                break;
            case 8:
                introduccion = "あのボトルを見てください! 酔っ払いが少し前に来て、公園をめちゃくちゃにして去りました!";
                respuesta1 = "片付けを手伝います";
                respuesta2 = "残念ですね";
                vuelveCuandoRecojas = "本当ですか？本当に感謝します。ボトルをすべて集めたらまた来てください。";
                vuelveCuandoRecojas2 = "ご協力ありがとうございます。ボトルをすべて集めたらまた来てください。";
                muchasGracias = "すべてのボトルを集めましたか? 公園をきれいにしてくれてありがとう、このささやかなご褒美を受け取ってください。";
                yaRecogio = "環境に熱心に取り組むあなたのような若者がもっと増えればいいのにと思います!";
                break;
            case 9:
                introduccion = "저 병 좀 봐! 얼마 전에 술 취한 사람들이 들어와서 공원을 엉망으로 만들어 버렸어!";
                respuesta1 = "청소를 도와드릴 수 있습니다";
                respuesta2 = "안타깝네요";
                vuelveCuandoRecojas = "정말요? 정말 감사하겠습니다. 병을 모두 모은 후 다시 오세요";
                vuelveCuandoRecojas2 = "도와주셔서 감사합니다. 병을 모두 모은 후 다시 오세요.";
                muchasGracias = "병을 모두 모았습니까? 공원을 깨끗하게 유지해 주셔서 감사합니다. 이 작은 보상을 받으십시오.";
                yaRecogio = "환경에 헌신하는 당신과 같은 젊은이들이 더 많아졌으면 좋겠습니다!";
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Length bands set the seconds: under 30 characters gives 2, 30 to 49 gives 3, 50 to 89 gives
    /// 4, and 90 or more gives 5. For example, a 60-character line gives 4. Length counts UTF-16
    /// characters, so the short Chinese, Japanese and Korean lines get smaller values than their
    /// English versions.
    /// </summary>
    void SetCooldownTime(string texto)
    {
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
            cooldownTime = 5;
        }
    }
}
