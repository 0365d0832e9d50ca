/*
 * An NPC heads for the player one frame after it is enabled and, through the callback it hands to
 * NavMeshRutaScript, plays a short localized exchange the first time Interaction passes its
 * checks. StartInteraction turns the player toward the NPC and the NPC toward the player, then
 * Introduccion shows a line and schedules Liberar after a delay based on the line's length.
 * Liberar gives control back to the player, fades the look-at IK, sends the NPC off to
 * irseLejosPoint, and deactivates it after 40 to 60 seconds. The branch methods Dialogo1 and
 * Dialogo2 fill the decision buttons, and their follow-ups end the same way by setting
 * finalDialogo and scheduling Liberar.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.Events;

public class ParkDia2Dial1 : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
     public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;

    public Transform irseLejosPoint;
    RootMotion.FinalIK.LookAtIK lookik;
    Animator anim;

    /// <summary>
    /// Once true, Interaction no longer starts the exchange again and only repeats finalDialogo on
    /// a click.
    /// </summary>
    bool interaccionFinalizada;
    public bool puedeInteractuar;
    public bool animarCuerpo;
    public bool animarCabeza;

    /// <summary>
    /// Passed as the color argument of every NewDialog call except the player's own line in
    /// DialogoTalvator, which uses white.
    /// </summary>
    public string HEXColor;
    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Written by SetCooldownTime and read right after by the caller's Invoke, so each call pair
    /// must stay together and in that order.
    /// </summary>
    float cooldownTime;

    string introduccion, respuesta1, respuesta2;
    string dialogo1, respuesta1x1, respuesta1x2, dialogo1x1, final1x1, dialogo1x2, final1x2;
    string dialogo2, respuesta2x1, respuesta2x2, dialogo2x1, final2x1, dialogo2x2, final2x2;
    string dialogoTalvator;

    void OnEnable()
    {
        // The route call waits one frame, so this object's Start has already set lookik and anim
        // before Interaction can run.
        StartCoroutine(nextFrame());
    }

    IEnumerator nextFrame()
    {
        yield return null;
        // The player's transform is the target and Interaction is the method the route script is
        // given to call.
        gameObject.GetComponent<NavMeshRutaScript>().IrObjetivoLlamarMetodo(master.gameObject.transform, Interaction, true);
    }

    void Start()
    {
        lookik = gameObject.GetComponent<RootMotion.FinalIK.LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    public void Interaction()
    {
        // It proceeds only when the player is not already in an interaction, this NPC allows one,
        // and the player's ray has not found another interaction.
        if (!master.Interactuando && puedeInteractuar && !master.ray.EncontroInteraccion)
        {
            if (!interaccionFinalizada)
            {
                StartInteraction();
            }
            else
            {
                // After the exchange, a red crosshair is shown and a click only replays the stored
                // closing line.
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
        master.Interactuando = true;

        // Despite the variable name, the path leads to the Spine2 bone, and the player's body and
        // camera turn toward that bone.
        Transform cabeza = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(cabeza, 2f);
        master.GirarCamara(cabeza, 2f);

        originalRotation = gameObject.transform.rotation;
        // Layer 0 must be playing a clip, because indexing [0] on an empty clip-info array throws.
        var animinfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = animinfo[0].clip.name;
        if (animarCuerpo)
        {
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // This blocks re-entry until PuedeInteractuar runs, 2 seconds after Liberar.
        puedeInteractuar = false;
        Introduccion();
        gameObject.GetComponent<NavMeshRutaScript>().Estado = 0;
    }

    public void Introduccion()
    {
        // This must run before introduccion is read, because the string is null until then and
        // SetCooldownTime would throw on its Length.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // For example, the English introduction has 70 characters, so cooldownTime is 4 and
        // Liberar runs 4 seconds later.
        Invoke("Liberar", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        // The buttons are filled and disabled first, then re-enabled on decisiones after the
        // cooldown, so the player cannot choose before the line has had time to be read.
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
        // The choice buttons are cleared, and release follows after this line's cooldown, just as
        // it does after the introduction.
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // This line is replayed on later clicks once interaccionFinalizada is true.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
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
        interaccionFinalizada = true;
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
        interaccionFinalizada = true;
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
        interaccionFinalizada = true;
    }

    public void Liberar()
    {
        // This gives back movement and camera control and hides and locks the cursor.
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }

        // The timings overlap: the walk away starts at once, puedeInteractuar turns true after 2
        // seconds, and the player's line appears after 3 seconds.
        Invoke("PuedeInteractuar", 2f);
        StartCoroutine(Irse());
        Invoke("DialogoTalvator", 3f);
    }

    public void DialogoTalvator()
    {
        // The text is regenerated so the line uses the language selected at the moment it plays.
        GenerateText();
        dialogScript.NewDialog(dialogoTalvator, "#FFFFFF");
    }

    IEnumerator Irse()
    {
        // Obstacle avoidance is turned off for the walk to irseLejosPoint.
        gameObject.GetComponent<NavMeshRutaScript>().nav.obstacleAvoidanceType = ObstacleAvoidanceType.NoObstacleAvoidance;
        gameObject.GetComponent<NavMeshRutaScript>().IrObjetivo(irseLejosPoint);
        // The integer Random.Range excludes its upper bound, so the wait is 40 to 60 whole
        // seconds.
        int tiempo = Random.Range(40, 61);
        yield return new WaitForSeconds(tiempo);
        // If the object is enabled again, OnEnable sends it toward the player again, but
        // interaccionFinalizada stays true, so Interaction then only replays finalDialogo.
        gameObject.SetActive(false);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    public void HablarAnimacion()
    {
        // This picks 1 to 6, since the upper bound is exclusive. Each case sets Talk to that value
        // and clears it 1.5 seconds later.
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
        }
    }

    void ResetAnimacion()
    {
        // This clears the Talk value set by HablarAnimacion.
        anim.SetInteger("Talk", 0);
    }

    IEnumerator LiberarCabeza()
    {
        // The weight drops by 2 per second, so from 1 it reaches about 0 in roughly half a second.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }

    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float t = 0;
        // A child named "Frente" is required. Its position is read once, and each frame the NPC
        // looks at a point moved from there toward the player.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The target's height is replaced by the NPC's own, so LookAt only turns the NPC
        // horizontally.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        while (t < 0.9999f)
        {
            // With tiempo 2, t grows by 2 per second, so the turn finishes in about 0.5 seconds.
            gameObject.transform.LookAt(Vector3.Lerp(frente, newdireccion, t));
            t += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float t = 0;
        // The IK target is set first, then its weight ramps from 0 toward 1 over 1/tiempo seconds.
        // The loop stops while t is still just under 1, so the last weight written is below 1.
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
            // The lerp starts from the current rotation each frame while t grows, so the turn
            // speeds up toward rot. At a rate of 0.5 per second, t reaches 1 in about 2 seconds.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, t);
            t += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// An index outside 0 to 9 leaves the strings as they were, which are null before the first
    /// successful call. It is called again in DialogoTalvator so the current language is used when
    /// that line plays.
    /// </summary>
    void GenerateText()
    {
        // Each case sets only introduccion, final1x1 and dialogoTalvator.
        switch (lang.LangIndex)
        {
            case 0: //Espanol
                introduccion = "Hey, necesito hablar contigo, encuentrame en el restaurante asiatico despues del trabajo";
                final1x1 = "Ahora no, en el restaurante asiatico";
                dialogoTalvator = "¿Restaurante Asiatico? Me pregunto que querra ese hombre";
                break;

            case 1: //English
                introduccion = "Hey, I need to talk to you, meet me at the Asian restaurant after work";
                final1x1 = "Not now, in the Asian restaurant";
                dialogoTalvator = "Asian restaurant? I wonder what that man wants";
                break;

            case 2: //Portugues
                introduccion = "Ei, preciso falar com você, me encontre no restaurante asiático depois do trabalho";
                final1x1 = "Agora não, no restaurante asiático";
                dialogoTalvator = "Restaurante asiático? Me pergunto o que esse homem quer";
                break;

            case 3: //Italiano
                introduccion = "Ehi, ho bisogno di parlarti, ci vediamo al ristorante asiatico dopo il lavoro";
                final1x1 = "Non ora, nel ristorante asiatico";
                dialogoTalvator = "Ristorante asiatico? Chissà cosa vuole quell'uomo";
                break;

            case 4: //Frances
                introduccion = "Hé, j'ai besoin de te parler, retrouve-moi au restaurant asiatique après le travail";
                final1x1 = "Pas maintenant, dans le restaurant asiatique";
                dialogoTalvator = "Restaurant asiatique ? Je me demande ce que veut cet homme";
                break;

            case 5: //Aleman
                introduccion = "Hey, ich muss mit dir reden, wir treffen uns nach der Arbeit im asiatischen Restaurant";
                final1x1 = "Nicht jetzt, im asiatischen Restaurant";
                dialogoTalvator = "Asiatisches Restaurant? Ich frage mich, was dieser Mann will";
                break;

            case 6: //Ruso
                introduccion = "Эй, мне нужно поговорить с тобой, встретимся в азиатском ресторане после работы";
                final1x1 = "Не сейчас, в азиатском ресторане";
                dialogoTalvator = "Азиатский ресторан? Интересно, чего хочет этот человек";
                break;

            case 7: //Chino
                introduccion = "嘿，我需要和你谈谈，下班后在亚洲餐厅见我";
                final1x1 = "不是现在，在亚洲餐厅";
                dialogoTalvator = "亚洲餐厅？我想知道那个人想要什么";
                break;

            case 8: //Japones
                introduccion = "ねえ、話したいことがあるの。仕事の後、アジア料理レストランで会いましょう。";
                final1x1 = "今はだめです、アジア料理レストランで";
                dialogoTalvator = "アジア料理のレストラン？ あの人は何を望んでいるのでしょうね";
                break;

            case 9: //Coreano
                introduccion = "이봐, 얘기 좀 해야겠어. 퇴근 후에 아시안 레스토랑에서 만나자.";
                final1x1 = "지금은 아시안 레스토랑에서";
                dialogoTalvator = "아시안 레스토랑? 저 남자가 원하는 게 뭔지 궁금해";
                break;
        }
    }

    void SetCooldownTime(string texto)
    {
        // Lengths under 30 give 2 seconds, 30 to 49 give 3, 50 to 89 give 4, and 90 or more give
        // 5. For example, "Not now, in the Asian restaurant" has 32 characters and gets 3 seconds.
        // Length counts UTF-16 characters, so the 20-character Chinese introduction gets only 2.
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
