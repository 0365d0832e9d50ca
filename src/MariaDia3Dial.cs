/*
 * Drives a non-player character through a two-phase encounter with the player character. On enable
 * it walks up to the player and opens an introduction dialogue, then walks to a seat and sits. It
 * polls the market until its work is done, walks back for a thank-you dialogue, then leaves and
 * deactivates itself. Control moves through navigation arrival callbacks, `Invoke` timers keyed by
 * method name and per-frame coroutines. The `Interacciones` phase counter and the
 * `interaccionFinalizada` flag decide which branch `Interaction` takes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;

public class MariaDia3Dial : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public MarketController market;

    public Transform irseLejosPoint;
    public Transform SentarsePoint;

    /// <summary>
    /// Cached in `Start` and driven by the head coroutines, which ramp its solver weight up toward
    /// 1 or down toward 0.
    /// </summary>
    LookAtIK lookik;
    Animator anim;

    /// <summary>
    /// True once the current phase's main dialogue has been shown; while set, `Interaction` only
    /// repeats `finalDialogo` on a click.
    /// </summary>
    bool interaccionFinalizada;

    public bool puedeInteractuar;

    public bool animarCuerpo;
    public bool animarCabeza;

    public string HEXColor;

    [HideInInspector] public Quaternion originalRotation;
    [HideInInspector] public string originalAnimation;

    /// <summary>
    /// Seconds to wait before `IrSentar` or `Liberar` runs, set from the dialogue's length by
    /// `SetCooldownTime`.
    /// </summary>
    float cooldownTime;

    /// <summary>
    /// The short line repeated on click after a phase ends: `final1x1` after the introduction,
    /// `final1x2` after the thanks.
    /// </summary>
    [HideInInspector] public string finalDialogo;

    string introduccion;
    string final1x1;
    string gracias;
    string final1x2;

    /// <summary>
    /// Phase selector read by `Interaction`: 0 runs the introduction, 1 runs the thanks. It is
    /// reset to 0 on each enable and set to 1 by `IrseCoroutine`.
    /// </summary>
    int Interacciones;

    private void OnEnable()
    {
        StartCoroutine(nextFrame());
    }

    IEnumerator nextFrame()
    {
        // Waiting one frame lets `Start` cache `lookik` and `anim` before the route is requested,
        // since `OnEnable` runs before `Start` on the first activation.
        yield return null;
        Interacciones = 0;
        // Walks to the player and calls `Interaction` on arrival. Because `Desactivar` disables
        // the object, re-enabling it restarts the whole encounter from phase 0.
        this.gameObject.GetComponent<NavMeshRutaScript>().IrObjetivoLlamarMetodo(master.gameObject.transform, Interaction, true);
    }

    void Start()
    {
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Runs only when the player is not already in a conversation, this character accepts
    /// interaction and the player's ray has found no other interaction. Any other `Interacciones`
    /// value matches no case and does nothing.
    /// </summary>
    public void Interaction()
    {
        if (master.Interactuando == false)
        {
            if (puedeInteractuar)
            {
                if (!master.ray.EncontroInteraccion)
                {
                    if (interaccionFinalizada == false)
                    {
                        switch (Interacciones)
                        {
                            case 0:
                                StartInteraction();
                                break;

                            case 1:
                                StartInteraction2();
                                break;
                        }
                    }
                    else
                    {
                        // Terminando la interaccion
                        master.ray.CrosshairRojo();
                        if(input.clickOnce)
                        {
                            dialogScript.NewDialog(finalDialogo, HEXColor);
                        }
                    }
                }
            }
        }
    }

    public void StartInteraction()
    {
        master.Interactuando = true;

        // The spine bone found by this hierarchy path is the point that the player's body and
        // camera turn toward.
        Transform Cuerpo = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        // Girar camara y cuerpo
        master.GirarCuerpo(Cuerpo, 2f);
        master.GirarCamara(Cuerpo, 2f);

        originalRotation = this.gameObject.transform.rotation;

        AnimatorClipInfo[] animationsInfo;
        // This needs at least one clip playing on layer 0, because element 0 is read directly.
        animationsInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = animationsInfo[0].clip.name;

        if (animarCuerpo)
        {
            // Girar cuerpo
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            // The `Idle1` state must exist in this Animator's controller.
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            // Mirar cabeza
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Iniciar la conversacion
        puedeInteractuar = false;
        Introduccion();

        // Setting the route state to 0 holds the navigation component still while the conversation
        // runs.
        this.gameObject.GetComponent<NavMeshRutaScript>().Estado = 0;
    }

    /// <summary>
    /// Same setup as `StartInteraction`, but it ends in `MuchasGracias`, so the character leaves
    /// instead of sitting.
    /// </summary>
    public void StartInteraction2()
    {
        master.Interactuando = true;

        Transform Cuerpo = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        // Girar camara y cuerpo
        master.GirarCuerpo(Cuerpo, 2f);
        master.GirarCamara(Cuerpo, 2f);

        originalRotation = this.gameObject.transform.rotation;

        AnimatorClipInfo[] animationsInfo;
        animationsInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = animationsInfo[0].clip.name;

        if (animarCuerpo)
        {
            // Girar cuerpo
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            // Mirar cabeza
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Iniciar la conversacion
        puedeInteractuar = false;
        MuchasGracias();

        this.gameObject.GetComponent<NavMeshRutaScript>().Estado = 0;
    }

    public void Introduccion()
    {
        // The four strings are filled here from the current language, so a language change takes
        // effect at the next dialogue.
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);

        SetCooldownTime(introduccion);
        // `Invoke` finds the method by its name string, so renaming `IrSentar` stops the call
        // without any compile error.
        Invoke("IrSentar", cooldownTime);

        if (animarCuerpo) { HablarAnimacion(); }

        finalDialogo = final1x1;
        // From here on, clicks only replay `final1x1` until `IrseCoroutine` clears the flag.
        interaccionFinalizada = true;
    }

    public void MuchasGracias()
    {
        GenerateText();

        dialogScript.NewDialog(gracias, HEXColor);

        SetCooldownTime(gracias);
        Invoke("Liberar", cooldownTime);

        if (animarCuerpo) { HablarAnimacion(); }

        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Gives control back to the player, then sends the character to the seat. `sentarseAnim` runs
    /// when it arrives.
    /// </summary>
    public void IrSentar()
    {
        master.Interactuando = false;

        // Desbloquear el mouse y el movimiento
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCabeza)
        {
            // Desbloquear la cabeza
            StartCoroutine(LiberarCabeza());
        }

        // Interaction is re-enabled 2 s later, so the clicks that closed the dialogue do not start
        // a new one at once.
        Invoke("PuedeInteractuar", 2f);

        // Stop distance 0.1 brings the character almost exactly onto the seat point before it
        // sits.
        this.gameObject.GetComponent<NavMeshRutaScript>().stopDistance = 0.1f;
        this.gameObject.GetComponent<NavMeshRutaScript>().IrObjetivoLlamarMetodo(SentarsePoint, sentarseAnim, false);
    }

    public void Liberar()
    {
        master.Interactuando = false;

        // Desbloquear el mouse y el movimiento
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCabeza)
        {
            // Desbloquear la cabeza
            StartCoroutine(LiberarCabeza());
        }

        Invoke("PuedeInteractuar", 2f);

        this.gameObject.GetComponent<NavMeshRutaScript>().stopDistance = 0.1f;
        // `IrObjetivo` sets no arrival callback. The walk away is ended only by the 45 s
        // `Desactivar` timer.
        this.gameObject.GetComponent<NavMeshRutaScript>().IrObjetivo(irseLejosPoint);

        Invoke("Desactivar", 45f);
    }

    void Desactivar()
    {
        // The route state is cleared before the object is disabled, so navigation starts from rest
        // when `OnEnable` runs again.
        this.gameObject.GetComponent<NavMeshRutaScript>().Estado = 0;  
        this.gameObject.SetActive(false);
    }

    void sentarseAnim()
    {
        this.gameObject.GetComponent<NavMeshRutaScript>().Estado = 0;
        // Turns toward the seat's `Frente` child at rate 1, so the turn takes about 1 s while the
        // sit animation starts.
        StartCoroutine(GirarCuerpo(SentarsePoint.Find("Frente"), 1f));
        anim.Play("SitFemale2");
        StartCoroutine(IrseCoroutine());
    }

    /// <summary>
    /// Polls `market.TerminoTrabajo` once per frame while the character is seated. When it becomes
    /// true, phase 1 is armed and the loop exits after that frame's yield.
    /// </summary>
    IEnumerator IrseCoroutine()
    {
        int aux = 0;
        while (aux < 1)
        {
            if (market.TerminoTrabajo)
            {
                interaccionFinalizada = false;

                Interacciones = 1;
                // The larger stop distance of 1.7 keeps the character a short way from the player
                // instead of walking onto them.
                this.gameObject.GetComponent<NavMeshRutaScript>().stopDistance = 1.7f;
                this.gameObject.GetComponent<NavMeshRutaScript>().IrObjetivoLlamarMetodo(master.gameObject.transform, Interaction, true);

                aux = 2;
            }

            yield return null;
        }
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    public void HablarAnimacion()
    {
        // The integer overload's upper bound is exclusive, so `random` is 1 to 6 and every roll
        // reaches a case. All six cases set `Talk` to the rolled value and reset it to 0 after 1.5
        // s.
        int random = Random.Range(1, 7);
        switch(random)
        {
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

    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    IEnumerator LiberarCabeza()
    {
        // The weight drops by 2 per second, so a full weight of 1 fades out in about 0.5 s.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // The turn starts from the position of this character's `Frente` child, read once at the
        // start, and blends toward the target.
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        // The target's height is replaced with this character's own height, so `LookAt` only turns
        // it around the vertical axis.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            this.transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            // tiempo is a rate, not a duration: with 2, i reaches 1 in about 0.5 s; with 1, in
            // about 1 s.
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        // The target is set first, then the IK weight rises from 0 at `tiempo` per second. With 2,
        // full head tracking is reached in about 0.5 s.
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while (i < 0.9999f)
        {
            // Each frame blends from the current rotation, not from the starting one. Together
            // with a growing `i`, the rotation closes in faster as it nears `rot`, within about 2
            // s.
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    void GenerateText()
    {
        // Indexes 0 to 9 each fill all four strings. Any other index matches no case and leaves
        // them as they were, which is null if never set.
        switch (lang.LangIndex)
        {
            case 0:
                // Español
                introduccion = "Hey amiga... Me quedare en el supermercado un rato, ¿Esta bien? Creo que alguien me esta siguiendo, gracias";
                final1x1 = "Muchas gracias, me ire en un rato";
                gracias = "Hey, muchas gracias Talvator, creo que ya estoy mejor, te debo una, nos vemos luego";
                final1x2 = "Gracias, no me olvidare de esta";
                break;

            case 1:
                // Inglés
                introduccion = "Hey friend... I'll stay at the supermarket for a while, okay? I think someone is following me, thanks";
                final1x1 = "Thank you very much, I'll be leaving in a bit";
                gracias = "Hey, thanks a lot Talvator, I think I'm better now, I owe you one, see you later";
                final1x2 = "Thanks, I won't forget this one";
                break;

            case 2:
                // Portugues
                introduccion = "Ei amigo... Vou ficar um pouco no supermercado, ok? Acho que tem alguém me seguindo, obrigado";
                final1x1 = "Muito obrigado, daqui a pouco vou embora";
                gracias = "Ei, muito obrigado Talvator, acho que estou melhor agora, te devo uma, até logo";
                final1x2 = "Obrigado, não vou esquecer dessa";
                break;

            case 3:
                // Italiano
                introduccion = "Ehi amico... mi fermo un po' al supermercato, va bene? Credo che qualcuno mi stia seguendo, grazie";
                final1x1 = "Grazie mille, me ne vado tra un po'";
                gracias = "Ehi, grazie mille Talvator, penso di stare meglio ora, ti devo un favore, a dopo";
                final1x2 = "Grazie, non lo dimenticherò";
                break;

            case 4:
                // Frances
                introduccion = "Hé l'ami... je vais rester un moment au supermarché, d'accord ? Je pense que quelqu'un me suit, merci";
                final1x1 = "Merci beaucoup, je pars dans un instant";
                gracias = "Hé, merci beaucoup Talvator, je pense que je vais mieux maintenant, je t'en dois une, à plus tard";
                final1x2 = "Merci, je n'oublierai pas celui-ci";
                break;

            case 5:
                // Aleman
                introduccion = "Hey Freund... ich bleibe noch eine Weile im Supermarkt, okay? Ich glaube, jemand folgt mir, danke";
                final1x1 = "Vielen Dank, ich werde gleich gehen";
                gracias = "Hey, vielen Dank Talvator, ich glaube, mir geht es jetzt besser, ich schulde dir etwas, bis später";
                final1x2 = "Danke, das werde ich nicht vergessen";
                break;

            case 6:
                // Ruso
                introduccion = "Эй, друг... Я останусь в супермаркете на некоторое время, хорошо? Я думаю, что кто-то следит за мной, спасибо";
                final1x1 = "Большое спасибо, я скоро уйду";
                gracias = "Эй, большое спасибо, Лорена, я думаю, что теперь мне лучше, я у тебя в долгу, увидимся позже";
                final1x2 = "Спасибо, я этого не забуду";
                break;

            case 7:
                // Chino Mandarin
                introduccion = "嘿朋友...我会在超市呆一会儿，好吗？我想有人在跟踪我，谢谢";
                final1x1 = "非常感谢，我一会儿就离开";
                gracias = "嘿，非常感谢洛雷娜，我想我现在好多了，我欠你一个，待会儿见";
                final1x2 = "谢谢，我不会忘记这个";
                break;

            case 8:
                // Japones
                introduccion = "やあ友よ…しばらくスーパーに滞在するよ、いい？誰かが私を追いかけているようだ、ありがとう。";
                final1x1 = "ありがとうございます、少ししたら出発します";
                gracias = "やあ、どうもありがとう、ロレーナ、今は良くなったと思う、借りがあるよ、またね。";
                final1x2 = "ありがとう、これは忘れません";
                break;

            case 9:
                // Coreano
                introduccion = "안녕 친구... 슈퍼마켓에 잠시 있을게, 알았지? 누가 날 따라오는 것 같아, 고마워.";
                final1x1 = "고마워요. 잠시 후에 갈게요.";
                gracias = "이봐, 고마워 Talvator, 지금은 나아진 것 같아, 빚진 게 있어, 나중에 봐";
                final1x2 = "고맙습니다. 잊지 않겠습니다.";
                break;
        }
    }

    /// <summary>
    /// The ranges cover every length with no gaps: under 30 characters gives 2 s, 30 to 49 gives 3
    /// s, 50 to 89 gives 4 s, and 90 or more gives 5 s. A 45-character line, for example, waits 3
    /// s. `Length` counts UTF-16 code units, so scripts with short words get shorter waits for the
    /// same meaning.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            cooldownTime = 2f;
        }
        else if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
        }
        else if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
        }
        else if (texto.Length > 89)
        {
            cooldownTime = 5f;
        }
    }
}
