/*
 * Runs a two-level branching conversation with one NPC. The player clicks to start it, picks one
 * of two replies, then one of two follow-ups, and then control is handed back. StartInteraction
 * turns the player and camera, frees the cursor, and saves the NPC's rotation and clip. It can
 * also turn the NPC's body or head. Introduccion fills every line of text for the current language
 * and offers the first pair of choices, each wired to Dialogo1 or Dialogo2, which offer the next
 * pair. The four leaf methods store a closing line, mark the talk finished and schedule Liberar,
 * which undoes the setup; after that a click only repeats the closing line.
 */
using RootMotion.FinalIK;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class NPC2Dials101 : MonoBehaviour
{
    /// <summary>
    /// Only LangIndex values 0 to 9 match a case in GenerateText; any other index leaves the text
    /// fields as they were.
    /// </summary>
    public LangController lang;

    public MasterPlayer master;
    public InputManager input;

    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// Both are fetched from this GameObject in Start; the head coroutines drive lookik's solver
    /// weight, and anim gets Idle1, the Talk parameter and the saved clip.
    /// </summary>
    LookAtIK lookik;
    Animator anim;

    /// <summary>
    /// Gate for Interaction: cleared in StartInteraction for the whole conversation and set again
    /// by PuedeInteractuar, two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by the four leaf dialog methods; once true, a click replays finalDialogo instead of
    /// restarting the tree, and nothing in this class sets it back to false.
    /// </summary>
    public bool interaccionFinalizada;

    /// <summary>
    /// animarCuerpo controls the body turn, Idle1, the talk gestures and the later restore of
    /// rotation and clip; animarCabeza controls the LookAtIK head turn and its fade-out.
    /// </summary>
    public bool animarCuerpo;
    public bool animarCabeza;

    /// <summary>
    /// Passed unchanged with every line sent to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Captured in StartInteraction before any coroutine turns the NPC, and read back in Liberar.
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;

    /// <summary>
    /// Copied from one of the final fields by whichever leaf dialog ran, and shown on later clicks.
    /// </summary>
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Seconds the choice buttons stay disabled, or seconds until Liberar on a leaf;
    /// SetCooldownTime overwrites it right before each Invoke reads it.
    /// </summary>
    float cooldownTime;

    /// <summary>
    /// Filled only by GenerateText. respuestaN labels a button, dialogoN is the NPC's answer to
    /// that button, and finalNxM is the line replayed after the leaf NxM.
    /// </summary>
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

    private void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Looks at the flags and input.clickOnce, with three outcomes: a red crosshair with a click
    /// starting the talk, a red crosshair with a click replaying finalDialogo, or NoInteraccion
    /// while puedeInteractuar is false.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar == true)
        {
            if (interaccionFinalizada == false)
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
                    // Only shows the text; the player, cursor and NPC pose are left as they are.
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

        //Apartado para activar el cursor y desactivar la camara
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Transform.Find returns null if this bone path is missing from the rig, and that null
        // would be passed to both calls.
        Transform obj = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        master.GirarCuerpo(obj, 2);
        master.GirarCamara(obj, 2);

        originalRotation = gameObject.transform.rotation;
        // Reads layer 0. info[0] needs a clip playing on that layer; an empty array throws here,
        // before puedeInteractuar is cleared.
        AnimatorClipInfo[] info = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = info[0].clip.name;

        if (animarCuerpo == true)
        {
            // Turns the NPC toward the player's position as it is at this moment; the coroutine
            // takes about half a second at speed 2.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }
        if (animarCabeza == true)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        // Cleared here so that further calls to Interaction show NoInteraccion and cannot start a
        // second conversation on top of this one.
        puedeInteractuar = false;
        Introduccion();
    }

    /// <summary>
    /// Root of the tree. GenerateText runs here and nowhere else, so a language change is picked up
    /// at the start of each conversation, and every Dialogo method depends on this having run
    /// first.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // Wires the two buttons to Dialogo1 and Dialogo2 and labels them. The buttons are then
        // disabled and re-enabled by name after cooldownTime, so the player has time to read
        // before answering.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Second level after the first answer: shows dialogo1 and offers the pair leading to
    /// Dialogo1x1 or Dialogo1x2, with the same read delay as Introduccion.
    /// </summary>
    public void Dialogo1()
    {        
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf of the tree. It clears the choices and schedules Liberar for after the read time. It
    /// then sets the replay line and the finished flag, so a later click goes down the replay path
    /// in Interaction.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf: same steps as Dialogo1x1, storing final1x2 as the replay line.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Second level after the second answer: shows dialogo2 and offers the pair leading to
    /// Dialogo2x1 or Dialogo2x2.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        

        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf: same steps as Dialogo1x1, storing final2x1 as the replay line.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf: same steps as Dialogo1x1, storing final2x2 as the replay line.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Undoes StartInteraction once a leaf's text has had its read time. It locks the cursor again,
    /// gives movement and camera control back and, depending on the flags, restores the NPC's pose.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;

        //Apartado para desactivar el cursor y activar la camara
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        master.move.canMove = true;
        master.mouse.CamActive = true;

        if(animarCuerpo == true)
        {
            StartCoroutine(RegresarRotacion(originalRotation));
            // anim.Play looks up a state by name, so this brings back the earlier state only where
            // that state carries the same name as its clip.
            anim.Play(originalAnimation);
        }

        if (animarCabeza == true)
        {
            StartCoroutine(LiberarCabeza());      
        }

        // puedeInteractuar stays false for two more seconds, so Interaction keeps showing
        // NoInteraccion until PuedeInteractuar runs.
        Invoke("PuedeInteractuar", 2);
    }
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Random.Range with int bounds excludes the maximum, so numeroaleatorio is 1 to 6 and one case
    /// always matches. For example, a roll of 4 sets Talk to 4, and ResetAnimacion puts it back to
    /// 0 after 1.5 s. A second call within 1.5 s leaves the first reset pending, so that gesture
    /// can be cut short.
    /// </summary>
    public void HablarAnimacion()
    {
        int numeroaleatorio = Random.Range(1, 7);

        switch (numeroaleatorio)
        {
            case 1:
                anim.SetInteger("Talk", numeroaleatorio);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", numeroaleatorio);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", numeroaleatorio);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", numeroaleatorio);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", numeroaleatorio);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", numeroaleatorio);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the head IK weight by 2 per second; from a weight near 1 this takes about half a
    /// second. The target is left in place with almost no weight.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }

    /// <summary>
    /// Moves a look point from the child "Frente" toward the target, and i rises by tiempo per
    /// second. For example, at 0.02 s per frame and tiempo 2, i grows 0.04 a frame and the turn
    /// ends after 25 frames. Frente is read once, so the start point stays fixed while the body
    /// turns.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The target's height is replaced by the NPC's own height, so LookAt only yaws the body
        // and never tilts it.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        while (i < 0.9999)
        {
            // The loop exits before i reaches 1, so the last LookAt aims just short of the target
            // point.
            gameObject.transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Points the LookAtIK solver at the given transform and raises its weight from 0 over 1/tiempo
    /// seconds. The last value written is below 0.9999, so the weight ends just under full.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;

        lookik.solver.target = direccion;

        while (i < 0.9999)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Each frame lerps from the current rotation rather than the start rotation, with a growing
    /// factor, so the turn speeds up as it goes. i rises 0.5 per second, so the restore takes about
    /// two seconds.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;

        while (i < 0.9999)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);

            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Picks the text for lang.LangIndex, and each of cases 0 to 9 assigns all seventeen text
    /// fields. Wait times come from the character count, so the same line can get a different read
    /// time in another language.
    /// </summary>
    void GenerateText()
    {        
        switch (lang.LangIndex)
        {
            case 0:

                introduccion = "Hey muchacha, ¿Trabajas en el supermercado? ¿Cuanto te estan pagando?";
                respuesta1 = "50 Reales por jornada";
                respuesta2 = "No tengo por que decirte";

                dialogo1 = "¿50 Reales? ¿Por Jornada? Eso es mucho dinero, a mi me estaban ofreciendo por auxiliar de mecanico 15 Reales";

                respuesta1x1 = "Tengo suerte";
                dialogo1x1 = "Demasiada suerte diria yo... Ten cuidado alli en ese negocio, no mucha gente paga 50 Reales hoy en dia";
                // The final lines are never passed to SetCooldownTime, since Interaction replays
                // them with no read delay.
                final1x1 = "Ten cuidado con los degenerados";
                
                respuesta1x2 = "Que extraño";
                dialogo1x2 = "Bastante extraño... Ten cuidado alli en ese negocio, no mucha gente paga 50 Reales hoy en dia";
                final1x2 = "Ten cuidado con los degenerados";

                dialogo2 = "No tienes por que decirme, pero ese supermercado paga bastante... a mi me estaban ofreciendo por auxiliar de mecanico 15 Reales";

                respuesta2x1 = "Me pagan 50 Reales por Jornada";
                dialogo2x1 = "¿50 Reales? Eso es mucho dinero... Ten cuidado alli en ese negocio, no mucha gente paga 50 Reales hoy en dia";
                final2x1 = "Ten cuidado con los degenerados";
                
                respuesta2x2 = "Es poco dinero";
                dialogo2x2 = "Bastante, pero que se le va a hacer... Quiza algun dia me vaya de este basurero";
                final2x2 = "Ten cuidado con los degenerados";

                break;

            case 1:

                introduccion = "Hey girl, do you work in the supermarket? How much are they paying you?";
                respuesta1 = "50 Reais per day";
                respuesta2 = "I don't have to tell you";

                dialogo1 = "50 Reales? Per day? That's a lot of money, they were offering me 15 Reales as a mechanic's assistant";

                respuesta1x1 = "I'm lucky";
                dialogo1x1 = "Too lucky I would say... Be careful there in that business, not many people pay 50 Reales nowadays";
                final1x1 = "Beware of degenerates";

                respuesta1x2 = "How strange";
                dialogo1x2 = "Pretty strange... Be careful there in that business, not many people pay 50 Reais nowadays";
                final1x2 = "Beware of degenerates";

                dialogo2 = "You don't have to tell me, but that supermarket pays a lot... they were offering me 15 Reales as a mechanic's assistant";

                respuesta2x1 = "They pay me 50 Reales per day";
                dialogo2x1 = "50 Reales? That's a lot of money... Be careful there in that business, not many people pay 50 Reales nowadays";
                final2x1 = "Beware of degenerates";

                respuesta2x2 = "That's little money";
                dialogo2x2 = "Enough, but what can you do... Maybe one day I'll leave this dump";
                final2x2 = "Beware of degenerates";

                break;

            case 2:

                introduccion = "Ei garota, você trabalha no supermercado? Quanto eles estão te pagando?";
                respuesta1 = "50 reais por dia";
                respuesta2 = "Não preciso te dizer";

                dialogo1 = "50 reais? Por dia? É muito dinheiro, estavam me oferecendo 15 reais como ajudante de mecânico";

                respuesta1x1 = "Tenho sorte";
                dialogo1x1 = "Que sorte eu diria... Cuidado aí nesse negócio, não tem muita gente que pague 50 reais hoje em dia";
                final1x1 = "Cuidado com os degenerados";

                respuesta1x2 = "Que estranho";
                dialogo1x2 = "Bem estranho... Cuidado aí nesse negócio, não tem muita gente que pague 50 reais hoje em dia";
                final1x2 = "Cuidado com os degenerados";

                dialogo2 = "Não precisa me dizer, mas aquele supermercado paga muito... estavam me oferecendo 15 reais como ajudante de mecânico";

                respuesta2x1 = "Eles me pagam 50 reais por dia";
                dialogo2x1 = "50 Reais? É muito dinheiro... Cuidado aí nesse negócio, hoje em dia não tem muita gente que paga 50 Reais";
                final2x1 = "Cuidado com os degenerados";

                respuesta2x2 = "Isso é pouco dinheiro";
                dialogo2x2 = "Chega, mas o que você pode fazer... Talvez um dia eu saia desse lixão";
                final2x2 = "Cuidado com os degenerados";

                break;

            case 3:

                introduccion = "Ehi ragazza, lavori al supermercato? Quanto ti pagano?";
                respuesta1 = "50 Reais al giorno";
                respuesta2 = "Non devo dirtelo";

                dialogo1 = "50 Reales? Al giorno? Sono tanti soldi, mi offrivano 15 Reales come aiuto meccanico";

                respuesta1x1 = "Sono fortunato";
                dialogo1x1 = "Troppo fortunato direi... Attento lì in quell'affare, non molte persone pagano 50 Reales al giorno d'oggi";
                final1x1 = "Attenti ai degenerati";

                respuesta1x2 = "Che strano";
                dialogo1x2 = "Abbastanza strano... Stai attento lì in quell'affare, non molte persone pagano 50 Reais al giorno d'oggi";
                final1x2 = "Attenti ai degenerati";

                dialogo2 = "Non devi dirmelo, ma quel supermercato paga molto... mi offrivano 15 Reales come aiuto meccanico";

                respuesta2x1 = "Mi pagano 50 Reales al giorno";
                dialogo2x1 = "50 Reales? Sono un sacco di soldi... Attento lì in quell'affare, non molte persone oggi pagano 50 Reales";
                final2x1 = "Attenti ai degenerati";

                respuesta2x2 = "Sono pochi soldi";
                dialogo2x2 = "Basta, ma che ci vuoi fare... Forse un giorno lascerò questa discarica";
                final2x2 = "Attenti ai degenerati";

                break;
            case 4:

                introduccion = "Hé ma fille, tu travailles au supermarché\u00A0? Combien te payent-ils\u00A0?";
                respuesta1 = "50 Reais par jour";
                respuesta2 = "Je n'ai pas à vous le dire";

                dialogo1 = "50 Reales ? Par jour ? C'est beaucoup d'argent, ils m'offraient 15 Reales comme assistant mécanicien";

                respuesta1x1 = "j'ai de la chance";
                dialogo1x1 = "Trop chanceux je dirais... Faites attention dans ce business, peu de gens paient 50 Reales de nos jours";
                final1x1 = "Attention aux dégénérés";

                respuesta1x2 = "Comme c'est étrange";
                dialogo1x2 = "Assez étrange... Faites attention dans ce business, peu de gens paient 50 Reais de nos jours";
                final1x2 = "Attention aux dégénérés";

                dialogo2 = "Tu n'as pas besoin de me le dire, mais ce supermarché paie cher... ils m'offraient 15 Reales comme aide-mécanicien";

                respuesta2x1 = "Ils me paient 50 Reales par jour";
                dialogo2x1 = "50 Reales\u00A0? C'est beaucoup d'argent... Attention dans ce business, peu de gens paient 50 Reales de nos jours";
                final2x1 = "Attention aux dégénérés";

                respuesta2x2 = "C'est peu d'argent";
                dialogo2x2 = "Assez, mais qu'est-ce que tu peux faire... Peut-être qu'un jour je quitterai ce taudis";
                final2x2 = "Attention aux dégénérés";

                break;
            case 5:

                introduccion = "Hey Mädchen, arbeitest du im Supermarkt? Wie viel bezahlen sie dir?";
                respuesta1 = "50 Reais pro Tag";
                respuesta2 = "Das muss ich dir nicht sagen";

                dialogo1 = "50 Reales? Pro Tag? Das ist viel Geld, sie boten mir 15 Reales als Mechanikerassistenten an";

                respuesta1x1 = "Ich habe Glück";
                dialogo1x1 = "Zu viel Glück würde ich sagen... Seien Sie in diesem Geschäft vorsichtig, heutzutage zahlen nicht mehr viele Leute 50 Reales";
                final1x1 = "Vorsicht vor Entarteten";

                respuesta1x2 = "Wie seltsam";
                dialogo1x2 = "Ziemlich seltsam... Seien Sie in diesem Geschäft vorsichtig, heutzutage zahlen nicht mehr viele Leute 50 Reais";
                final1x2 = "Vorsicht vor Entarteten";

                dialogo2 = "Du musst es mir nicht sagen, aber dieser Supermarkt zahlt viel ... sie boten mir 15 Reales als Mechanikerassistent an";

                respuesta2x1 = "Sie zahlen mir 50 Reales pro Tag";
                dialogo2x1 = "50 Reales? Das ist viel Geld... Seien Sie in diesem Geschäft vorsichtig, heutzutage zahlen nicht mehr viele Leute 50 Reales";
                final2x1 = "Vorsicht vor Entarteten";

                respuesta2x2 = "Das ist wenig Geld";
                dialogo2x2 = "Genug, aber was können Sie tun ... Vielleicht werde ich eines Tages diese Müllkippe verlassen";
                final2x2 = "Vorsicht vor Entarteten";

                break;
            case 6:

                introduccion = "Эй, девочка, ты работаешь в супермаркете? Сколько тебе платят?";
                respuesta1 = "50 реалов в день";
                respuesta2 = "Мне не нужно вам говорить";

                dialogo1 = "50 реалов? В день? Это большие деньги, они предлагали мне 15 реалов как помощнику механика";

                respuesta1x1 = "Мне повезло";
                dialogo1x1 = "Слишком повезло, я бы сказал... Будьте осторожны в этом бизнесе, сейчас мало кто платит 50 реалов";
                final1x1 = "Остерегайтесь дегенератов";

                respuesta1x2 = "Как странно";
                dialogo1x2 = "Довольно странно... Будьте осторожны в этом бизнесе, сейчас мало кто платит 50 реалов";
                final1x2 = "Остерегайтесь дегенератов";

                dialogo2 = "Вы не обязаны мне говорить, но в этом супермаркете много платят... мне предлагали 15 реалов как помощнику механика";

                respuesta2x1 = "Мне платят 50 реалов в день";
                dialogo2x1 = "50 реалов? Это большие деньги... Будьте осторожны в этом бизнесе, сейчас мало кто платит 50 реалов";
                final2x1 = "Остерегайтесь дегенератов";

                respuesta2x2 = "Это небольшие деньги";
                dialogo2x2 = "Хватит, но что поделаешь... Может быть, когда-нибудь я покину эту свалку";
                final2x2 = "Остерегайтесь дегенератов";

                break;
            case 7:

                introduccion = "嘿女孩，你在超市工作吗？他们付给你多少钱？";
                respuesta1 = "每天 50 雷亚尔";
                respuesta2 = "我不必告诉你";

                dialogo1 = "50 雷亚尔？每天？那是很多钱，他们给我 15 雷亚尔作为机械师助理";

                respuesta1x1 = "我很幸运";
                dialogo1x1 = "我想说太幸运了...做这行要小心，现在没有多少人支付 50 雷亚尔";
                final1x1 = "谨防堕落";

                respuesta1x2 = "真奇怪";
                dialogo1x2 = "很奇怪...做这行要小心，现在没有多少人支付 50 雷亚尔";
                final1x2 = "谨防堕落";

                dialogo2 = "你不必告诉我，但是那家超市的工资很高...他们给我 15 雷亚尔作为机械师助理";

                respuesta2x1 = "他们每天付给我 50 雷亚尔";
                dialogo2x1 = "50 雷亚尔？那是很多钱...做生意要小心，现在没有多少人支付 50 雷亚尔";
                final2x1 = "谨防堕落";

                respuesta2x2 = "钱不多";
                dialogo2x2 = "够了，但是你能做什么......也许有一天我会离开这个垃圾场";
                final2x2 = "谨防堕落";

                break;
            case 8:

                introduccion = "ねえ、女の子、あなたはスーパーマーケットで働いていますか？スーパーマーケットはあなたにいくら払っていますか？";
                respuesta1 = "1 日あたり 50 レアル";
                respuesta2 = "言う必要はありません";

                dialogo1 = "50 レアル? 1 日あたり? それは大金です。整備士のアシスタントとして 15 レアルを提供してくれました。";

                respuesta1x1 = "私は幸運です";
                dialogo1x1 = "幸運すぎると思います...そのビジネスでは気をつけてください。最近では 50 レアルを支払う人は多くありません。";
                final1x1 = "退化者に注意してください";

                respuesta1x2 = "なんと奇妙なことでしょう";
                dialogo1x2 = "かなり奇妙です...そのビジネスでは気をつけてください。最近では 50 レアルを支払う人は多くありません。";
                final1x2 = "退化者に注意してください";

                dialogo2 = "言わなくても構いませんが、そのスーパーマーケットは給料が高いです...整備士のアシスタントとして私に 15 レアルを提供してくれました。";

                respuesta2x1 = "彼らは私に 1 日あたり 50 レアルを支払います";
                dialogo2x1 = "50 レアル? それは大金です...その業界では気をつけてください。最近では 50 レアルを支払う人は多くありません。";
                final2x1 = "退化者に注意してください";

                respuesta2x2 = "それは少額です";
                dialogo2x2 = "もう十分ですが、何ができるでしょうか...おそらくいつかこのダンプを残すつもりです";
                final2x2 = "退化者に注意してください";

                break;
            case 9:

                introduccion = "Hey girl, 당신은 슈퍼마켓에서 일합니까? 그들이 당신에게 얼마를 지불하고 있습니까?";
                respuesta1 = "하루에 50레알";
                respuesta2 = "말할 필요가 없습니다";

                dialogo1 = "50 Reales? 하루에? 그것은 많은 돈입니다. 그들은 정비사의 조수로서 15 Reales를 제공했습니다.";

                respuesta1x1 = "나는 운이 좋다";
                dialogo1x1 = "너무 운이 좋다면... 조심하세요. 요즘에는 50레알을 지불하는 사람이 많지 않습니다.";
                final1x1 = "퇴화 주의";

                respuesta1x2 = "얼마나 이상한지";
                dialogo1x2 = "매우 이상합니다... 그 사업에서 조심하십시오. 요즘에는 50헤알을 지불하는 사람이 많지 않습니다.";
                final1x2 = "퇴화 주의";

                dialogo2 = "말할 필요는 없지만 그 슈퍼마켓은 돈을 많이 줍니다... 그들은 기계공 조수로 15 Reales를 제공했습니다";

                respuesta2x1 = "그들은 하루에 50 Reales를 지불합니다.";
                dialogo2x1 = "50 Reales? 그것은 많은 돈입니다... 그 사업에서 조심하십시오. 요즘 많은 사람들이 50 Reales를 지불하지 않습니다.";
                final2x1 = "퇴화 주의";

                respuesta2x2 = "돈이 적습니다.";
                dialogo2x2 = "충분하지만 어떻게 할 수 있습니까... 언젠가는 이 덤프를 떠날 것입니다.";
                final2x2 = "퇴화 주의";

                break;
        }
    }

    /// <summary>
    /// Maps string.Length, in UTF-16 units, to whole seconds: under 30 gives 2, 30 to 49 gives 3,
    /// 50 to 89 gives 4, and 90 or more gives 5. The ranges do not overlap and cover every length,
    /// so an empty string gets 2. For example, the English introduction has 71 characters and gets
    /// 4 seconds. A null text throws at texto.Length.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if(texto.Length < 30)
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
