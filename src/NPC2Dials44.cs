/*
 * Runs a tipping exchange with an NPC: on click, the player is locked into dialogue, an
 * introduction line in the selected language is shown, and two choice buttons appear. The buttons
 * are enabled only after a delay that scales with the text's length. Choosing to pay takes 2 from
 * the player's money when the balance allows. Both choices then go through Liberar, which gives
 * back cursor lock and movement, optionally restores the NPC's pose and head, and re-arms
 * interaction two seconds later. The puedeInteractuar flag gates the whole cycle.
 */
using UnityEngine;
using RootMotion.FinalIK;
using System.Collections;
using UnityEngine.Events;

public class NPC2Dials44 : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public UIDineroScript dinero;
    LookAtIK lookik;
    Animator anim;
    public bool puedeInteractuar;
    public bool interaccionFinalizada;
    public bool animarCuerpo;
    public bool animarCabeza;
    public string HEXColor;

    /// <summary>
    /// Restored by Liberar when animarCuerpo is set: the body lerps back to originalRotation and
    /// originalAnimation is replayed.
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Seconds before the choice buttons become clickable; set from the introduction's length by
    /// SetCooldownTime.
    /// </summary>
    float cooldownTime;
    string introduccion;
    string respuesta1;
    string respuesta2;

    string dialogo1;

    string respuesta1x1;
    string respuesta1x2;

    string dialogo1x1;

    string final1x1;

    string dialogo1x2;

    string final1x2;

    string dialogo2;

    string respuesta2x1;
    string respuesta2x2;

    string dialogo2x1;

    string final2x1;

    string dialogo2x2;

    string final2x2;

    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    public void Interaction()
    {
        // While puedeInteractuar is false, which holds from StartInteraction until two seconds
        // after Liberar, the crosshair shows no interaction and clicks are ignored.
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
        // The cursor is freed so the player can click the choice buttons; Liberar locks and hides
        // it again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;


        // The NPC's upper spine bone is the point the player's body and camera turn toward.
        Transform lookAt = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        master.GirarCuerpo(lookAt, 2);
        master.GirarCamara(lookAt, 2);

        var animacion = anim.GetCurrentAnimatorClipInfo(0);

        // Cleared before the dialogue starts so further clicks can't restart it until
        // PuedeInteractuar runs.
        puedeInteractuar = false;
        Introduccion();

    }

    public void Introduccion()
    {
        // Texts are rebuilt on every interaction, so a language change takes effect the next time.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // Buttons start disabled and are re-enabled by name after cooldownTime, so the player has
        // time to read before choosing.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

    }

    public void Dialogo1()
    {
        // Paying needs a balance of at least 2. A player with less gets the "not enough money"
        // branch.
        if (dinero.Dinero >= 2)
        {
            dialogScript.NewDialog(dialogo1, HEXColor);
            decisiones.Limpiar();
            Liberar();
            // Money is deducted only on this branch, so a player below 2 never goes negative
            // through this choice.
            dinero.NuevoDinero(-2);
        }
        else
        {
            // Uses a fixed white colour rather than the NPC's HEXColor.
            dialogScript.NewDialog(dialogo2, "#ffffff");
            decisiones.Limpiar();
            Liberar();
        }
    }

    public void Dialogo2()
    {
        // Declining shows no further line; it only clears the choices and hands control back.
        decisiones.Limpiar();
        Liberar();
    }

    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        // Movement and camera control are re-enabled here, so every branch that ends the dialogue
        // must call Liberar.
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
        // The two-second delay keeps the same click from immediately starting a new interaction.
        Invoke("PuedeInteractuar", 2);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    public void HablarAnimacion()
    {
        // Gives 1 to 6; every case sets the Talk parameter to that value and clears it to 0 after
        // 1.5 seconds.
        int rnd = Random.Range(1, 7); //Min inclusive, Max Exclusive
        switch (rnd)
        {

            case 1:
                anim.SetInteger("Talk", rnd);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", rnd);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", rnd);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", rnd);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", rnd);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 6:
                anim.SetInteger("Talk", rnd);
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
        // The weight drops by 2 per second, so from full weight the head is released in about half
        // a second.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float t = 0;
        // The start point is the child "Frente" position taken once; the target keeps the NPC's
        // own height so the turn stays level.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (t < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, t));

            // t grows by tiempo per second, so with tiempo 2 the turn takes about half a second
            // and ends just before t reaches 1.
            t += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float t = 0;
        // The head target is set first, then the IK weight ramps from 0 toward 1 at tiempo per
        // second.
        lookik.solver.target = direccion;
        while (t < 0.9999f)
        {
            lookik.solver.IKPositionWeight = t;
            t += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float t = 0;
        while (t < 0.9999f)
        {
            // Lerping from the current rotation with a growing t eases the turn; t grows by 0.5
            // per second, so the return takes about two seconds.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, t);
            t += Time.deltaTime * 0.5f;
            yield return null;
        }
    }
    void GenerateText()
    {
        // Only indices 0 to 9 match a case; any other value leaves the texts as they were, which
        // is null before the first successful call.
        switch (lang.LangIndex)
        {
            case 0:
                //Español
                introduccion = "Acepto propinas, bonita";
                respuesta1 = "[Dar 2 Reales]";
                respuesta2 = "[Ahora no]";
                dialogo1 = "Muchas Gracias, que te vaya bien";
                dialogo2 = "No tengo suficiente dinero";
                break;
            case 1:
                //Ingles
                introduccion = "I accept tips, sweetie";
                respuesta1 = "[Give 2 Reals]";
                respuesta2 = "[Not now]";
                dialogo1 = "Thank you very much, have a good night";
                dialogo2 = "I don't have enough money";
                break;
            case 2:
                //Portugues
                introduccion = "Aceito gorjetas, querida";
                respuesta1 = "[Dar 2 reais]";
                respuesta2 = "[Agora não]";
                dialogo1 = "Muito obrigado, tenha um boa noite";
                dialogo2 = "Não tenho dinheiro suficiente";
                break;
            case 3:
                //Italiano
                introduccion = "Accetto mance, tesoro";
                respuesta1 = "[Dai 2 real]";
                respuesta2 = "[Non ora]";
                dialogo1 = "Grazie mille, buona notte";
                dialogo2 = "Non ho abbastanza soldi";
                break;
            case 4:
                //Frances
                introduccion = "J'accepte les pourboires, ma chérie";
                respuesta1 = "[Donnez 2 réaux]";
                respuesta2 = "[Pas maintenant]";
                dialogo1 = "Merci beaucoup, bonne nuit";
                dialogo2 = "Je n'ai pas assez d'argent";
                break;
            case 5:
                //Aleman
                introduccion = "Ich akzeptiere Trinkgelder, Schätzchen";
                respuesta1 = "[Gib 2 Reals]";
                respuesta2 = "[Nicht jetzt]";
                dialogo1 = "Vielen Dank, gute Nacht";
                dialogo2 = "Ich habe nicht genug Geld";
                break;
            case 6:
                //Rusia
                introduccion = "Я принимаю чаевые, дорогая";
                respuesta1 = "[Дайте 2 реала]";
                respuesta2 = "[Не сейчас]";
                dialogo1 = "Большое спасибо, спокойной ночи";
                dialogo2 = "У меня недостаточно денег";
                break;
            case 7:
                //Chino
                introduccion = "我接受小费，亲爱的";
                respuesta1 = "[给2雷亚尔]";
                respuesta2 = "[不是现在]";
                dialogo1 = "非常感谢，祝你晚安";
                dialogo2 = "我没有足够的钱";
                break;
            case 8:
                //Japones
                introduccion = "私はチップを受け取ります、甘い人";
                respuesta1 = "[2 レアルを与える]";
                respuesta2 = "[今ではない]";
                dialogo1 = "どうもありがとうございました。おやすみなさい";
                dialogo2 = "お金が足りない";
                break;
            case 9:
                //Coreano
                introduccion = "나는 팁을 받아들인다, 얘야";
                respuesta1 = "[2 레알 제공]";
                respuesta2 = "[나중에]";
                dialogo1 = "감사합니다. 좋은 밤 되세요.";
                dialogo2 = "돈이 부족합니다";
                break;
        }
    }
    /// <summary>
    /// Picks the delay from the string's UTF-16 length: under 30 gives 2 seconds, 30 to 49 gives 3,
    /// 50 to 89 gives 4, and 90 or more gives 5.
    /// </summary>
    void SetCooldownTime(string texto)
    {

        // For example, the Spanish introduction "Acepto propinas, bonita" has 23 characters, so
        // the buttons unlock after 2 seconds.
        if (texto.Length < 30)
        {
            cooldownTime = 2;
        }
        if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3;
        }
        if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4;
        }
        if (texto.Length > 89)
        {
            cooldownTime = 5;
        }

    }
}
