/*
 * Runs a branching, two-level conversation with a non-player character, shown in one of ten
 * languages. A click during Interaction calls StartInteraction, which freezes the player, saves
 * the NPC's rotation and clip, turns the NPC's body and head toward the player and shows the
 * introduction. Each choice button then calls the next Dialogo method, which shows the NPC's reply
 * and either offers two new choices or, in the four ending methods, clears the buttons, schedules
 * Liberar, stores a closing line and marks the talk as finished. After that, clicks only repeat
 * the closing line. The delay before buttons become clickable, and before the player is released,
 * comes from SetCooldownTime and grows with the length of the line just shown.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;

public class NPC2Dials47 : MonoBehaviour
{
    /// <summary>
    /// Read only in GenerateText, where its LangIndex picks which language block fills the dialogue
    /// fields.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Player object: its Interactuando flag is set on start and cleared in Liberar, it is turned
    /// toward the NPC, its movement and camera are re-enabled on release, and its cabezaTalvator is
    /// the head-look target.
    /// </summary>
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    /// <summary>
    /// Choice-button panel. Each step passes it two callbacks and two labels, disables its buttons,
    /// and schedules ActivarBotones on it by name, so a method with that exact name must exist on
    /// that component.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Cached in Start. GirarCabeza ramps its solver weight up and LiberarCabeza fades it back
    /// down.
    /// </summary>
    private LookAtIK lookik;
    private Animator anim;
    /// <summary>
    /// Gates Interaction. It is cleared when a conversation starts and is set again only by
    /// PuedeInteractuar, two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by each of the four ending methods. Once it is true, a click shows finalDialogo instead
    /// of starting the tree again; nothing in this class clears it.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// When true, the NPC turns its body, plays Idle1 and random talk gestures, and is turned back
    /// and given its saved clip again on release.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true, the LookAt IK weight fades in toward the player's head at the start and fades out
    /// on release.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged with every line to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;
    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Seconds set by SetCooldownTime from the last line shown, and read right after by the Invoke
    /// calls. It is always 2, 3, 4 or 5 once set.
    /// </summary>
    private float cooldownTime;
    /// <summary>
    /// Dialogue texts filled by GenerateText. The respuesta fields are button labels, the dialogo
    /// fields are the NPC's lines, and the final fields are closing lines repeated after the talk
    /// ends. The suffix gives the path: dialogo1x2 is the reply shown after choice 1 and then
    /// choice 2.
    /// </summary>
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
    /// Caches the IK and Animator components from this same object. Both must be present, because
    /// the animation and head-look code uses them without checks.
    /// </summary>
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }
    /// <summary>
    /// Each call sets the crosshair and reacts to a single click. While interaction is allowed, the
    /// crosshair is red and a click either starts the tree or, once the talk has ended, repeats
    /// finalDialogo. While puedeInteractuar is false, which covers the whole conversation and the
    /// two-second wait after release, only the default crosshair is shown.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            if (!interaccionFinalizada)
            {
                master.ray.CrosshairRojo();//crosshair rojo
                if (input.clickOnce)
                {
                    StartInteraction();//Da un click con el mouse y empieza la interaccion
                }
            }
            else
            {
                master.ray.CrosshairRojo();//crosshair rojo
                if (input.clickOnce)
                {
                    // After the talk has ended, no buttons are created and the player is not
                    // locked; only the closing line is shown again.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
            
        }
        else
        {
            master.ray.NoInteraccion();//crosshair por defecto
        }
    }
    
    /// <summary>
    /// The player is locked and the cursor freed first so the choice buttons can be clicked. The
    /// NPC's current state is then saved, the turning animations are started, and the introduction
    /// is shown.
    /// </summary>
    public void StartInteraction()
    {
        //que el player no se mueva
        master.Interactuando = true;
        //hacer visible el cursor
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        //cabeza
        Transform cabeza = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        //que el player vea a la cabeza del npc
        master.GirarCuerpo(cabeza, 2);
        //gira la cabeza del player hacia el npc
        master.GirarCamara(cabeza, 2f);
        //almacenar datos para cuando se libere el player
        originalRotation = gameObject.transform.rotation;
        // This must run before Idle1 is played below, otherwise Liberar would restore Idle1.
        // Indexing element 0 needs a clip to be playing on layer 0.
        AnimatorClipInfo[] mCurrentClipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = mCurrentClipInfo[0].clip.name;

        //animaciones
        //voltear al NPC a donde esta el player
        if (animarCuerpo)
        {
            // The body turn and the head look run as coroutines over the following frames, while
            // the introduction is already on screen.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }

        //girar cabeza del npc hacia el player
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }
        
        //que el player ya no pueda interactuar con el npc
        puedeInteractuar = false;

        // puedeInteractuar is cleared above, before this call, so later Interaction calls show the
        // default crosshair and a click cannot restart the tree mid-conversation.
        Introduccion();
    }
    /// <summary>
    /// Texts are regenerated each time a conversation starts, so a language change between
    /// conversations takes effect. The buttons wired here lead to Dialogo1 or Dialogo2.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // This must run before the Invoke below, which reads cooldownTime. Example: a
        // 120-character introduction gives 5 s before the buttons become clickable.
        SetCooldownTime(introduccion);
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // The new buttons are disabled right away and re-enabled by name after cooldownTime, so
        // the player has time to read the line before choosing.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones",cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }
    #region Dialogo 1
    /// <summary>
    /// Middle step of branch 1. It follows the same pattern as Introduccion and wires Dialogo1x1
    /// and Dialogo1x2 to the new buttons.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Ending for choice 1 followed by choice 1. Unlike the middle steps, it removes the buttons
    /// and schedules Liberar on this component after the line's cooldown, instead of re-enabling
    /// buttons.
    /// </summary>
    public void Dialogo1x1() 
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();//eliminar los botones de decisiones
        Invoke("Liberar", cooldownTime);//liberar player
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        // Stored so Interaction can repeat it. The flag set next switches Interaction into that
        // repeat mode.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Ending for choice 1 followed by choice 2. It takes the same steps as Dialogo1x1 with its own
    /// reply and closing line.
    /// </summary>
    public void Dialogo1x2() 
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();//eliminar los botones de decisiones
        Invoke("Liberar", cooldownTime);//liberar player
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }
    #endregion
    #region Dialogo 2
    /// <summary>
    /// Middle step of branch 2. It wires Dialogo2x1 and Dialogo2x2 to the new buttons after the
    /// reply's cooldown.
    /// </summary>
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
    /// <summary>
    /// Ending for choice 2 followed by choice 1. It follows the same release and finish sequence as
    /// the other endings.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();//eliminar los botones de decisiones
        Invoke("Liberar", cooldownTime);//liberar player
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Ending for choice 2 followed by choice 2. It follows the same release and finish sequence as
    /// the other endings.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();//eliminar los botones de decisiones
        Invoke("Liberar", cooldownTime);//liberar player
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }
    #endregion
    /// <summary>
    /// Undoes StartInteraction: it gives movement and camera control back, hides and locks the
    /// cursor, turns the NPC back and restarts its saved clip, and fades out the head look.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        //esconder el cursor
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        //animaciones
        if (animarCuerpo)
        {
            // RegresarRotacion takes about two seconds, while the saved clip starts immediately.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }
        // The two-second delay keeps Interaction on the default crosshair while the NPC turns
        // back. After it, with interaccionFinalizada already set, a click shows the closing line.
        Invoke("PuedeInteractuar", 2f);
    }
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    /// <summary>
    /// Random.Range with int arguments excludes the upper bound, so numero is 1 to 6. Each case
    /// writes that number to the Talk animator parameter and schedules ResetAnimacion 1.5 s later.
    /// </summary>
    public void HablarAnimacion()
    {
        int numero = Random.Range(1, 7);
        switch (numero)
        {
            default:
                break;
            case 1:
                anim.SetInteger("Talk", numero);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", numero);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", numero);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", numero);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", numero);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", numero);
                Invoke("ResetAnimacion", 1.5f);
                break;
            
            
        }
        
    }

    /// <summary>
    /// Sets Talk back to 0, a value outside the 1 to 6 range that HablarAnimacion writes.
    /// </summary>
    private void ResetAnimacion() 
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the IK weight by 2 per second until it is at or below 0.0001. From a full weight of 1
    /// this takes about half a second, for example about 30 frames at 60 fps.
    /// </summary>
    IEnumerator LiberarCabeza() 
    { 
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    /// <summary>
    /// Turns the NPC by aiming LookAt at a point that slides from the Frente child's position
    /// toward the target. The target's height is replaced with the NPC's own, so the body turns
    /// only around the vertical axis. i grows by deltaTime times tiempo, so with tiempo 2 the loop
    /// ends after about 0.5 s.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion,float tiempo)
    {
        float i = 0.0f;
        // Read once before the loop, so the slide starts from where Frente was when the turn
        // began.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Points the IK at the given transform and raises the weight from 0 toward 1 at tiempo per
    /// second. With tiempo 2 this takes about half a second, and the last weight written is just
    /// below 1.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0.0f;
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = (i);
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Each frame lerps from the current rotation, not the starting one, toward rot, with t growing
    /// by 0.5 per second. The turn therefore eases out and ends after about two seconds, when t
    /// nears 1.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0.0f;
        while (i < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills the dialogue fields for LangIndex 0 to 9, one language per case, and each case assigns
    /// the full set of texts. Any other index hits the default branch and leaves the fields as they
    /// were.
    /// </summary>
    private void GenerateText() 
    {
        switch (lang.LangIndex) 
        {
            default:            
                break;
            case 0:
                //introduccion - 2 respuestas
                introduccion = "El Presidente Bush anuncio un fondo de 700 mil millones de dolares para salvar su economia de la crisis, ¿Que opinas de eso?";
                respuesta1 = "No se mucho de economia";
                respuesta2 = "¿Que opinas tu?";
                //dialogo 1
                dialogo1 = "En resumen, los Estados Unidos emiten unos bonos respaldados por sus bienes raices, los precios de los bienes raices caen, el valor de los bonos caen, los bancos quiebran";
                respuesta1x1 = "Y ahora usaran los 700 mil millones para ayudar a los bancos";
                //x1
                dialogo1x1 = "Exactamente, compraran directamente los bienes raices para evitar que caiga demasiado el precio... Un plan demasiado improvisado diria yo... pero bueno, no importa";
                final1x1 = "Espero que nuestro pais no salga tan afectado por la crisis";
                //x2
                respuesta1x2 = "Sigo sin entender, perdon";
                dialogo1x2 = "Bueno, no importa, ignorame, he estado bebiendo un poco y ahora hablo tonterias";
                final1x2 = "Esos gringos nos van a llevar a la ruina";

                //dialogo 2
                dialogo2 = "En vez de utilizar esos 700 mil para salvar a los bancos deberian salvar a los trabajadores y los que realmente sufren los efectos de la crisis";
                respuesta2x1 = "Tienes razon";
                //x1
                dialogo2x1 = "Me gusta como piensas muchacha, quiza deberiamos salir algun dia... Ah no, espera, tengo novia, y ella no sabe que estoy aqui";
                final2x1 = "Deberia dejar de beber, ¿no?";
                //x2
                respuesta2x2 = "Salvando a los bancos, salvan a los trabajadores";
                dialogo2x2 = "Claro, ahora que los banqueros podran conservar sus yates seguro los salarios de los trabajadores se duplican... Como no lo pense antes";
                final2x2 = "Deberia dejar de beber, ¿no?";
                break;
            case 1:
                //introduccion - 2 respuestas
                introduccion = "President Bush announced a fund of 700 billion dollars to save his economy from the crisis, what do you think of that?";
                respuesta1 = "I don't know much about economics";
                respuesta2 = "What do you think?";
                //dialogo 1
                dialogo1 = "In short, the United States issues bonds backed by its real estate, real estate prices fall, bond values fall, banks fail";
                respuesta1x1 = "And now they will use the 700 billion to help the banks";
                //x1
                dialogo1x1 = "Exactly, they will buy the real estate directly to prevent the price from falling too much... A plan that is too improvised I would say... but hey, it doesn't matter";
                final1x1 = "I hope our country is not so affected by the crisis";
                //x2
                respuesta1x2 = "I still don't understand, sorry";
                dialogo1x2 = "Well, never mind, ignore me, I've been drinking a bit and now I'm talking nonsense";
                final1x2 = "Those gringos are going to lead us to ruin";

                //dialogo 2
                dialogo2 = "Instead of using those 700 thousand to save the banks, they should save the workers and those who really suffer the effects of the crisis";
                respuesta2x1 = "You're right";
                //x1
                dialogo2x1 = "I like how you think girl, maybe we should go out some day... Oh no, wait, I have a girlfriend, and she doesn't know I'm here";
                final2x1 = "I should stop drinking, right?";
                //x2
                respuesta2x2 = "By saving the banks, they save the workers";
                dialogo2x2 = "Of course, now that the bankers will be able to keep their yachts, the wages of the workers will double... As I didn't think of it before";
                final2x2 = "I should stop drinking, right?";
                break;
            case 2:
                //introduccion - 2 respuestas
                introduccion = "O presidente Bush anunciou um fundo de 700 bilhões de dólares para salvar sua economia da crise, o que você acha disso?";
                respuesta1 = "Não entendo muito de economia";
                respuesta2 = "O que você acha?";
                //dialogo 1
                dialogo1 = "Em suma, os Estados Unidos emitem títulos garantidos por seus imóveis, os preços dos imóveis caem, os valores dos títulos caem, os bancos quebram";
                respuesta1x1 = "E agora vão usar os 700 bilhões para ajudar os bancos";
                //x1
                dialogo1x1 = "Exatamente, eles vão comprar o imóvel diretamente para evitar que o preço caia muito... Um plano muito improvisado eu diria... mas ei, não importa";
                final1x1 = "Espero que nosso país não seja tão afetado pela crise";
                //x2
                respuesta1x2 = "Ainda não entendi, desculpe";
                dialogo1x2 = "Bem, não importa, me ignore, eu bebi um pouco e agora estou falando besteira";
                final1x2 = "Aqueles gringos vão nos levar à ruína";

                //dialogo 2
                dialogo2 = "Ao invés de usar esses 700 mil para salvar os bancos, deveriam salvar os trabalhadores e os que realmente sofrem os efeitos da crise";
                respuesta2x1 = "Você está certo";
                //x1
                dialogo2x1 = "Eu gosto de como você pensa garota, talvez devêssemos sair algum dia... Oh não, espera, eu tenho uma namorada, e ela não sabe que eu estou aqui";
                final2x1 = "Devo parar de beber, certo?";
                //x2
                respuesta2x2 = "Ao salvar os bancos, eles salvam os trabalhadores";
                dialogo2x2 = "Claro, agora que os banqueiros vão poder ficar com os seus iates, os salários dos trabalhadores vão duplicar... Como não tinha pensado nisso antes";
                final2x2 = "Devo parar de beber, certo?";
                break;
            case 3:
                //introduccion - 2 respuestas
                introduccion = "Il presidente Bush ha annunciato un fondo di 700 miliardi di dollari per salvare la sua economia dalla crisi, cosa ne pensa?";
                respuesta1 = "Non ne so molto di economia";
                respuesta2 = "Cosa ne pensi?";
                //dialogo 1
                dialogo1 = "In breve, gli Stati Uniti emettono obbligazioni garantite dai loro immobili, i prezzi degli immobili scendono, i valori delle obbligazioni scendono, le banche falliscono";
                respuesta1x1 = "E ora useranno i 700 miliardi per aiutare le banche";
                //x1
                dialogo1x1 = "Esatto, compreranno direttamente l'immobile per evitare che il prezzo scenda troppo... Un piano troppo improvvisato direi... ma ehi, poco importa";
                final1x1 = "Spero che il nostro Paese non sia così colpito dalla crisi";
                //x2
                respuesta1x2 = "Continuo a non capire, scusa";
                dialogo1x2 = "Beh, non importa, ignorami, ho bevuto un po' e ora dico sciocchezze";
                final1x2 = "Quei gringos ci porteranno alla rovina";

                //dialogo 2
                dialogo2 = "Invece di usare quei 700mila per salvare le banche, dovrebbero salvare i lavoratori e chi realmente subisce gli effetti della crisi";
                respuesta2x1 = "Hai ragione";
                //x1
                dialogo2x1 = "Mi piace come pensi ragazza, forse dovremmo uscire un giorno... Oh no, aspetta, ho una ragazza, e lei non sa che sono qui";
                final2x1 = "Dovrei smettere di bere, giusto?";
                //x2
                respuesta2x2 = "Salvando le banche, salvano i lavoratori";
                dialogo2x2 = "Certo, ora che i banchieri potranno tenersi i loro yacht, gli stipendi degli operai raddoppieranno... Perché non ci avevo pensato prima";
                final2x2 = "Dovrei smettere di bere, giusto?";
                break;
            case 4:
                //introduccion - 2 respuestas
                introduccion = "Le président Bush a annoncé un fonds de 700 milliards de dollars pour sauver son économie de la crise, qu'en pensez-vous ?";
                respuesta1 = "Je n'y connais pas grand chose en économie";
                respuesta2 = "Qu'en pensez-vous\u00A0?";
                //dialogo 1
                dialogo1 = "En bref, les États-Unis émettent des obligations adossées à leur immobilier, les prix de l'immobilier chutent, les valeurs des obligations chutent, les banques font faillite";
                respuesta1x1 = "Et maintenant ils vont utiliser les 700 milliards pour aider les banques";
                //x1
                dialogo1x1 = "Exactement, ils vont acheter directement l'immobilier pour éviter que le prix ne baisse trop... Un plan trop improvisé je dirais... mais bon, peu importe";
                final1x1 = "J'espère que notre pays n'est pas aussi touché par la crise";
                //x2
                respuesta1x2 = "Je ne comprends toujours pas, désolé";
                dialogo1x2 = "Eh bien, tant pis, ignorez-moi, j'ai un peu bu et maintenant je dis n'importe quoi";
                final1x2 = "Ces gringos vont nous mener à la ruine";

                //dialogo 2
                dialogo2 = "Au lieu d'utiliser ces 700\u00A0000 dollars pour sauver les banques, ils devraient sauver les travailleurs et ceux qui souffrent vraiment des effets de la crise";
                respuesta2x1 = "Vous avez raison";
                //x1
                dialogo2x1 = "J'aime ta façon de penser fille, peut-être qu'on devrait sortir un jour... Oh non, attends, j'ai une petite amie, et elle ne sait pas que je suis là";
                final2x1 = "Je devrais arrêter de boire, n'est-ce pas\u00A0?";
                //x2
                respuesta2x2 = "En sauvant les banques, ils sauvent les travailleurs";
                dialogo2x2 = "Bien sûr, maintenant que les banquiers pourront garder leurs yachts, les salaires des ouvriers vont doubler... Comme je n'y avais pas pensé avant";
                final2x2 = "Je devrais arrêter de boire, n'est-ce pas\u00A0?";
                break;
            case 5:
                //introduccion - 2 respuestas
                introduccion = "Präsident Bush hat einen Fonds von 700 Milliarden Dollar angekündigt, um seine Wirtschaft vor der Krise zu retten, was halten Sie davon?";
                respuesta1 = "Ich weiß nicht viel über Wirtschaft";
                respuesta2 = "Was denkst du?";
                //dialogo 1
                dialogo1 = "Kurz gesagt, die Vereinigten Staaten geben Anleihen aus, die durch ihre Immobilien besichert sind, Immobilienpreise fallen, Anleihenwerte fallen, Banken scheitern";
                respuesta1x1 = "Und jetzt werden sie die 700 Milliarden verwenden, um den Banken zu helfen";
                //x1
                dialogo1x1 = "Genau, sie werden die Immobilie direkt kaufen, um zu verhindern, dass der Preis zu stark fällt... Ein Plan, der zu improvisiert ist, würde ich sagen... aber hey, es spielt keine Rolle";
                final1x1 = "Ich hoffe, unser Land ist nicht so stark von der Krise betroffen";
                //x2
                respuesta1x2 = "Ich verstehe immer noch nicht, tut mir leid";
                dialogo1x2 = "Nun, egal, ignorier mich, ich habe ein bisschen getrunken und jetzt rede ich Unsinn";
                final1x2 = "Diese Gringos werden uns ins Verderben führen";

                //dialogo 2
                dialogo2 = "Anstatt diese 700.000 zur Rettung der Banken zu verwenden, sollten sie die Arbeiter und diejenigen retten, die wirklich unter den Auswirkungen der Krise leiden";
                respuesta2x1 = "Du hast recht";
                //x1
                dialogo2x1 = "Mir gefällt, wie du denkst, Mädchen, vielleicht sollten wir eines Tages ausgehen... Oh nein, warte, ich habe eine Freundin, und sie weiß nicht, dass ich hier bin";
                final2x1 = "Ich sollte aufhören zu trinken, richtig?";
                //x2
                respuesta2x2 = "Indem sie die Banken retten, retten sie die Arbeiter";
                dialogo2x2 = "Natürlich, jetzt wo die Bankiers ihre Yachten behalten können, werden sich die Löhne der Arbeiter verdoppeln... Daran habe ich vorher nicht gedacht";
                final2x2 = "Ich sollte aufhören zu trinken, richtig?";
                break;
            case 6:
                //introduccion - 2 respuestas
                introduccion = "Президент Буш объявил о создании фонда в размере 700 миллиардов долларов для спасения своей экономики от кризиса, что вы об этом думаете?";
                respuesta1 = "Я мало разбираюсь в экономике";
                respuesta2 = "Что вы думаете?";
                //dialogo 1
                dialogo1 = "Короче говоря, Соединенные Штаты выпускают облигации, обеспеченные своей недвижимостью, цены на недвижимость падают, стоимость облигаций падает, банки терпят крах";
                respuesta1x1 = "А теперь 700 миллиардов пойдут на помощь банкам";
                //x1
                dialogo1x1 = "Точно, они будут покупать недвижимость напрямую, чтобы цена не упала слишком сильно... План слишком импровизированный, я бы сказал... но это не имеет значения";
                final1x1 = "Надеюсь, наша страна не так сильно пострадала от кризиса";
                //x2
                respuesta1x2 = "Я все еще не понимаю, извините";
                dialogo1x2 = "Ну ладно, не обращайте на меня внимания, я немного выпил и теперь говорю ерунду";
                final1x2 = "Эти гринго приведут нас к гибели";

                //dialogo 2
                dialogo2 = "Вместо того, чтобы использовать эти 700 тысяч для спасения банков, они должны спасти рабочих и тех, кто действительно страдает от последствий кризиса";
                respuesta2x1 = "Вы правы";
                //x1
                dialogo2x1 = "Мне нравится, как ты думаешь, девочка, может, нам стоит как-нибудь сходить куда-нибудь... О нет, подожди, у меня есть девушка, и она не знает, что я здесь";
                final2x1 = "Я должен бросить пить, верно?";
                //x2
                respuesta2x2 = "Спасая банки, они спасают рабочих";
                dialogo2x2 = "Конечно, теперь, когда банкиры смогут сохранить свои яхты, заработная плата рабочих удвоится... Как я раньше не думал об этом";
                final2x2 = "Я должен бросить пить, верно?";
                break;
            case 7:
                //introduccion - 2 respuestas
                introduccion = "布什总统宣布了一项 7000 亿美元的基金，以拯救他的经济免受危机，你怎么看？";
                respuesta1 = "我不太了解经济学";
                respuesta2 = "你怎么看？";
                //dialogo 1
                dialogo1 = "简而言之，美国发行以其房地产为后盾的债券，房地产价格下跌，债券价值下跌，银行倒闭";
                respuesta1x1 = "现在他们将使用 7000 亿来帮助银行";
                //x1
                dialogo1x1 = "没错，他们会直接购买房地产，以防止价格下跌太多......我会说一个过于即兴的计划......但是，嘿，没关系";
                final1x1 = "我希望我们的国家不会受到危机的影响";
                //x2
                respuesta1x2 = "我还是不明白，抱歉";
                dialogo1x2 = "好吧，没关系，别理我，我喝了一点酒，现在我在胡说八道";
                final1x2 = "那些外国佬会把我们引向毁灭";

                //dialogo 2
                dialogo2 = "与其用这 70 万来拯救银行，他们应该拯救工人和那些真正遭受危机影响的人";
                respuesta2x1 = "你是对的";
                //x1
                dialogo2x1 = "我喜欢你的想法，女孩，也许有一天我们应该出去……哦不，等等，我有女朋友，她不知道我在这里";
                final2x1 = "我应该停止喝酒，对吧？";
                //x2
                respuesta2x2 = "通过拯救银行，他们拯救了工人";
                dialogo2x2 = "当然，既然银行家们可以保留他们的游艇，那么工人的工资就会翻倍......我之前没有想到";
                final2x2 = "我应该停止喝酒，对吧？";
                break;
            case 8:
                //introduccion - 2 respuestas
                introduccion = "ブッシュ大統領は経済を危機から救うために 7000 億ドルの基金を発表しましたが、それについてどう思いますか?";
                respuesta1 = "私は経済についてあまり知りません";
                respuesta2 = "どう思いますか?";
                //dialogo 1
                dialogo1 = "要するに、米国は不動産を裏付けとする債券を発行し、不動産価格が下落し、債券の価値が下落し、銀行が破綻します";
                respuesta1x1 = "そして今、彼らは銀行を支援するために 7000 億を使用します";
                //x1
                dialogo1x1 = "まさに、彼らは不動産を直接購入して、価格が下がりすぎないようにします...あまりにも即興的な計画だと思います...しかし、それは問題ではありません";
                final1x1 = "私たちの国が危機の影響を受けていないことを願っています";
                //x2
                respuesta1x2 = "私はまだ理解できません。申し訳ありません";
                dialogo1x2 = "まあ、気にしないでください。私は少しお酒を飲んでいて、ナンセンスな話をしています";
                final1x2 = "あのグリンゴは私たちを破滅に導くでしょう";

                //dialogo 2
                dialogo2 = "銀行を救うために 70 万人を使う代わりに、危機の影響を本当に受けている労働者と人々を救うべきです";
                respuesta2x1 = "その通りです";
                //x1
                dialogo2x1 = "私はあなたの考え方が好きです。いつか出かける必要があるかもしれません...ああ、いや、待ってください。私にはガールフレンドがいますが、彼女は私がここにいることを知りません";
                final2x1 = "お酒をやめるべきですよね?";
                //x2
                respuesta2x2 = "銀行を救うことで、銀行は労働者を救う";
                dialogo2x2 = "もちろん、銀行家がヨットを維持できるようになったので、労働者の賃金は 2 倍になります...以前は考えもしませんでした";
                final2x2 = "飲酒をやめるべきですよね?";
                break;
            case 9:
                //introduccion - 2 respuestas
                introduccion = "부시 대통령이 위기에서 경제를 구하기 위해 7000억 달러의 기금을 발표했는데 어떻게 생각하십니까?";
                respuesta1 = "경제학에 대해 잘 모릅니다.";
                respuesta2 = "어떻게 생각하세요?";
                //dialogo 1
                dialogo1 = "요컨대, 미국은 부동산을 기반으로 채권을 발행하고, 부동산 가격이 하락하고, 채권 가치가 하락하고, 은행이 도산합니다.";
                respuesta1x1 = "그리고 이제 그들은 은행을 돕기 위해 7000억을 사용할 것입니다";
                //x1
                dialogo1x1 = "정확히, 그들은 가격이 너무 떨어지는 것을 막기 위해 부동산을 직접 매입할 것입니다... 너무 즉흥적인 계획이라고 말하고 싶습니다... 하지만 그건 중요하지 않습니다";
                final1x1 = "우리 나라가 위기의 영향을 받지 않기를 바랍니다.";
                //x2
                respuesta1x2 = "아직도 이해가 안됩니다. 죄송합니다.";
                dialogo1x2 = "음, 신경쓰지 마세요. 저를 무시하세요. 술을 조금 마셨고 지금 헛소리를 하고 있습니다.";
                final1x2 = "저 외국인들이 우리를 파멸로 이끌 것입니다";

                //dialogo 2
                dialogo2 = "은행을 구하기 위해 70만 달러를 사용하는 대신 위기의 영향을 실제로 받는 근로자와 사람들을 구해야 합니다.";
                respuesta2x1 = "당신 말이 맞아요";
                //x1
                dialogo2x1 = "나는 당신의 생각이 마음에 들어요, 우리 언젠가는 데이트를 해야 할 것 같아요... 오, 잠깐만요, 저는 여자친구가 있는데, 그녀는 제가 여기 있다는 것을 모릅니다";
                final2x1 = "술을 끊어야겠죠?";
                //x2
                respuesta2x2 = "은행을 구함으로써 노동자를 구합니다";
                dialogo2x2 = "물론, 이제 은행원들이 요트를 소유할 수 있게 되면서 노동자들의 임금은 두 배가 될 것입니다... 이전에는 생각하지 못했던 일입니다.";
                final2x2 = "술을 끊어야겠죠?";
                break;
        }
        
    }

    /// <summary>
    /// Maps the line's character count to a reading delay: under 30 gives 2 s, 30 to 49 gives 3 s,
    /// 50 to 89 gives 4 s, and 90 or more gives 5 s. Example: a 45-character line fails the first
    /// test and passes the second, so it gets 3 s. Length counts UTF-16 characters, so compact
    /// scripts such as Chinese or Japanese get shorter delays for the same content.
    /// </summary>
    private void SetCooldownTime(string texto)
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
