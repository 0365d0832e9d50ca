/*
 * Runs a second club dancer NPC who offers a harder dance challenge. Interaction opens the
 * conversation while puedeInteractuar is set and minijuego.nivel is below 2. StartInteraction then
 * holds the player, turns this NPC toward them and shows the localized introduction with two
 * decision buttons. Dialogo1 releases the player, starts the black screen and, two seconds later,
 * minigame level 2. Dialogo2 only releases the player. Once nivel reaches 2, a click only repeats
 * finalDialogo.
 */
using UnityEngine;
using RootMotion.FinalIK;

public class Bailarin1Script : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public MinijuegoClub minijuego;
    public BlackscreenScript black;

    /// <summary>
    /// Read in Start from this GameObject. lookik's solver target and IKPositionWeight drive the
    /// head turn, and anim plays Idle1 and the Talk states.
    /// </summary>
    private LookAtIK lookik;
    private Animator anim;

    /// <summary>
    /// Becomes the second argument of ComenzarMinijuego in comenzarBaile.
    /// </summary>
    public int PuntNecesaria;

    /// <summary>
    /// StartInteraction clears this and Liberar restores it after a 2-second delay, so no second
    /// conversation can begin mid-dialog.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Controls whether the body turns, Idle1 plays and talk gestures run. animarCabeza separately
    /// controls the IK head turn.
    /// </summary>
    public bool animarCuerpo;
    public bool animarCabeza;
    /// <summary>
    /// Colour sent to dialogScript.NewDialog with every line.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Recorded before the NPC turns so Liberar can restore both the rotation and the clip.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    [HideInInspector] public string originalAnimation;

    /// <summary>
    /// Shown on every click once nivel is 2 or more. If it is still empty, dialogo1 is copied into
    /// it first.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Disable time for the decision buttons, computed by SetCooldownTime from the introduction
    /// text.
    /// </summary>
    float cooldownTime;

    //frases
    string introduccion;
    string respuesta1;
    string respuesta2;
    /// <summary>
    /// Written by GenerateText. dialogo1 is also the fallback for finalDialogo.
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
        if (puedeInteractuar)
        {
            // Levels 0 and 1 both open the challenge. From level 2 on, a click only repeats
            // finalDialogo.
            if (minijuego.nivel < 2)
            {
                master.ray.CrosshairRojo();
                // The crosshair turns red regardless of clicking; the conversation opens only when
                // clickOnce is true.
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
                    // dialogo1 is set in this class only by GenerateText inside Introduccion, so
                    // it is filled only after an introduction has run.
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
        // The cursor is unlocked and shown so the decision buttons can be clicked. Liberar
        // reverses this.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // The Spine2 bone is found by its path in the rig, and the player's body and camera turn
        // to it with duration 2.
        Transform direccion = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2);
        master.GirarCamara(direccion, 2);
        // The rotation and layer-0 clip are stored before any turning or Idle1 replaces them.
        // clipInfo[0] assumes a clip is playing on that layer.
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
            // The head looks at master.cabezaTalvator, while the body faces the player's root
            // position.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        puedeInteractuar = false;

        Introduccion();
    }

    public void Introduccion()
    {
        // Regenerates the phrases each time, so a language change is picked up on the next
        // conversation.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // Binds the two choices and their labels, disables the buttons and schedules
        // ActivarBotones after cooldownTime. For example, an introduction of 100 characters keeps
        // them off for 5 seconds.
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
        // Liberar restores movement and sets CamActive true, and DesactivarCamaraMovimiento
        // follows it. Reversing the order would change which call wins for the duration of the
        // black screen.
        Liberar();
        master.DesactivarCamaraMovimiento();
        black.BlackState = 1;
        black.Correr();
        // The minigame starts 2 seconds after BlackState 1 and Correr trigger the black screen.
        Invoke("comenzarBaile", 2);
        
    }


    public void comenzarBaile()
    {
        // Saves where the player stands before ComenzarMinijuego starts level 2 with PuntNecesaria
        // and true.
        minijuego.originalPlayerPos = master.gameObject.transform.position;
        minijuego.originalPlayerRot = master.gameObject.transform.rotation;
        minijuego.ComenzarMinijuego(2, PuntNecesaria, true);
    }

    public void Dialogo2()
    {
        // Refusing clears the dialog and buttons and releases the player. A talk gesture still
        // plays if animarCuerpo is set.
        dialogScript.Limpiar();
        decisiones.Limpiar();
        Liberar();
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) HablarAnimacion();
    }

    public void Liberar()
    {
        // Returns control to the player: the cursor is hidden and locked, and movement and camera
        // are re-enabled.
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCuerpo)
        {
            // The body eases back to originalRotation while originalAnimation is replayed.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);   
        } 
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }

        // After a 2-second delay, interaction becomes possible again.
        Invoke("PuedeInteractuar", 2);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    public void HablarAnimacion()
    {
        // The int overload of Random.Range never returns 7, so n is always 1 to 6 and always hits
        // a case. Talk is set to n and reset to 0 by ResetAnimacion after 1.5 seconds.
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
        // The weight drops 2 per second, about half a second from 1. It stops once the weight is
        // at or below 0.0001.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }
    private System.Collections.IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // Both points are fixed when the coroutine starts. The target keeps the NPC's own height,
        // so the body only yaws, and with tiempo 2 the turn ends after about half a second.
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
        // Sets the head target, then ramps the IK weight up by tiempo per second; the final value
        // written stays just below 1.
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
            // Lerping from the current rotation with a growing t makes the return ease in and
            // converge early, though the loop keeps running for about 2 seconds.
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    public void GenerateText()
    {
        // LangIndex values 0 to 9 each set all five phrases. Other values leave the previous
        // strings in place.
        switch (lang.LangIndex)
        {
            //español
            case 0:
                introduccion = "¿Tu eres la que derroto al mejor bailarin del club? Pero si eres una simple empleada del supermercado, veamos de lo que eres capaz";
                respuesta1 = "[Intentarlo]";
                respuesta2 = "Ahora no";
                dialogo1 = "Increible, me retracto de lo que dije antes, bailas muy bien... Regresa mañana, vendra la mejor bailarina de la ciudad";
                dialogo2 = "Bueno, supongo que no eres la gran cosa";
                break;

            //ingles
            case 1:
                introduccion = "You're the one who beat the best dancer in the club? But if you're just a supermarket worker, let's see what you're capable of";
                respuesta1 = "[Try]";
                respuesta2 = "Not now";
                dialogo1 = "Incredible, I retract what I said before, you dance very well... Come back tomorrow, the best dancer in the city will come";
                dialogo2 = "Well, I guess you're not that great";
                break;

            //portugues
            case 2:
                introduccion = "Você é quem venceu o melhor dançarino do clube? Mas se você é apenas uma trabalhadora de supermercado, vamos ver do que você é capaz";
                respuesta1 = "[Tentar]";
                respuesta2 = "Agora não";
                dialogo1 = "Incrível, retiro o que disse antes, você dança muito bem... Volta amanhã, vai vir a melhor dançarina da cidade";
                dialogo2 = "Bem, acho que você não é tão bom assim";
                break;

            //italiano
            case 3:
                introduccion = "Sei tu che hai battuto il miglior ballerino del locale? Ma se sei solo un impiegato del supermercato, vediamo di cosa sei capace";
                respuesta1 = "[Prova]";
                respuesta2 = "Non ora";
                dialogo1 = "Incredibile, ritiro quello che ho detto prima, balli molto bene... Torna domani, verrà il miglior ballerino della città";
                dialogo2 = "Beh, immagino che tu non sia così eccezionale";
                break;

            //frances
            case 4:
                introduccion = "C'est toi qui a battu le meilleur danseur du club ? Mais si tu n'es qu'un employé de supermarché, voyons de quoi tu es capable";
                respuesta1 = "[Essayez]";
                respuesta2 = "Pas maintenant";
                dialogo1 = "Incroyable, je retire ce que j'ai dit avant, tu danses très bien... Reviens demain, le meilleur danseur de la ville viendra";
                dialogo2 = "Eh bien, je suppose que vous n'êtes pas si génial";
                break;

            //aleman
            case 5:
                introduccion = "Du bist derjenige, der den besten Tänzer im Club geschlagen hat? Aber wenn du nur ein Supermarktangestellter bist, lass uns sehen, wozu du fähig bist";
                respuesta1 = "[Versuchen]";
                respuesta2 = "Nicht jetzt";
                dialogo1 = "Unglaublich, ich widerrufe, was ich vorher gesagt habe, du tanzt sehr gut... Komm morgen wieder, der beste Tänzer der Stadt wird kommen";
                dialogo2 = "Nun, ich schätze, du bist nicht so toll";
                break;

            //ruso
            case 6:
                introduccion = "Ты тот, кто победил лучшего танцора в клубе? Но если ты просто работник супермаркета, давайте посмотрим, на что ты способен";
                respuesta1 = "[Попробовать]";
                respuesta2 = "Не сейчас";
                dialogo1 = "Невероятно, я отказываюсь от своих слов, вы очень хорошо танцуете... Приходите завтра, придет лучший танцор города";
                dialogo2 = "Ну, я думаю, ты не так хорош";
                break;

            //chino simplificado
            case 7:
                introduccion = "你打败了俱乐部里最好的舞者？但如果你只是一名超市工作人员，让我们看看你的能力";
                respuesta1 = "[尝试]";
                respuesta2 = "不是现在";
                dialogo1 = "不可思议，我收回之前的话，你跳得很好……明天再来，全城最棒的舞者来了";
                dialogo2 = "好吧，我猜你不是那么好";
                break;

            //japones
            case 8:
                introduccion = "クラブで一番のダンサーに勝ったのはあなたですか? でも、あなたがただのスーパーマーケットの従業員なら、あなたに何ができるか試してみましょう。";
                respuesta1 = "[試してみる]";
                respuesta2 = "今はダメ";
                dialogo1 = "信じられない、前に言ったことは撤回します。あなたはとても上手に踊ります... 明日また来てください、街で一番のダンサーが来るでしょう。";
                dialogo2 = "まあ、あなたはそれほど偉大ではないと思います";
                break;

            //koreano
            case 9:
                introduccion = "당신이 클럽 최고의 댄서를 이겼습니까? 하지만 당신이 슈퍼마켓 직원이라면 무엇을 할 수 있는지 봅시다";
                respuesta1 = "[시도]";
                respuesta2 = "나중에";
                dialogo1 = "놀라워, 내가 이전에 말한 것을 철회합니다. 당신은 춤을 아주 잘 춥니다... 내일 다시 오세요. 이 도시 최고의 댄서가 올 것입니다.";
                dialogo2 = "글쎄요, 당신은 그렇게 대단하지 않은 것 같아요";
                break; 
        }
    }

    void SetCooldownTime(string texto)
    {
        // Length brackets: below 30 gives 2 s, 30–49 gives 3 s, 50–89 gives 4 s, and 90 and above
        // gives 5 s. Because Length counts UTF-16 units, a short Chinese line falls into a lower
        // bracket than its English form.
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
