/*
 * Runs a driver NPC's offer to take the player across the neighborhood. A click starts the same
 * setup as the other talk scripts: the cursor is freed, the player turns toward the chest bone,
 * the NPC's body and head can turn, and Introduccion then shows the offer with two buttons.
 * Accepting runs Dialogo1, whose coroutine releases the player, switches the screen through
 * BlackscreenScript, teleports the player, enables the other driver and finally disables this one.
 * Declining runs Dialogo2, which only releases the player, so the offer can be made again.
 */
using System.Collections;
using System.Collections.Generic;
using RootMotion.FinalIK;
using UnityEngine;

public class MotoristaDial : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Receives the achievement granted after the ride.
    /// </summary>
    public LogrosController logros;
    LookAtIK lookik;
    Animator anim;
    [HideInInspector] public Quaternion originalRotation;
    [HideInInspector] public string originalAnimation;
    [HideInInspector] public string finalDialogo;
    public bool puedeInteractuar;
    /// <summary>
    /// When true, a click repeats finalDialogo instead of starting the offer; this class only reads
    /// both fields.
    /// </summary>
    public bool interaccionFinalizada;
    public bool animarCuerpo;
    public bool animarCabeza;
    public string HEXColor;
    float cooldownTime;
    string introduccion;
    string respuesta1;
    string respuesta2;
    /// <summary>
    /// Where the player is placed during the ride. otherMotorista is enabled at that same moment.
    /// </summary>
    public Transform teleportPoint;
    public GameObject otherMotorista;
    /// <summary>
    /// BlackState is set before each Correr call: 1 before the teleport and 2 after it.
    /// </summary>
    public BlackscreenScript black;

    void Start()
    {
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }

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
                    // Only the line is shown; no buttons appear and the NPC does not turn.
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

        //Se muestra el cursor para poder interactuar con el UI
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        //Empieza la interacción, girar al personaje
        Transform pecho = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(pecho, 2f);
        master.GirarCamara(pecho, 2f);

        //deteminar la orientación original de la animación
        originalRotation = this.gameObject.transform.rotation;

        //se determina la animacion que se está reproduciendo
        AnimatorClipInfo[] currentClipInfo = anim.GetCurrentAnimatorClipInfo(0);
        // Needs a clip playing on layer 0; Liberar plays it again.
        originalAnimation = currentClipInfo[0].clip.name;

        if (animarCuerpo)
        {
            //Se lanza la orientación del personaje para el jugador
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        //No puede volverse a mostrar el letrero de interacción
        puedeInteractuar = false;
        // puedeInteractuar was just cleared, so Interaction only resets the crosshair until
        // PuedeInteractuar runs.
        Introduccion();
    }

    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime (introduccion);
        // The first button takes the ride; the second declines.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // Buttons open one second sooner than the cooldown itself. The shortest text gives 2 - 1 =
        // 1 second and the longest 5 - 1 = 4.
        decisiones.Invoke("ActivarBotones", cooldownTime-1f);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    public void Dialogo1()
    {
        // Buttons are cleared before the coroutine starts, so no second choice can be made during
        // the ride.
        decisiones.Limpiar();
        decisiones.DeshabilitarBotones();
        StartCoroutine(teleportCoroutine());
    }

    IEnumerator teleportCoroutine()
    {
        // Liberar runs first: it restores the cursor, movement and the NPC's pose and schedules
        // PuedeInteractuar. The next call runs after Liberar has turned movement and the camera
        // back on.
        Liberar();
        master.DesactivarCamaraMovimiento();

        //Pantalla en negro durante el viaje
        black.BlackState = 1;
        // Each Correr call follows the BlackState it should use, and the wait after it gives that
        // step time before the next.
        black.Correr();
        // Plays the AudioSource on this object, which must have one.
        this.gameObject.GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(1.5f);

        // The other driver appears and the player is moved while the screen is still in state 1.
        otherMotorista.SetActive(true);
        master.Teleport(teleportPoint);
        yield return new WaitForSeconds(1f);

        black.BlackState = 2;
        black.Correr();
        yield return new WaitForSeconds(1f);

        // Grants achievement 25 once the screen has been switched to state 2.
        logros.NuevoLogro(25);
        master.ActivarCamaraMovimiento();
        // After the ride, the interaction flag and the cursor lock are set again to the same
        // values Liberar set before it.
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        yield return new WaitForSeconds(1f);

        // Disabling this object stops this coroutine and any other coroutine running on it, so
        // this must be the last step.
        this.gameObject.SetActive(false);
    }

    public void Dialogo2()
    {
        // Declining means no ride, only a release; the offer becomes available again 2 seconds
        // later through PuedeInteractuar.
        decisiones.DeshabilitarBotones();
        decisiones.Limpiar();
        Liberar();
    }

    /// <summary>
    /// Undoes the setup done by StartInteraction; it is used both for declining and at the start of
    /// the ride.
    /// </summary>
    public void Liberar()
    {
        //Salida de la interacción
        master.Interactuando = false;

        //Se oculta y bloquea el cursor
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        master.move.canMove = true;
        master.mouse.CamActive = true;
        //El personajen vuelve a su orientación original
        if (animarCuerpo)
        {
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);  
        }

        //Sueltan la cabeza    
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }

        // Interaction stays off for 2 more seconds after release.
        Invoke("PuedeInteractuar", 2f);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    public void HablarAnimacion()
    {
        // r is 1 to 6 because the int upper bound is exclusive. Each case sets Talk to r and
        // schedules ResetAnimacion after 1.5 seconds.
        int r = Random.Range(1,7);

        switch (r)
        {
            case 1:
            anim.SetInteger("Talk", r);
            Invoke("ResetAnimacion",1.5f);
            break;

            case 2:
            anim.SetInteger("Talk", r);
            Invoke("ResetAnimacion",1.5f);
            break;

            case 3:
            anim.SetInteger("Talk", r);
            Invoke("ResetAnimacion",1.5f);
            break;

            case 4:
            anim.SetInteger("Talk", r);
            Invoke("ResetAnimacion",1.5f);
            break;

            case 5:
            anim.SetInteger("Talk", r);
            Invoke("ResetAnimacion",1.5f);
            break;

            case 6:
            anim.SetInteger("Talk", r);
            Invoke("ResetAnimacion",1.5f);
            break;
        }

    }

    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    IEnumerator LiberarCabeza()
    {
        // Head IK weight falls by 2 per second until it is at or below 0.0001.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= 1 * Time.deltaTime * 2;
            yield return null;
        }
    }

    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0.0f; //parametro para lerp
        // Needs a child named Frente. The look target slides from it to the player's position at
        // the NPC's height, over about half a second with rate 2.
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

        IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0.0f; //parametro para lerp
        // Weight ramps up from 0 at tiempo per second and stops at the last value below 0.9999.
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
        float i = 0.0f; //parametro para lerp
        while (i < 0.9999f)
        {
            // Lerps from the current rotation with a factor that grows by 0.5 per second, so the
            // turn ends after about 2 seconds.
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    void GenerateText()
    {
        // Indices 0 to 9 are handled; any other value leaves the three texts unchanged.
        switch (lang.LangIndex)
        {
            case 0:
            introduccion = "Hey bonita, ¿Te llevo al otro lado del barrio?";
            respuesta1 = "Vamos";
            respuesta2 = "Ahora no";
            break;
            case 1:
            introduccion = "Hey pretty, shall I take you to the other side of the neighborhood?";
            respuesta1 = "Let's go";
            respuesta2 = "Not now";
            break;
            case 2:
            introduccion = "Ei linda, posso te levar para o outro lado do bairro?";
            respuesta1 = "Vamos";
            respuesta2 = "Agora não";
            break;
            case 3:
            introduccion = "Ehi carina, ti porto dall'altra parte del quartiere?";
            respuesta1 = "Andiamo";
            respuesta2 = "Non ora";
            break;
            case 4:
            introduccion = "Hey jolie, je t'emmène de l'autre côté du quartier ?";
            respuesta1 = "Allons-y";
            respuesta2 = "Pas maintenant";
            break;
            case 5:
            introduccion = "Hey Süße, soll ich dich auf die andere Seite des Viertels bringen?";
            respuesta1 = "Los geht’s";
            respuesta2 = "Nicht jetzt";
            break;
            case 6:
            introduccion = "Эй, красотка, можно я отведу тебя на другой конец квартала?";
            respuesta1 = "Поехали";
            respuesta2 = "Не сейчас";
            break;
            case 7:
            introduccion = "嘿，美女，我可以带你去附近的另一边吗？";
            respuesta1 = "我们走吧";
            respuesta2 = "现在不行";
            break;
            case 8:
            introduccion = "ねえ、かわいいね、近所の反対側に連れて行ってあげましょうか?";
            respuesta1 = "行きましょう";
            respuesta2 = "今はダメ";
            break;
            case 9:
            introduccion = "이봐 예쁘다, 내가 너를 다른 동네로 데려다 줄까?";
            respuesta1 = "가자";
            respuesta2 = "나중에";
            break;
        }
    }

        /// <summary>
        /// Under 30 characters gives 2 seconds, 30 to 49 gives 3, 50 to 89 gives 4, and 90 or more
        /// gives 5. Introduccion subtracts one second from the result.
        /// </summary>
        void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
            cooldownTime = 2f;
        if (texto.Length > 29 && texto.Length < 50)
            cooldownTime = 3f;
        if (texto.Length > 49 && texto.Length < 90)
            cooldownTime = 4f;
        if (texto.Length > 89)
            cooldownTime = 5f;
    }
}
