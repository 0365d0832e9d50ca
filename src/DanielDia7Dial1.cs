/*
 * Drives one NPC's conversation with the player. When the NPC is enabled it waits one frame, then
 * asks its NavMeshRutaScript to walk to the player and call Interaction on arrival. The first
 * interaction locks the player, turns bodies, camera and head toward each other, shows the
 * introduction in the current language and sets a day flag. After that, a click only repeats
 * finalDialogo. A cooldown based on text length schedules Liberar, which gives control back, fades
 * the head IK and sends the NPC to irseLejosPoint, where it deactivates 40 to 60 seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.AI;
using TMPro;
using RootMotion.FinalIK;

public class DanielDia7Dial1 : MonoBehaviour
{
    /// <summary>
    /// lang.LangIndex picks which language block GenerateText fills in.
    /// </summary>
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// dias.habloDanielD7 is the shared flag that switches Interaction between the full
    /// conversation and the short repeated line.
    /// </summary>
    public DiasControllers dias;
    /// <summary>
    /// Destination that Irse walks the NPC to before it is deactivated.
    /// </summary>
    public Transform irseLejosPoint;

    // Private ----------------------
    private LookAtIK lookik;
    /// <summary>
    /// Both lookik and anim are fetched in Start and used by the animation and turning coroutines.
    /// </summary>
    private Animator anim;

    // Opciones del jugador
    public bool puedeInteractuar;

    // Animaciones
    public bool animarCuerpo;
    /// <summary>
    /// When set, GirarCabeza blends the head toward the player at the start and LiberarCabeza
    /// blends it back on release.
    /// </summary>
    public bool animarCabeza;

    // Cambiar color al HEX
    public string HEXColor;

    //Para poder inyectar desde otro lado esta variable
    [HideInInspector]
    public Quaternion originalRotation;
    /// <summary>
    /// Recorded in StartInteraction from the transform and from animator layer 0.
    /// </summary>
    [HideInInspector]
    public string originalAnimation;
    /// <summary>
    /// Line shown on each later click once the conversation has happened; each ending branch sets
    /// it.
    /// </summary>
    [HideInInspector]
    public string finalDialogo;

    // Todos los dialogos 
    private float cooldownTime;
    private string introduccion;
    private string respuesta1;
    private string respuesta2;

    private string dialogo1;
    private string respuesta1x1;
    private string respuesta1x2;

    private string dialogo1x1;
    private string final1x1;

    private string dialogo1x2;
    private string final1x2;


    private string dialogo2;
    private string respuesta2x1;
    private string respuesta2x2;

    private string dialogo2x1;
    private string final2x1;

    private string dialogo2x2;
    private string final2x2;
    /// <summary>
    /// Line spoken in the player's own voice by DialogoTalvator, always shown in white.
    /// </summary>
    private string dialogoTalvator;


    private void OnEnable() 
    {
        StartCoroutine(nextFrame());
    }

    /// <summary>
    /// The one-frame wait lets the route request run after Start has fetched lookik and anim.
    /// </summary>
    IEnumerator nextFrame()
    {
        yield return null;
        gameObject.GetComponent<NavMeshRutaScript>().IrObjetivoLlamarMetodo(master.gameObject.transform, Interaction, true);
    }
    private void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Nothing happens while the player is already busy, while this NPC is cooling down, or while
    /// the player's ray has found another interaction.
    /// </summary>
    public void Interaction()
    {
        // Acciones cuando el jugador interactua de usuario
        if (!master.Interactuando && puedeInteractuar && !master.ray.EncontroInteraccion)
        {
            if (!dias.habloDanielD7)
            {
                StartInteraction();
                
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
    }
    public void StartInteraction()
    {
        // Bloquear al jugador
        master.Interactuando = true;

        // Upper-spine bone of the NPC, used as the point that the player's body and camera turn
        // toward over the given time.
        Transform master_hips = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(master_hips, 2f);
        master.GirarCamara(master_hips, 2f);

        // Guardar la animacion y rotacion actual
        originalRotation = gameObject.transform.rotation;

        // Coger informacion sobre la animacion del personaje
        AnimatorClipInfo[] currentClipInfo = anim.GetCurrentAnimatorClipInfo(0);
        // Only the first clip of layer 0 is read, so the layer must be playing a clip or indexing
        // [0] throws.
        originalAnimation = currentClipInfo[0].clip.name;

        if (animarCuerpo)
        {
            // With tiempo 2 the loop step is deltaTime*2, so the turn finishes in about half a
            // second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Cleared here and set again by PuedeInteractuar, 2 seconds after Liberar.
        puedeInteractuar = false;

        Introduccion();

        // Estado del npc
        gameObject.GetComponent<NavMeshRutaScript>().Estado = 0;
    }

    public void Introduccion()
    {
        // Text is regenerated on every introduction, so it follows the language chosen at that
        // moment.
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);

        SetCooldownTime(introduccion);
        // Invoke finds the method by name, so renaming Liberar breaks this delay silently.
        Invoke("Liberar", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // Makes later clicks repeat the final line of the introduction.
        finalDialogo = final1x1;

        // Setting the flag here sends the next Interaction to the repeat-line branch instead of
        // starting over.
        dias.habloDanielD7 = true;

    }

    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);

        SetCooldownTime(dialogo1);

        // Wires two choice buttons to the branch methods and their labels. They are disabled, then
        // re-enabled once the line has had its reading time.
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);

        SetCooldownTime(dialogo1x1);

        // Clears the choices, since this branch ends the exchange, and releases the player after
        // the line's cooldown.
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final1x1;

        dias.habloDanielD7 = true;
    }

    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);

        SetCooldownTime(dialogo1x2);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final1x2;

        dias.habloDanielD7 = true;
    }

    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);

        SetCooldownTime(dialogo2);

        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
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

        SetCooldownTime(dialogo2x1);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final2x1;

        dias.habloDanielD7 = true;
    }

    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);

        SetCooldownTime(dialogo2x2);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final2x2;

        dias.habloDanielD7 = true;
    }

    /// <summary>
    /// Undoes the lock from StartInteraction by relocking and hiding the cursor and restoring
    /// movement and camera control.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;

        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }

        // The 2-second delay stops the same click or approach from retriggering the NPC at once.
        Invoke("PuedeInteractuar", 2f);

        // The NPC leaves right after release, whichever branch ended the talk.
        StartCoroutine(Irse());
    }

    public void DialogoTalvator()
    {
        GenerateText();

        // Fixed white colour marks this as the player's line rather than the NPC's HEXColor.
        dialogScript.NewDialog(dialogoTalvator, "#FFFFFF");

    }

    IEnumerator Irse()
    {
        // With avoidance off, the agent takes its path without steering around other agents.
        gameObject.GetComponent<NavMeshRutaScript>().nav.obstacleAvoidanceType = ObstacleAvoidanceType.NoObstacleAvoidance;
        gameObject.GetComponent<NavMeshRutaScript>().IrObjetivo(irseLejosPoint);
        // The integer Random.Range excludes its upper bound, so the wait is 40 to 60 whole
        // seconds.
        int tiempo = Random.Range(40, 61);
        yield return new WaitForSeconds(tiempo);
        gameObject.SetActive(false);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    public void HablarAnimacion()
    {
        // The integer range gives 1 to 6. Each case sets Talk to that value and clears it after
        // 1.5 seconds, so all six behave alike apart from the value.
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
        }
    }

    // Metodos secundarios

    void ResetAnimacion() { anim.SetInteger("Talk", 0); }

    /// <summary>
    /// Lowers the weight by 2 per second, so a full weight of 1 drops to about zero in roughly half
    /// a second.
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
    /// The NPC looks at a point that slides from its "Frente" child toward the target, flattened to
    /// its own height so it does not tilt. Frente is read once, so the sweep starts from where the
    /// NPC faced when the turn began.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float time = 0;

        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        // The loop stops before time reaches 1, so the last look lands just short of the exact
        // target point.
        while (time < 0.9999f)
        {
            // Hacer que mire al herido u otro punto
            transform.LookAt(Vector3.Lerp(frente,newdireccion , time));

            time += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Sets the IK target first, then ramps the weight from 0 up toward 1. At tiempo 2 that takes
    /// about half a second.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float time = 0;

        lookik.solver.target = direccion;

        while (time < 0.9999f)
        {
            lookik.solver.IKPositionWeight = time;
            time += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Uses the current rotation as the Lerp start each frame while t grows by 0.5 per second, so
    /// the turn closes in fast and ends within about 2 seconds.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float time = 0;
        while (time < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, time);
            time += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills introduccion and final1x1 for LangIndex 0 to 9. Any other index leaves the fields at
    /// their previous values.
    /// </summary>
    private void GenerateText()
    {

        switch (lang.LangIndex)
        {
            case 0:
                // Espanol
                introduccion = "Hola Talvator... ¿Leiste mi carta ayer? Tengo la llave, te esperare en la parada de autobus despues del trabajo";

                final1x1 = "Te esperare en la parada de Autobus";

                break;


            case 1:
                // Ingles
                introduccion = "Hi Talvator... Did you read my letter yesterday? I have the key, I'll wait for you at the bus stop after work";

                final1x1 = "I'll wait for you at the bus stop";

                break;

            case 2:
                // Portugues
                introduccion = "Oi Talvator... Você leu minha carta ontem? Eu tenho a chave, te espero no ponto de ônibus depois do trabalho";

                final1x1 = "Te espero no ponto de ônibus";

                break;

            case 3:
                // italiano
                introduccion = "Ciao Talvator... hai letto la mia lettera di ieri? Ho la chiave, ti aspetto alla fermata dell'autobus dopo il lavoro";

                final1x1 = "Ti aspetto alla fermata dell'autobus";

                break;

            case 4:
                // Frances
                introduccion = "Salut Talvator... As-tu lu ma lettre d'hier\u00A0? J'ai la clé, je t'attendrai à l'arrêt de bus après le travail";

                final1x1 = "Je t'attendrai à l'arrêt de bus";

                break;

            case 5:
                // Aleman
                introduccion = "Hallo Talvator... Hast du gestern meinen Brief gelesen? Ich habe den Schlüssel, ich werde nach der Arbeit an der Bushaltestelle auf dich warten";

                final1x1 = "Ich warte an der Bushaltestelle auf dich";

                break;

            case 6:
                // Ruso
                introduccion = "Привет, Лорена... Ты вчера читала мое письмо? У меня есть ключ, я буду ждать тебя на остановке после работы";

                final1x1 = "Я буду ждать тебя на автобусной остановке";

                break;

            case 7:
                // chino
                introduccion = "嗨，洛雷娜……你昨天看了我的信了吗？我有钥匙，下班后我会在公共汽车站等你";

                final1x1 = "我在公交车站等你";

                break;

            case 8:
                // japones
                introduccion = "こんにちは、ロレーナ... 昨日の私の手紙を読みましたか? 私は鍵を持っています、仕事が終わったらバス停で待っています。";

                final1x1 = "バス停で待っています";

                break;

            case 9:
                // koreano
                introduccion = "안녕 Talvator... 어제 내 편지 읽었어? 열쇠 있어, 퇴근 후 버스 정류장에서 기다릴게";

                final1x1 = "버스정류장에서 기다리겠습니다";

                break;
        }
    }

    /// <summary>
    /// Reading time in seconds from character count. For example, 25 characters give 2, 40 give 3,
    /// 60 give 4 and 110 give 5. The boundaries are 29/30, 49/50 and 89/90.
    /// </summary>
    private void SetCooldownTime(string texto)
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
