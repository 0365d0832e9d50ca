using System;
using System.Collections;
using RootMotion.FinalIK;
using UnityEngine;
using UnityEngine.Events;

// Token: 0x0200003F RID: 63
public class Feria1DialScript : MonoBehaviour
{
    private void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    public void Interaction()
    {
        // Same flow as the other dialogue NPC, except the crosshair info text is not cleared here.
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

    // Token: 0x06000196 RID: 406 RVA: 0x0000A81C File Offset: 0x00008A1C
    public void StartInteraction()
    {
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        Transform thishead = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(thishead, 2f);
        master.GirarCamara(thishead, 2f);
        originalRotation = gameObject.transform.rotation;
        AnimatorClipInfo[] array = anim.GetCurrentAnimatorClipInfo(0);
        // Reads layer 0's first playing clip; this indexes into an empty array if no clip is
        // playing on that layer, and the result is what Liberar plays again.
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
        puedeInteractuar = false;
        Introduccion();
    }

    // Token: 0x06000197 RID: 407 RVA: 0x0000A8F0 File Offset: 0x00008AF0
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // The cooldown must be computed from the same text just shown, so it is set after
        // GenerateText.
        SetCooldownTime(introduccion);
        decisiones.Nuevas2Decisiones(new UnityAction(Dialogo1), new UnityAction(Dialogo2), respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    public void Dialogo1()
    {
        // The price of 3 is fixed here and also appears in every respuesta1 label; changing one
        // without the others makes the shown price disagree with the charge.
        if (dinero.Dinero >= 3)
        {
            decisiones.DeshabilitarBotones();
            gameObject.GetComponent<AudioSource>().Play();
            // Money is taken before the fade so repeated clicks during the three-second delay
            // cannot buy twice; the buttons are also disabled first for the same reason.
            dinero.NuevoDinero(-3);
            // The item spawns while the screen is black; SpawnearProducto starts the fade back and
            // then calls Liberar, so the purchase path releases the player only from there.
            Invoke("SpawnearProducto", 3f);
            black.BlackState = 1;
            black.Correr();
        }
        else
        {
            // On insufficient funds there is no fade, and the player is released straight away
            // through DialogoNoDinero.
            master.ActivarCamaraMovimiento();
            DialogoNoDinero();
        }
    }

    public void Dialogo2()
    {
        master.ActivarCamaraMovimiento();
        decisiones.DeshabilitarBotones();
        Liberar();
    }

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
        Invoke("PuedeInteractuar", 2f);
    }



    public void SpawnearProducto()
    {
        // Producto must carry an ObjetoScript or GetComponent returns null and the assignments
        // below fail; the spawn takes ComidaTarget's pose.
        ObjetoScript script = Instantiate(Producto, ComidaTarget.transform.position, ComidaTarget.transform.rotation).GetComponent<ObjetoScript>();
        // The new instance gets the references that scene objects would otherwise have assigned in
        // the inspector.
        script.lang = lang;
        script.input = input;
        script.master = master;
        black.BlackState = 2;
        black.Correr();
        // The one-second delay gives the fade-in time before control returns to the player.
        Invoke("Liberar", 1f);
    }

    public void DialogoNoDinero()
    {
        // GenerateText is run again so NoDinero follows the current language even if it changed
        // since the introduction.
        GenerateText();
        // The refusal line is always shown in white, not the NPC's HEXColor, since the player
        // speaks it.
        dialogScript.NewDialog(NoDinero, "#FFFFFF");
        decisiones.DeshabilitarBotones();
        Liberar();
    }

    // Token: 0x06000198 RID: 408 RVA: 0x0000A958 File Offset: 0x00008B58
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    // Token: 0x06000199 RID: 409 RVA: 0x0000A964 File Offset: 0x00008B64
    public void HablarAnimacion()
    {
        // Range with ints excludes 7, so only talk gestures 1 to 6 are picked.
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

    // Token: 0x0600019A RID: 410 RVA: 0x0000A14A File Offset: 0x0000834A
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    // Token: 0x0600019B RID: 411 RVA: 0x0000A157 File Offset: 0x00008357
    private IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
        yield break;
    }

    // Token: 0x0600019C RID: 412 RVA: 0x0000A166 File Offset: 0x00008366
    private IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0f;
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        // With tiempo 2 the turn takes about half a second and may stop just short of facing the
        // player.
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
        yield break;
    }

    // Token: 0x0600019D RID: 413 RVA: 0x0000A183 File Offset: 0x00008383
    private IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0f;
        lookik.solver.target = direccion; 
        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
        yield break;
    }

    // Token: 0x0600019E RID: 414 RVA: 0x0000A193 File Offset: 0x00008393
    private IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0f;
        while (i < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            // Lerping from the current rotation with a rising i eases out over about two seconds,
            // the same delay before interaction is allowed again.
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
        yield break;
    }

    // Token: 0x0600019F RID: 415 RVA: 0x000A9DA8 File Offset: 0x00007FA8
    private void GenerateText()
    {
        switch (lang.LangIndex)
        {
            // An index outside 0 to 9 leaves the strings unchanged, and NoDinero may stay null.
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

    // Token: 0x060001A0 RID: 416 RVA: 0x0000A570 File Offset: 0x00008770
    private void SetCooldownTime(string texto)
    {
        // Under 30 characters gives 2 s, 30 to 49 gives 3 s, 50 to 89 gives 4 s, 90 or more gives
        // 5 s; e.g. a 39-character greeting gives 3 s.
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

    // Token: 0x04000232 RID: 562
    public LangController lang;

    // Token: 0x04000233 RID: 563
    public MasterPlayer master;

    // Token: 0x04000234 RID: 564
    public InputManager input;

    // Token: 0x04000235 RID: 565
    public DialogoScript dialogScript;

    // Token: 0x04000236 RID: 566
    public BotonesDecisionesScript decisiones;

    // Token: 0x04000237 RID: 567
    public BlackscreenScript black;

    // Token: 0x04000239 RID: 569
    private LookAtIK lookik;

    // Token: 0x0400023A RID: 570
    private Animator anim;

    // Token: 0x0400023B RID: 571
    public bool puedeInteractuar;

    // Token: 0x0400023C RID: 572
    public bool interaccionFinalizada;

    // Token: 0x0400023D RID: 573
    public bool animarCuerpo;

    // Token: 0x0400023E RID: 574
    public bool animarCabeza;

    // Token: 0x0400023F RID: 575
    public string HEXColor;

    // Token: 0x04000240 RID: 576
    [HideInInspector]
    public Quaternion originalRotation;

    // Token: 0x04000241 RID: 577
    [HideInInspector]
    public string originalAnimation;

    // Token: 0x04000242 RID: 578
    [HideInInspector]
    public string finalDialogo;

    public Transform ComidaTarget;


    // Token: 0x04000245 RID: 581
    private float cooldownTime;

    // Token: 0x04000246 RID: 582
    private string introduccion;

    // Token: 0x04000247 RID: 583
    private string respuesta1;

    // Token: 0x04000248 RID: 584
    private string respuesta2;

    private string NoDinero;

    /// <summary>
    /// dinero.Dinero is the balance checked against the price of 3 and reduced through NuevoDinero.
    /// </summary>
    public UIDineroScript dinero;

    public GameObject Producto;

}
