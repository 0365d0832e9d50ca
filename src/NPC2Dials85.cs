/*
 * Runs a two-level branching conversation with one NPC. A click while Interaction reports the NPC
 * as available turns the player and the NPC toward each other, shows an introduction and offers
 * two answers; each answer shows a line and offers two more, and each of the four leaf answers
 * ends the talk. GenerateText picks every line by lang.LangIndex. Each line shown sets
 * cooldownTime from its length, which delays either the answer buttons or, at a leaf, the call to
 * Liberar. Liberar gives control back to the player, undoes the rotation, animation and head look,
 * and allows interaction again two seconds later; after a leaf, further clicks only repeat
 * finalDialogo.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;

/// <summary>
/// Needs LookAtIK and Animator on the same GameObject, plus a child named "Frente" and the
/// mixamorig spine path used in StartInteraction.
/// </summary>
public class NPC2Dials85 : MonoBehaviour
{
    /// <summary>
    /// Only LangIndex is read from this, inside GenerateText.
    /// </summary>
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;

    private LookAtIK lookik;
    private Animator anim;
    /// <summary>
    /// Gates Interaction. StartInteraction clears it so clicks during the talk cannot restart it,
    /// and only PuedeInteractuar sets it back, two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by every leaf of the tree and never cleared in this class, so once a branch is finished
    /// the NPC only repeats finalDialogo.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// When true, the NPC turns its body toward the player, switches to Idle1 and plays a random
    /// talk gesture on each line; Liberar then restores the rotation and clip.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true, LookAtIK aims the head at master.cabezaTalvator and Liberar fades it back out.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged with every NewDialog call, so all of this NPC's lines share one colour
    /// string.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// Captured in StartInteraction before anything turns the NPC; RegresarRotacion eases back to
    /// it.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip on layer 0 when the talk began; Liberar replays it by name.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Copied from the final text of the leaf that was reached; the finished branch of Interaction
    /// shows it.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Seconds, always 2, 3, 4 or 5 after SetCooldownTime, and rewritten just before each use.
    /// </summary>
    private float cooldownTime;

    
    /// <summary>
    /// Filled only by GenerateText and null until it first runs. respuesta* are button labels,
    /// dialogo* are NPC lines, final* are repeat lines after a leaf; the suffix 1x2 means answer 1,
    /// then answer 2.
    /// </summary>
    private string introduccion, respuesta1, respuesta2, dialogo1, respuesta1x1, respuesta1x2,
    dialogo1x1, final1x1, dialogo1x2, final1x2, 
    dialogo2, respuesta2x1, respuesta2x2, dialogo2x1, final2x1, dialogo2x2, final2x2;

    /// <summary>
    /// Caches the components once; both are used later without null checks, so the NPC needs both
    /// on the same GameObject.
    /// </summary>
    void Start()
    {
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }

    //---------- ESTAS SON LAS FUNCIONES DE INTERACCION ---------------

    public void Interaction()
    {
        // Each call sets the crosshair state; a click acts only when interaction is allowed.
        if (puedeInteractuar == true)
        {
            if (interaccionFinalizada == false)
            {
                master.ray.CrosshairRojo();
                // clickOnce is read straight from InputManager, so one click starts the talk and
                // later clicks are ignored because puedeInteractuar is cleared right away.
                if (input.clickOnce == true)
                {
                    StartInteraction();
                }
            }
            else
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce == true)
                {
                    // Only re-shows the stored farewell: no buttons, camera turn or animation, and
                    // the state stays the same.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else
        {
            // Also reached during a conversation and for two seconds after Liberar, since
            // puedeInteractuar is false in both periods.
            master.ray.NoInteraccion();
        }
    }

    /// <summary>
    /// Locks the player into the conversation, turns both characters, snapshots the NPC's pose and
    /// starts the introduction. The snapshot has to come before anim.Play("Idle1") or the talk clip
    /// would be saved instead of the original one.
    /// </summary>
    public void StartInteraction()
    {
        // Shows and frees the cursor so the answer buttons can be clicked; Liberar locks and hides
        // it again.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Transform.Find returns null if this bone path is missing, and that null would be passed
        // to both master turn calls.
        Transform direccion = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        // The player body and camera turn toward the NPC's upper spine with the speed value 2.
        master.GirarCuerpo(direccion, 2);
        master.GirarCamara(direccion, 2);

        originalRotation = this.gameObject.transform.rotation;
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        // Reads the first clip on layer 0; if nothing is playing there the array is empty and
        // indexing it throws.
        originalAnimation = clipInfo[0].clip.name;

        if (animarCuerpo == true)
        {
            // Speed 2 means the body turn finishes in about half a second (i reaches 1 at 2 per
            // second).
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }
        if (animarCabeza == true)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        // Cleared before Introduccion so the dialog begins with interaction already blocked.
        puedeInteractuar = false;

        Introduccion();
    }

    /// <summary>
    /// Root of the tree; it registers Dialogo1 and Dialogo2 as the two button callbacks with labels
    /// respuesta1 and respuesta2.
    /// </summary>
    public void Introduccion()
    {
        // Texts are rebuilt each time a conversation starts, so a language change takes effect on
        // the next talk and not halfway through one.
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);

        // Callbacks come before labels, matching the order used at every branch.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // Buttons stay disabled until the line has had cooldownTime seconds to be read.
        decisiones.DeshabilitarBotones();
        // Invoke runs on the decisiones component and finds ActivarBotones by name at run time, so
        // renaming that method breaks this without a compile error.
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Second level for answer 1; the same pattern as Introduccion, with the leaves Dialogo1x1 and
    /// Dialogo1x2 as the new callbacks.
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
    /// Leaf: shows the last line, clears and disables the buttons, and schedules Liberar on this
    /// component after the line's cooldown, unlike the branches, which schedule ActivarBotones on
    /// decisiones.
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

        // Stored before the flag is set, so the next click in Interaction has the right text to
        // repeat.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Leaf for answer 1 then answer 2; it differs from Dialogo1x1 only in the line and the final
    /// text it uses.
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
    /// Second level for answer 2; it offers Dialogo2x1 and Dialogo2x2.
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
    /// Leaf for answer 2 then answer 1; it ends the talk the same way as the other leaves.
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
    /// Leaf for answer 2 then answer 2.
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

    //--------------- ESTAS SON LAS FUNCIONES PARA RESETEAR LAS COSAS ---------------

    public void Liberar()
    {
        // Reverses StartInteraction's cursor and interaction state, and also turns movement and
        // camera look back on.
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCuerpo == true)
        {
            // The rotation ease-back takes about two seconds, while the clip restore happens at
            // once.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza == true)
        {
            // Fades the look-at weight to zero but leaves solver.target set.
            StartCoroutine(LiberarCabeza());
        }

        // The two-second delay stops the click that closed the talk from being read as a new
        // start.
        Invoke("PuedeInteractuar", 2);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    //--------- ESTAS SON FUNCIONES RANDOMS PARA QUE LOS NPC TENGAN ANIMACIONES --------
    public void HablarAnimacion()
    {
        // Random.Range with ints excludes the maximum, so x is 1 to 6 and always matches one case;
        // every case does the same thing with its own value.
        int x = Random.Range(1, 7);
        switch (x)
        {
            case 1:
                anim.SetInteger("Talk", x);
                // Several lines in a row can queue several resets, and the first one to fire sets
                // Talk back to 0.
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", x);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", x);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", x);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", x);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", x);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }
    /// <summary>
    /// Found by name through Invoke from HablarAnimacion; Talk 0 is the value written when no
    /// gesture is playing.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    //---------- ESTAS SON LAS CORUTINAS -------------

    IEnumerator LiberarCabeza()
    {
        // Drops the weight by 2 per second, so from about 1 it reaches the threshold in roughly
        // half a second; the last step can leave it just below zero.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }

    /// <summary>
    /// Turns the NPC by looking at a point that slides from its own "Frente" child toward the
    /// target. The frente position is read once, so the path is fixed at the start.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo) 
    {
        float i = 0.0f;
        Vector3 frente = this.gameObject.transform.Find("Frente").position;

        // Uses the NPC's own height so the look point does not tilt toward the target's height.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);

        // The loop stops before i reaches 1, so the last LookAt is just short of the target. At 60
        // fps with tiempo 2, i grows by about 0.033 each frame and runs for about 30 frames.
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));

            i += Time.deltaTime * tiempo;
            yield return null;
        }
        
    }

    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0.0f;

        // The target is set before the weight rises, so the head blends toward it from its
        // animated pose.
        lookik.solver.target = direccion;

        while (i < 0.9999f)
        {
            // The weight ends at the last i below 0.9999, not exactly 1; LiberarCabeza fades it
            // from there.
            lookik.solver.IKPositionWeight = i;

            i += Time.deltaTime * tiempo;
            yield return null;
        }

    }

    /// <summary>
    /// Blends from the current rotation each frame with a growing factor, so the turn starts slowly
    /// and speeds up. At 0.5 per second it runs about two seconds and ends close to, but not
    /// exactly at, rot.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0.0f;

        while (i < 0.9999f)
        {
            // Nothing stops a GirarCuerpo that is still running, so both could write the rotation
            // in the same frames if Liberar came within half a second of the start.
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }

    }

    //------- ESTAS FUNCIONES NO BORRAR NUNCA JAMAS ES PARA GENERAR TEXTO --------
    
    private void GenerateText()
    {
        // Cases 0 to 9 each fill the full set of text fields. Any other index leaves them as they
        // were, which is null before the first successful call, and SetCooldownTime would then
        // throw on texto.Length.
        switch (lang.LangIndex)
        {
            case 0:
                
                // Spanish lines; the other cases carry the same tree in other languages, line for
                // line.
                introduccion = "No te he visto aqui antes, ¿Eres nueva?";

                respuesta1 = "Asi es";
                respuesta2 = "¿Por que lo preguntas?";

                dialogo1 = "No estes tan tarde en la calle, este barrio esta lleno de degenerados";

                respuesta1x1 = "¿A que se refiere?";
                dialogo1x1 = "Me refiero a que aqui hay pendejos que violan, secuestran y matan jovencitas como tu, ¿Me entiendes? Ahora vete";
                final1x1 = "Adios adios, vete a casa";

                respuesta1x2 = "Gracias, lo tendre en cuenta";
                dialogo1x2 = "Menos mal que no eres necia como las demas mujeres, ahora vete";
                final1x2 = "Adios adios, vete a casa";

                dialogo2 = "Pregunto por que por aqui hay degenerados que violan, secuestran y matan jovencitas como tu, ¿Me entiendes?";
                
                respuesta2x1 = "¿Quienes son esos degenerados?";
                dialogo2x1 = "¿Trabajas en el supermercado? ¿Por que no preguntas ahi? Una trabajadora de ahi fue secuestrada";
                final2x1 = "Ya te dije todo lo que se, ahora vete";

                respuesta2x2 = "Gracias, lo tendre en cuenta";
                dialogo2x2 = "Menos mal que no eres necia como las demas mujeres, ahora vete";
                final2x2 = "Adios adios, vete a casa";
                break;

                case 1:
                
                introduccion = "I haven't seen you here before, are you new?";

                respuesta1 = "That's right";
                respuesta2 = "Why do you ask?";

                dialogo1 = "Don't be out so late, this neighborhood is full of degenerates";

                respuesta1x1 = "What do you mean?";
                dialogo1x1 = "I mean there are assholes here who rape, kidnap and kill young girls like you, do you understand me? Now go away";
                final1x1 = "Bye bye, go home";

                respuesta1x2 = "Thanks, I'll keep it in mind";
                dialogo1x2 = "Luckily you're not stupid like the other women, now go";
                final1x2 = "Bye bye, go home";

                dialogo2 = "I ask why there are degenerates around here who rape, kidnap and kill young women like you, do you understand me?";
                
                respuesta2x1 = "Who are these degenerates?";
                dialogo2x1 = "Do you work in the supermarket? Why don't you ask there? A worker there was kidnapped";
                final2x1 = "I already told you everything I know, now go";

                respuesta2x2 = "Thanks, I'll take that into account";
                dialogo2x2 = "Luckily you're not stupid like the other women, now go";
                final2x2 = "Bye bye, go home";
                break;

                case 2:
                
                introduccion = "Eu não vi você aqui antes, você é nova?";

                respuesta1 = "Isso mesmo";
                respuesta2 = "Por que você pergunta?";

                dialogo1 = "Não saia tão tarde, este bairro está cheio de degenerados";

                respuesta1x1 = "O que você quer dizer?";
                dialogo1x1 = "Quero dizer, existem idiotas aqui que estupram, sequestram e matam garotas como você, você me entende? Agora vá embora";
                final1x1 = "Tchau, vá para casa";

                respuesta1x2 = "Obrigado, vou lembrar";
                dialogo1x2 = "Felizmente você não é burra como as outras mulheres, agora vá";
                final1x2 = "Tchau, vá para casa";

                dialogo2 = "Eu pergunto porque tem degenerados por aqui que estupram, sequestram e matam moças como você, entendeu?";
                
                respuesta2x1 = "Quem são esses degenerados?";
                dialogo2x1 = "Você trabalha no supermercado? Por que não pergunta lá? Um trabalhador de lá foi sequestrado";
                final2x1 = "Já contei tudo que sei, agora vá";

                respuesta2x2 = "Obrigado, vou levar isso em consideração";
                dialogo2x2 = "Felizmente você não é burra como as outras mulheres, agora vá";
                final2x2 = "Tchau, vá para casa";
                break;

                case 3:
                
                introduccion = "Non ti ho mai visto qui, sei nuovo?";

                respuesta1 = "Esatto";
                respuesta2 = "Perché me lo chiedi?";

                dialogo1 = "Non fare tardi, questo quartiere è pieno di degenerati";

                respuesta1x1 = "Cosa vuoi dire?";
                dialogo1x1 = "Voglio dire che qui ci sono degli stronzi che stuprano, rapiscono e uccidono ragazze giovani come te, mi hai capito? Adesso vattene";
                final1x1 = "Ciao ciao, vai a casa";

                respuesta1x2 = "Grazie, lo terrò a mente";
                dialogo1x2 = "Per fortuna non sei stupida come le altre donne, ora vai";
                final1x2 = "Ciao ciao, vai a casa";

                dialogo2 = "Chiedo perché ci sono dei degenerati da queste parti che stuprano, rapiscono e uccidono giovani donne come te, mi hai capito?";
                
                respuesta2x1 = "Chi sono questi degenerati?";
                dialogo2x1 = "Lavori al supermercato? Perché non lo chiedi lì? Un operaio lì è stato rapito";
                final2x1 = "Ti ho già detto tutto quello che so, ora vai";

                respuesta2x2 = "Grazie, ne terrò conto";
                dialogo2x2 = "Per fortuna non sei stupida come le altre donne, ora vai";
                final2x2 = "Ciao ciao, vai a casa";
                break;

                case 4:
                
                introduccion = "Je ne t'ai jamais vu ici, es-tu nouveau ?";

                respuesta1 = "C'est vrai";
                respuesta2 = "Pourquoi demandez-vous ?";

                dialogo1 = "Ne sortez pas si tard, ce quartier est plein de dégénérés";

                respuesta1x1 = "Que voulez-vous dire\u00A0?";
                dialogo1x1 = "Je veux dire qu'il y a des connards ici qui violent, kidnappent et tuent des jeunes filles comme toi, tu me comprends\u00A0? Maintenant va-t'en";
                final1x1 = "Au revoir, rentrez chez vous";

                respuesta1x2 = "Merci, je vais garder cela à l'esprit";
                dialogo1x2 = "Heureusement que tu n'es pas stupide comme les autres femmes, maintenant vas-y";
                final1x2 = "Au revoir, rentrez chez vous";

                dialogo2 = "Je demande pourquoi il y a des dégénérés par ici qui violent, kidnappent et tuent des jeunes femmes comme toi, tu me comprends\u00A0?";
                
                respuesta2x1 = "Qui sont ces dégénérés ?";
                dialogo2x1 = "Tu travailles au supermarché\u00A0? Pourquoi ne demandes-tu pas là-bas\u00A0? Un employé a été kidnappé";
                final2x1 = "Je t'ai déjà dit tout ce que je sais, maintenant vas-y";

                respuesta2x2 = "Merci, je vais en tenir compte";
                dialogo2x2 = "Heureusement que tu n'es pas stupide comme les autres femmes, maintenant vas-y";
                final2x2 = "Au revoir, rentrez chez vous";
                break;

                case 5:
                
                introduccion = "Ich habe dich hier noch nie gesehen, bist du neu?";

                respuesta1 = "Das stimmt";
                respuesta2 = "Warum fragst du?";

                dialogo1 = "Sei nicht so lange draußen, diese Gegend ist voller Degenerierter";

                respuesta1x1 = "Was meinst du?";
                dialogo1x1 = "Ich meine, es gibt hier Arschlöcher, die junge Mädchen wie dich vergewaltigen, entführen und töten. Verstehst du mich? Jetzt geh weg";
                final1x1 = "Tschüss, geh nach Hause";

                respuesta1x2 = "Danke, ich werde es mir merken";
                dialogo1x2 = "Zum Glück bist du nicht so dumm wie die anderen Frauen, jetzt geh";
                final1x2 = "Tschüss, geh nach Hause";

                dialogo2 = "Ich frage, warum es hier Degenerierte gibt, die junge Frauen wie dich vergewaltigen, entführen und töten, verstehst du mich?";
                
                respuesta2x1 = "Wer sind diese Entarteten?";
                dialogo2x1 = "Arbeiten Sie im Supermarkt? Warum fragen Sie nicht dort? Ein Arbeiter wurde dort entführt";
                final2x1 = "Ich habe dir bereits alles gesagt, was ich weiß, jetzt geh";

                respuesta2x2 = "Danke, das werde ich berücksichtigen";
                dialogo2x2 = "Zum Glück bist du nicht so dumm wie die anderen Frauen, jetzt geh";
                final2x2 = "Tschüss, geh nach Hause";
                break;

                case 6:
                
                introduccion = "Я вас здесь раньше не видел, вы новенький?";

                respuesta1 = "Верно";
                respuesta2 = "Почему ты спрашиваешь?";

                dialogo1 = "Не гуляй так поздно, в этом районе полно дегенератов";

                respuesta1x1 = "Что вы имеете в виду?";
                dialogo1x1 = "Я имею в виду, что здесь есть придурки, которые насилуют, похищают и убивают молодых девушек, как вы, вы меня понимаете? А теперь уходите";
                final1x1 = "Пока, иди домой";

                respuesta1x2 = "Спасибо, буду иметь в виду";
                dialogo1x2 = "К счастью, ты не такая глупая, как другие женщины, теперь иди";
                final1x2 = "До свидания, иди домой";

                dialogo2 = "Я спрашиваю, почему здесь есть дегенераты, которые насилуют, похищают и убивают молодых женщин, как вы, вы меня понимаете?";
                
                respuesta2x1 = "Кто эти дегенераты?";
                dialogo2x1 = "Вы работаете в супермаркете? Почему бы вам не спросить там? Похитили работника";
                final2x1 = "Я уже рассказал вам все, что знаю, теперь идите";

                respuesta2x2 = "Спасибо, приму во внимание";
                dialogo2x2 = "К счастью, ты не такая глупая, как другие женщины, теперь иди";
                final2x2 = "Пока, иди домой";
                break;

                case 7:
                
                // Cooldowns count UTF-16 characters, so lines in this language and the next two
                // come out much shorter and often get 2 or 3 seconds where the same line in a
                // Latin-script language gets 4 or 5.
                introduccion = "我以前没在这里见过你，你是新来的吗？";

                respuesta1 = "没错";
                respuesta2 = "你为什么问这个？";

                dialogo1 = "别这么晚出去，这附近到处都是堕落者";

                respuesta1x1 = "你什么意思？";
                dialogo1x1 = "我的意思是这里有一些混蛋强奸、绑架和杀害像你这样的年轻女孩，你明白我的意思吗？现在走开";
                final1x1 = "再见，回家吧";

                respuesta1x2 = "谢谢，我会记住的";
                dialogo1x2 = "幸运的是你不像其他女人那样愚蠢，现在走吧";
                final1x2 = "再见，回家吧";

                dialogo2 = "我问为什么这里有像你这样的堕落者强奸、绑架和杀害年轻女性，你明白我的意思吗？";
                
                respuesta2x1 = "这些堕落者是谁？";
                dialogo2x1 = "你在超市工作吗？你为什么不去那里问问？那里有一个工人被绑架了";
                final2x1 = "我已经告诉你我所知道的一切了，现在走吧";

                respuesta2x2 = "谢谢，我会考虑这一点";
                dialogo2x2 = "幸运的是你不像其他女人那样愚蠢，现在走吧";
                final2x2 = "再见，回家吧";
                break;

                case 8:
                
                introduccion = "ここでは見たことがありませんが、初めてですか?";

                respuesta1 = "その通りです";
                respuesta2 = "なぜ聞くのですか?";

                dialogo1 = "そんなに遅くまで外出しないでください、この近所は変質者でいっぱいです";

                respuesta1x1 = "どういう意味ですか?";
                dialogo1x1 = "つまり、ここにはあなたのような若い女の子をレイプし、誘拐し、殺す嫌いな人がいるということです、私が理解できますか？今すぐ立ち去ってください。";
                final1x1 = "バイバイ、家に帰りなさい";

                respuesta1x2 = "ありがとう、覚えておきます";
                dialogo1x2 = "幸いなことに、あなたは他の女性のように愚かではありません、さあ行きましょう";
                final1x2 = "バイバイ、家に帰りなさい";

                dialogo2 = "なぜこの辺りに、あなたのような若い女性をレイプし、誘拐し、殺害する変質者がいるのか尋ねます。理解できますか?";
                
                respuesta2x1 = "この変質者は誰ですか?";
                dialogo2x1 = "スーパーマーケットで働いていますか?そこで聞いてみませんか?そこの労働者が誘拐されました";
                final2x1 = "私が知っていることはすべてすでに話しました。さあ行きましょう";

                respuesta2x2 = "ありがとう、それを考慮に入れます";
                dialogo2x2 = "幸いなことに、あなたは他の女性のように愚かではありません、さあ行きましょう";
                final2x2 = "バイバイ、家に帰りなさい";
                break;

                case 9:
                
                introduccion = "여기서 한 번도 본 적이 없는데, 새로 오셨습니까?";

                respuesta1 = "맞습니다";
                respuesta2 = "왜 물어보나요?";

                dialogo1 = "너무 늦게 나가지 마세요. 이 동네는 타락한 자들로 가득 차 있습니다.";

                respuesta1x1 = "무슨 뜻인가요?";
                dialogo1x1 = "내 말은 여기 당신 같은 어린 소녀들을 강간하고 납치하고 죽이는 개자식들이 있다는 뜻입니다. 내 말을 이해합니까? 이제 저리 가십시오";
                final1x1 = "안녕, 집에 가";

                respuesta1x2 = "감사합니다. 참고하겠습니다.";
                dialogo1x2 = "다행히 당신은 다른 여자들처럼 멍청하지 않습니다. 이제 가십시오.";
                final1x2 = "안녕, 집에 가";

                dialogo2 = "왜 이 주변에 당신 같은 젊은 여성을 강간하고 납치하고 죽이는 타락한 자들이 있는지 묻습니다. 내 말을 이해합니까?";
                
                respuesta2x1 = "이 타락자들은 누구입니까?";
                dialogo2x1 = "당신은 슈퍼마켓에서 일하십니까? 거기에서 물어보지 않으시겠습니까? 그곳에서 일하던 직원이 납치되었습니다";
                final2x1 = "이미 내가 아는 모든 것을 말했으니 이제 가십시오";

                respuesta2x2 = "고맙습니다. 고려하겠습니다.";
                dialogo2x2 = "다행히 당신은 다른 여자들처럼 멍청하지 않습니다. 이제 가십시오.";
                final2x2 = "안녕, 집에 가";
                break;

        }
    }

    /// <summary>
    /// Maps a line's character count to a reading delay; the bands cover every length, so
    /// cooldownTime is always set. For example, 45 characters gives 3 seconds, 60 gives 4 and 120
    /// gives 5.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        // Also taken by an empty string, giving 2 seconds; a null text throws here instead.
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
