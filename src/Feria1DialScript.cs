/*
 * Sells one product from an NPC for 3 units of money through a two-choice conversation.
 * StartInteraction marks the player as interacting, frees the cursor, turns the player toward the
 * NPC and the NPC's body and head toward the player, and records the NPC's rotation and clip for
 * Liberar. Introduccion shows the localized offer and enables the buy and decline buttons after a
 * delay based on the text's length. Buying deducts the money and starts the blackscreen; three
 * seconds later SpawnearProducto creates Producto at ComidaTarget, clears the screen and calls
 * Liberar one second after that. Declining, or lacking money, releases the player at once.
 */
using System;
using System.Collections;
using RootMotion.FinalIK;
using UnityEngine;
using UnityEngine.Events;

public class Feria1DialScript : MonoBehaviour
{
    private void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Turns the crosshair red and reacts to a single click. Before interaccionFinalizada is set
    /// the click starts the sale; afterwards it only shows finalDialogo. While puedeInteractuar is
    /// false, the no-interaction state is shown instead.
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
                    return;
                }
            }
            else
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                    return;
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
        // The Spine2 bone found by this path is what the player's body and camera turn toward.
        // Find returns null if the rig's bone names differ.
        Transform thishead = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(thishead, 2f);
        master.GirarCamara(thishead, 2f);
        originalRotation = gameObject.transform.rotation;
        // The clip playing on layer 0 must exist, because element 0 is read. Its name and the
        // rotation are kept so Liberar can restore them after Idle1 takes over.
        AnimatorClipInfo[] array = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = array[0].clip.name;
        if (animarCuerpo)
        {
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }
        // Blocks new conversations until the Invoke in Liberar re-enables them two seconds after
        // release.
        puedeInteractuar = false;
        Introduccion();
    }

    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // The English offer has 39 characters, in the 30–49 band, so the buttons become active
        // after 3 seconds.
        SetCooldownTime(introduccion);
        decisiones.Nuevas2Decisiones(new UnityAction(Dialogo1), new UnityAction(Dialogo2), respuesta1, respuesta2);
        // The buttons are disabled right after being created and only turn on when ActivarBotones
        // is invoked after the cooldown.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    public void Dialogo1()
    {
        // The price is 3. A balance of exactly 3 is enough and leaves 0, while anything lower goes
        // to the refusal line.
        if (dinero.Dinero >= 3)
        {
            decisiones.DeshabilitarBotones();
            gameObject.GetComponent<AudioSource>().Play();
            // Money is taken before the product exists, so the deduction stands even though the
            // spawn happens 3 s later.
            dinero.NuevoDinero(-3);
            // The cursor stays free during the 3 s darkened wait plus the 1 s after spawning. It
            // is locked only when Liberar runs.
            Invoke("SpawnearProducto", 3f);
            black.BlackState = 1;
            black.Correr();
        }
        else
        {
            // Camera movement is re-enabled before the refusal, as in the decline path, since both
            // end in Liberar without any blackscreen.
            master.ActivarCamaraMovimiento();
            DialogoNoDinero();
        }
    }

    public void Dialogo2()
    {
        // Restores camera movement, then releases the player the same way the no-money path does.
        master.ActivarCamaraMovimiento();
        decisiones.DeshabilitarBotones();
        Liberar();
    }

    /// <summary>
    /// Ends any branch of the sale. It hands movement and the mouse camera back, locks the cursor,
    /// rotates the NPC back toward originalRotation and replays originalAnimation, fades the head
    /// IK out, and re-arms interaction after 2 s.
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
        // Invoked by method name, so renaming PuedeInteractuar breaks the re-arm without a compile
        // error.
        Invoke("PuedeInteractuar", 2f);
    }



    public void SpawnearProducto()
    {
        // Producto needs an ObjetoScript component. The spawned object receives this script's
        // lang, input and master references and appears at ComidaTarget's position and rotation.
        ObjetoScript script = Instantiate(Producto, ComidaTarget.transform.position, ComidaTarget.transform.rotation).GetComponent<ObjetoScript>();
        script.lang = lang;
        script.input = input;
        script.master = master;
        // Blackscreen state 2 follows state 1, which Dialogo1 set 3 s earlier.
        black.BlackState = 2;
        black.Correr();
        // Liberar also runs by name, one second after the screen is told to clear.
        Invoke("Liberar", 1f);
    }

    public void DialogoNoDinero()
    {
        // GenerateText runs again so NoDinero matches the current LangIndex, even if the language
        // changed after Introduccion.
        GenerateText();
        // The refusal is always shown in white rather than HEXColor.
        dialogScript.NewDialog(NoDinero, "#FFFFFF");
        decisiones.DeshabilitarBotones();
        Liberar();
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    public void HablarAnimacion()
    {
        // Range with int arguments excludes 7, so random is 1 to 6. Talk takes that value and is
        // set back to 0 by ResetAnimacion after 1.5 s.
        int random = UnityEngine.Random.Range(1, 7);
        switch (random)
        {
            default:
                return;

            case 1:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                return;

            case 2:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                return;

            case 3:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                return;

            case 4:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                return;

            case 5:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                return;

            case 6:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                return;
        }
    }

    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    private IEnumerator LiberarCabeza()
    {
        // The weight drops by 2 per second, so the head lets go of its target in about half a
        // second from full weight.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
        yield break;
    }

    private IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0f;
        // The look point travels from the Frente child toward the player position, which is taken
        // at this object's height so the NPC ends level. With tiempo 2 the turn takes about 0.5 s.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
        yield break;
    }

    private IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0f;
        // The target is assigned at once, but its influence grows with the weight, which reaches
        // just under 1 after about 1/tiempo seconds.
        lookik.solver.target = direccion; 
        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
        yield break;
    }

    private IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0f;
        while (i < 0.9999f)
        {
            // t grows while the lerp starts from the current rotation each frame, so the turn
            // eases out. At 0.5 per second the loop runs about 2 s.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
        yield break;
    }

    private void GenerateText()
    {
        // Indices 0 to 9 set all four strings, including NoDinero. Any other index leaves them as
        // they were.
        switch (lang.LangIndex)
        {
            default:
                return;

            case 0:
                introduccion = "Hey compañera, ¿se te anojan unas palomitas?";
                respuesta1 = "[Palomitas 3R$]";
                respuesta2 = "Ahora no";
                NoDinero = "No tengo dinero suficiente";
                return;

            case 1:
                introduccion = "Hey mate, are you missing some popcorn?";
                respuesta1 = "[Popcorn 3R$]";
                respuesta2 = "Not now";
                NoDinero = "I don't have enough money";
                return;

            case 2:
                introduccion = "Ei cara, tá sentindo falta de pipoca?";
                respuesta1 = "[Pipoca 3R$]";
                respuesta2 = "Agora não";
                NoDinero = "Não tenho dinheiro suficiente";
                return;

            case 3:
                introduccion = "Ehi amico, ti mancano i popcorn?";
                respuesta1 = "[Popcorn 3R$]";
                respuesta2 = "Non ora";
                NoDinero = "Non ho abbastanza soldi";
                return;

            case 4:
                introduccion = "Hey mec, il te manque du pop-corn ?";
                respuesta1 = "[Pop-corn 3R$]";
                respuesta2 = "Pas maintenant";
                NoDinero = "Je n'ai pas assez d'argent";
                return;

            case 5:
                introduccion = "Hey Kumpel, fehlt dir etwas Popcorn?";
                respuesta1 = "[Popcorn 3R$]";
                respuesta2 = "Nicht jetzt";
                NoDinero = "Ich habe nicht genug Geld";
                return;

            case 6:
                introduccion = "Эй, приятель, тебе не хватает попкорна?";
                respuesta1 = "[Попкорн 3R$]";
                respuesta2 = "Не сейчас";
                NoDinero = "У меня недостаточно денег";
                return;

            case 7:
                introduccion = "嘿伙计，你缺爆米花吗？";
                respuesta1 = "[爆米花 3R$]";
                respuesta2 = "现在不行";
                NoDinero = "我没有足够的钱";
                return;

            case 8:
                introduccion = "やあ、ポップコーンが足りないの?";
                respuesta1 = "[ポップコーン 3R$]";
                respuesta2 = "今はダメ";
                NoDinero = "お金が足りない";
                return;

            case 9:
                introduccion = "친구야, 팝콘 안먹었어?";
                respuesta1 = "[팝콘 3R$]";
                respuesta2 = "나중에";
                NoDinero = "돈이 충분하지 않습니다";
                return;
        }
    }

    /// <summary>
    /// 2 s under 30 characters, 3 s for 30–49, 4 s for 50–89, 5 s for 90 or more.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            cooldownTime = 2f;
            return;
        }
        if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
            return;
        }
        if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
            return;
        }
        if (texto.Length > 89)
        {
            cooldownTime = 5f;
        }
    }

    public LangController lang;

    public MasterPlayer master;

    public InputManager input;

    public DialogoScript dialogScript;

    public BotonesDecisionesScript decisiones;

    public BlackscreenScript black;

    private LookAtIK lookik;

    private Animator anim;

    public bool puedeInteractuar;

    /// <summary>
    /// Switches Interaction from opening the sale to replaying finalDialogo.
    /// </summary>
    public bool interaccionFinalizada;

    public bool animarCuerpo;

    public bool animarCabeza;

    public string HEXColor;

    [HideInInspector]
    public Quaternion originalRotation;

    [HideInInspector]
    public string originalAnimation;

    /// <summary>
    /// Shown by Interaction once interaccionFinalizada is set.
    /// </summary>
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Spawn pose for Producto, both position and rotation.
    /// </summary>
    public Transform ComidaTarget;


    /// <summary>
    /// Seconds Introduccion waits before invoking ActivarBotones.
    /// </summary>
    private float cooldownTime;

    private string introduccion;

    private string respuesta1;

    private string respuesta2;

    /// <summary>
    /// Refusal line, filled by GenerateText for the current language.
    /// </summary>
    private string NoDinero;

    /// <summary>
    /// Holds the balance read in Dialogo1. NuevoDinero receives the signed change.
    /// </summary>
    public UIDineroScript dinero;

    public GameObject Producto;

}
