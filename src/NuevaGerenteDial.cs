/*
 * Runs a one-time branching conversation with an NPC, then shows a short farewell line on each
 * later click. Interaction reads the interaction and talked-to flags. StartInteraction puts the
 * player into dialogue and turns both characters toward each other. Introduccion, Dialogo1 and
 * Dialogo2 each show a line, size the button delay from its length and queue the next step as the
 * choices. Dialogo2x1 or Dialogo2x2 ends the branch, stores the farewell and sets the shared day
 * flag. Liberar then returns control and reverses the turns, and PuedeInteractuar reopens
 * interaction two seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using RootMotion.FinalIK;

public class NuevaGerenteDial : MonoBehaviour
{
    /// <summary>
    /// Scene references are set in the inspector and are never looked up in code, so each one must
    /// be assigned before Interaction is first called.
    /// </summary>
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public DiasControllers dias;
    /// <summary>
    /// Both components are read from this same object in Start, so the NPC needs a LookAtIK and an
    /// Animator before any dialogue method runs.
    /// </summary>
    LookAtIK lookik;
    Animator anim;

    /// <summary>
    /// Gate read by Interaction. StartInteraction clears it and PuedeInteractuar sets it again, so
    /// it stays false for the whole conversation and for two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// animarCuerpo controls the body turn, the talk gestures and the later restore. animarCabeza
    /// controls only the head IK weight.
    /// </summary>
    public bool animarCuerpo;
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged to every NewDialog call from this NPC.
    /// </summary>
    public string HEXColor;

    // Posicion, animacion y dialogo original
    [HideInInspector]
    public Quaternion originalRotation;
    /// <summary>
    /// Holds the name of the first clip playing on layer 0 when the conversation starts. Liberar
    /// passes it to Animator.Play, which looks up a state by that name.
    /// </summary>
    [HideInInspector]
    public string originalAnimation;
    /// <summary>
    /// Farewell shown on clicks after the conversation. Being public, it can also be set from
    /// outside. When it is null or empty, Interaction falls back to final2x1.
    /// </summary>
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Shared between SetCooldownTime and the Invoke delays. Each step sets it from its own line
    /// before scheduling, so a delay always matches the line just shown.
    /// </summary>
    private float cooldownTime;

    // Textos de dialogo
    private string introduccion;
    /// <summary>
    /// Button labels shown under introduccion. Both choices lead to Dialogo1.
    /// </summary>
    private string respuesta1;
    private string respuesta2;

    private string dialogo1;
    /// <summary>
    /// Labels shown under dialogo1. Both choices lead to Dialogo2.
    /// </summary>
    private string respuesta1x1;
    private string respuesta1x2;

    private string dialogo2;
    /// <summary>
    /// Labels shown under dialogo2. The first leads to the dialogo2x1 ending and the second to
    /// dialogo2x2.
    /// </summary>
    private string respuesta2x1;
    private string respuesta2x2;

    // Dialogo final decisiones 1
    private string dialogo2x1;
    /// <summary>
    /// Becomes finalDialogo after the first ending. It is also the fallback farewell when
    /// finalDialogo is empty.
    /// </summary>
    private string final2x1;

    // Dialogo final decisiones 2
    private string dialogo2x2;
    /// <summary>
    /// Becomes finalDialogo after the second ending.
    /// </summary>
    private string final2x2;

    private string gracias;

    void Start()
    {
        // Inicia los componentes en el script
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Each call either sets the crosshair state or, on a click reported by input.clickOnce during
    /// that same call, starts the conversation or repeats the farewell.
    /// </summary>
    public void Interaction()
    {
        // Comprueba si se puede interactuar con este NPC
        if(puedeInteractuar)
        {
            // This shared flag is set to true here only by the two ending methods, so it decides
            // between the full conversation and the farewell.
            if (!dias.habloNuevaGerente) // Si no ha hablado con este NPC anteriormente
            {
                // Cambia el crosshair por color rojo pues nos indica que con este objeto no se puede interactuar
                master.ray.CrosshairRojo();
                // Clears the ray's prompt text while the NPC is in reach and not yet talked to.
                master.ray.InfoText.text = "";

                if (input.clickOnce) // Input de interaccion con mouse o tecla
                {
                    StartInteraction(); // Llama la interaccion
                }
            }
            else
            {
                master.ray.CrosshairRojo();

                if (input.clickOnce)
                {
                    // Equivalent to string.IsNullOrEmpty. This covers the case where the flag is
                    // already true but no ending here has stored a farewell.
                    if (finalDialogo == "" || finalDialogo == null) // Si no hay un dialogo de despedida
                    {
                        // The text fields stay unset until GenerateText fills them, so it has to
                        // run before final2x1 is read. The fallback therefore takes the current
                        // language.
                        GenerateText(); // Genera el text con la funcion antes del IF
                        finalDialogo = final2x1;
                    }

                    // Once finalDialogo is set, it is reused exactly as stored, so it keeps the
                    // language it was generated in even if LangIndex changes later.
                    dialogScript.NewDialog(finalDialogo, HEXColor); // Coloca los datos correspondientes al dialogo
                }
            }
        }
        else
        {
            // Also reached during a conversation and during the two-second wait after it, because
            // puedeInteractuar is false then.
            master.ray.NoInteraccion(); // Cambia el color del Crosshair
        }

    }

    public void StartInteraction()
    {
        // These three settings put the player into dialogue mode and free the cursor for the
        // choice buttons. Liberar sets all three back.
        master.Interactuando = true; // Cambia el booleano del personaje a true
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // The model must have this exact bone path, because Find returns null when any name along
        // the path is missing. The spine bone is the target for both the player's body turn and
        // camera turn.
        Transform p = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2"); // Transform del objetivo
        master.GirarCuerpo(p, 2); // Llama la funcion del personaje que gira el cuerpo
        master.GirarCamara(p, 2); // Llama la funcion del personaje que gira la camara

        // Guarda la rotacion inicial del NPC
        originalRotation = this.gameObject.transform.rotation;

        // Guarda la animacion inicial del NPC
        AnimatorClipInfo[] clips = anim.GetCurrentAnimatorClipInfo(0);
        // Layer 0 must be playing a clip at this moment, because the first entry of the returned
        // array is read without a length check.
        originalAnimation = clips[0].clip.name;

        // Si hay animaciones activadas
        if (animarCuerpo)
        {
            // Cambia su rotacion y su animacion
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            // The Animator needs a state named Idle1 for this call to find.
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            // Gira su cabeza hacia el personaje
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        // Cleared before the dialogue starts, so clicks during the conversation reach the
        // NoInteraccion branch instead of starting the conversation again.
        puedeInteractuar = false; // Cambia el booleano para que no se pueda volver a interactuar luego de iniciar el dialogo

        Introduccion(); // Llama la funcion donde genera los textos y el Cooldown de tiempo
    }

    // Se llama a la funcion y se genera el texto, el cooldown y las opciones, aparte se activan las funciones de la animaciones si esta activada
    public void Introduccion()
    {
        // Texts are regenerated at the start of every conversation, so the current LangIndex
        // always applies to it.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Must run before the Invoke below, which reads cooldownTime as its delay.
        SetCooldownTime(introduccion);

        // Both choices lead to Dialogo1, so the first reply only changes the label the player
        // picks.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo1, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // The buttons are disabled at once and turned back on by name after the cooldown. Invoke
        // finds ActivarBotones on decisiones by this string, so renaming that method is not caught
        // at compile time.
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            // Starts one of six random talk gestures on each line while body animation is on.
            HablarAnimacion();
        }
    }
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);

        // Both choices again lead to the same step, Dialogo2.
        decisiones.Nuevas2Decisiones(Dialogo2, Dialogo2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);

        // The only branch point: each choice leads to a different ending with its own farewell.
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

        // No new choices are set after Limpiar. Liberar is delayed by the cooldown so the last
        // line stays readable while the player is still held.
        decisiones.Limpiar();
        this.Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // The farewell and flag are set immediately, before Liberar runs. Once interaction
        // reopens, Interaction takes the farewell branch.
        finalDialogo = final2x1;
        dias.habloNuevaGerente = true;

    }
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);

        decisiones.Limpiar();
        this.Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // Mirrors Dialogo2x1 but stores final2x2 as the farewell.
        finalDialogo = final2x2;
        dias.habloNuevaGerente = true;
    }


    public void Liberar()
    {
        master.Interactuando = false; // Se libera el personaje del NPC
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        // Movement and mouse look are switched back on together with the cursor lock.
        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCuerpo) // Si la animacion esta activada se regresa su rotacion y su animacion
        {
            // RegresarRotacion advances at 0.5 per second, so the turn back lasts about two
            // seconds. originalRotation is saved on every conversation but read back only here.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }

        if (animarCabeza) // Si la animacion de la cabeza esta activada se regresa a su posicion inicial
        {
            // Only the IK weight fades out here. The solver target keeps pointing at the player's
            // head.
            StartCoroutine(LiberarCabeza());
        }

        // The two-second wait roughly matches the two-second turn back, so interaction reopens
        // about when the body finishes turning.
        this.Invoke("PuedeInteractuar", 2);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true; // Regresa el booleano a true para que se pueda volver a interactuar.
    }

    public void HablarAnimacion()
    {
        // The integer overload of Random.Range excludes its upper bound, so animacion is 1 to 6.
        // Each of those cases writes the number to Talk and schedules a reset 1.5 seconds later.
        int animacion = Random.Range(1, 7);
        switch (animacion)
        {
            case 1:
                anim.SetInteger("Talk", animacion);
                this.Invoke("ResetAnimacion", 1.5f);
                break;

            case 2:
                anim.SetInteger("Talk", animacion);
                this.Invoke("ResetAnimacion", 1.5f);
                break;

            case 3:
                anim.SetInteger("Talk", animacion);
                this.Invoke("ResetAnimacion", 1.5f);
                break;

            case 4:
                anim.SetInteger("Talk", animacion);
                this.Invoke("ResetAnimacion", 1.5f);
                break;

            case 5:
                anim.SetInteger("Talk", animacion);
                this.Invoke("ResetAnimacion", 1.5f);
                break;

            case 6:
                anim.SetInteger("Talk", animacion);
                this.Invoke("ResetAnimacion", 1.5f);
                break;

            default:
                break;
        }
    }

    void ResetAnimacion()
    {
        // Sets Talk back to 0, a value HablarAnimacion never picks.
        anim.SetInteger("Talk", 0);
    }

    IEnumerator LiberarCabeza()
    {
        // At 2 units per second, a full weight of 1 fades out in about half a second. The small
        // threshold ends the loop once the weight is close to zero.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0; // Porcentaje de un proceso, varia entre 0 y 1

        // The position of the child object Frente is read once at the start. The object needs a
        // child with that name, or Find returns null before .position is read.
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        // The target takes the player's x and z but this NPC's own y, so the look point slides
        // between Frente and a spot under the player at the NPC's height.
        Vector3 newdireccion = new Vector3(
            direccion.transform.position.x,
            this.gameObject.transform.position.y,
            direccion.transform.position.z
            );

        // With tiempo 2 at 60 frames per second, i grows by about 0.033 per frame, so the turn
        // takes about 30 frames or half a second. The last look point used is just short of the
        // target.
        while(i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i)); // Rota en base de Quaternion
            i += Time.deltaTime * tiempo;
            yield return null; // Pausa el ciclo hasta el frame siguiente
        }
    }

    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;

        // The target is set at once while the weight ramps up from 0, so the head eases toward the
        // player instead of snapping.
        lookik.solver.target = direccion;

        while (i < 0.9999f)
        {
            // The weight follows i directly, so the last value written is just below 1.
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0; // Porcentaje de un proceso, varia entre 0 y 1

        while (i < 0.9999f)
        {
            // The start of each Lerp is the current rotation, not the rotation at the start of the
            // loop. For example, at i = 0.5 that frame covers half of the remaining angle, so the
            // turn closes in faster than linearly.
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i); // Interpola la rotacion hacia la original
            // The rate is fixed at 0.5 per second, so i reaches 1 after about two seconds whatever
            // speed was used to turn toward the player.
            i += Time.deltaTime * .5f; // Porcentaje multiplicado por la frecuancia
            yield return null; // Pausa el ciclo hasta el frame siguiente
        }
    }

    // Dependiendo el idioma se generan los textos para este NPC
    public void GenerateText()
    {
        // LangIndex 0 to 9 select a language. Any other value leaves every field as it was, which
        // is still null before the first fill, and SetCooldownTime then reads Length on it.
        switch (lang.LangIndex)
        {
            // Spanish
            case 0:
                // Each case assigns the same set of text fields. A new line of dialogue needs a
                // value in all ten cases, or that language keeps the previous value.
                introduccion = "¡Hola! ¿Eres Talvator verdad? Mi nombre es " +
                    "Natalia, soy la nueva gerente del supermercado";
                respuesta1 = "Mucho gusto";
                respuesta2 = "¿Y el gerente anterior?";

                dialogo1 = "Queria hablar sobre el gerente anterior... Pero antes, quiero aclarar " +
                    "que el supermercado no tiene conexion directa con los secuestros";
                respuesta1x1 = "No hay problema con eso";
                respuesta1x2 = "¿Y que paso con Henrique?";

                dialogo2 = "Con respecto a Henrique, no sabiamos que era miembro de un grupo criminal..." +
                    " El desaparecio, pero estamos colaborando con la policia para atraparlo";
                respuesta2x1 = "¿Desaparecio?";
                dialogo2x1 = "Asi es, esa misma noche que ocurrio el incidente en el condominio... Pero bueno," +
                    " eso no importa ahora, espero que nos llevemos bien, Talvator";
                final2x1 = "Buena suerte, Talvator";
                respuesta2x2 = "Eso no importa ahora";
                dialogo2x2 = "Asi es, tienes razon, eso no importa ahora, espero que nos llevemos bien, Talvator";
                final2x2 = "Buena suerte, Talvator";
                break;
            // English
            case 1:
                introduccion = "Hi! You are Talvator right? My name is " +
                    "Natalia, I am the new manager of the supermarket";
                respuesta1 = "Nice to meet you";
                respuesta2 = "And the previous manager?";

                dialogo1 = "I wanted to talk about the previous manager... But first, I want to clarify " +
                    "that the supermarket has no direct connection to the kidnappings";
                respuesta1x1 = "No problem with that";
                respuesta1x2 = "And what happened to Henrique?";

                dialogo2 = "Regarding Henrique, we didn't know that he was a member of a criminal group..." +
                    " He disappeared, but we are collaborating with the police to catch him";
                respuesta2x1 = "Did it disappear?";
                dialogo2x1 = "That's right, that same night the incident occurred in the condominium... But hey," +
                    " that doesn't matter now, I hope we get along well, Talvator";
                final2x1 = "Good luck, Talvator";
                respuesta2x2 = "That doesn't matter now";
                dialogo2x2 = "That's right, you're right, that doesn't matter now, I hope we get along well, Talvator";
                final2x2 = "Good luck, Talvator";
                break;
            // Portuguese
            case 2:
                introduccion = "Oi! Você é a Talvator certo? Meu nome é " +
                    "Natália, sou a nova gerente do supermercado";
                respuesta1 = "Prazer em conhecê-la";
                respuesta2 = "E o gerente anterior?";

                dialogo1 = "Eu queria falar sobre o gerente anterior... Mas primeiro, quero esclarecer " +
                    "que o supermercado não tem ligação direta com os sequestros";
                respuesta1x1 = "Não há problema com isso";
                respuesta1x2 = "E o que aconteceu com o Henrique?";

                dialogo2 = "Em relação ao Henrique, não sabíamos que ele fazia parte de um grupo criminoso... " +
                    "Ele desapareceu, mas estamos colaborando com a polícia para capturá-lo";
                respuesta2x1 = "Desapareceu?";
                dialogo2x1 = "Isso mesmo, na mesma noite ocorreu o incidente no condomínio... Mas ei, isso não importa " +
                    "agora, espero que nos demos bem, Talvator";
                final2x1 = "Boa sorte, Talvator";
                respuesta2x2 = "Isso não importa agora";
                dialogo2x2 = "Isso mesmo, você tem razão, agora não importa, espero que nos demos bem, Talvator";
                final2x2 = "Boa sorte, Talvator";
                break;
            // Italian
            case 3:
                introduccion = "Ciao! Tu sei Talvator vero? Mi chiamo " +
                    "Natalia, sono la nuova responsabile del supermercato";
                respuesta1 = "Piacere di conoscerti";
                respuesta2 = "E l'allenatore precedente?";

                dialogo1 = "Volevo parlare del precedente gestore... Ma prima ci tengo a precisare " +
                    "che il supermercato non ha alcun legame diretto con i sequestri";
                respuesta1x1 = "Nessun problema con quello";
                respuesta1x2 = "E che fine ha fatto Henrique?";

                dialogo2 = "Per quanto riguarda Henrique, non sapevamo che facesse parte di un gruppo criminale... " +
                    "È scomparso, ma stiamo collaborando con la polizia per catturarlo";
                respuesta2x1 = "È scomparso?";
                dialogo2x1 = "Esatto, quella stessa notte è avvenuto l'incidente in condominio... Ma ehi, adesso non " +
                    "importa, spero che andremo d'accordo, Talvator";
                final2x1 = "Buona fortuna, Talvator";
                respuesta2x2 = "Questo non ha importanza ora";
                dialogo2x2 = "Esatto, hai ragione, adesso non importa, spero che andremo d'accordo, Talvator";
                final2x2 = "Buona fortuna, Talvator";
                break;
            // French
            case 4:
                introduccion = "Salut\u00A0! Vous êtes bien Talvator\u00A0? Je m'appelle " +
                    "Natalia, je suis la nouvelle gérante du supermarché";
                respuesta1 = "Ravi de vous rencontrer";
                respuesta2 = "Et l'ancien manager ?";

                dialogo1 = "Je voulais parler de l'ancien gérant... Mais d'abord, je veux préciser que " +
                    "le supermarché n'a aucun lien direct avec les enlèvements";
                respuesta1x1 = "Pas de problème avec ça";
                respuesta1x2 = "Et qu'est-il arrivé à Henrique ?";

                dialogo2 = "Concernant Henrique, nous ne savions pas qu'il faisait partie d'un groupe criminel... " +
                    "Il a disparu, mais nous collaborons avec la police pour l'attraper";
                respuesta2x1 = "A-t-il disparu\u00A0?";
                dialogo2x1 = "C'est vrai, la nuit même où l'incident s'est produit dans la copropriété... Mais bon, " +
                    "ça n'a plus d'importance maintenant, j'espère qu'on s'entend bien, Talvator";
                final2x1 = "Bonne chance Talvator";
                respuesta2x2 = "Ça n'a plus d'importance maintenant";
                dialogo2x2 = "C'est vrai, tu as raison, ça n'a plus d'importance maintenant, " +
                    "j'espère qu'on s'entend bien, Talvator";
                final2x2 = "Bonne chance, Talvator";
                break;
            // German
            case 5:
                introduccion = "Hallo! Du bist Talvator, oder? Mein Name ist " +
                    "Natalia, ich bin die neue Leiterin des Supermarkts";
                respuesta1 = "Freut mich, Sie kennenzulernen";
                respuesta2 = "Und der vorherige Manager?";

                dialogo1 = "Ich wollte über den vorherigen Manager sprechen … Aber zuerst möchte " +
                    "ich klarstellen, dass der Supermarkt keinen direkten Zusammenhang mit den Entführungen hat";
                respuesta1x1 = "Kein Problem damit";
                respuesta1x2 = "Und was ist mit Henrique passiert?";

                dialogo2 = "Was Henrique betrifft, wussten wir nicht, dass er Mitglied einer kriminellen Gruppe war … " +
                    "Er ist verschwunden, aber wir arbeiten mit der Polizei zusammen, um ihn zu fangen";
                respuesta2x1 = "Ist es verschwunden?";
                dialogo2x1 = "Das stimmt, in derselben Nacht ereignete sich der Vorfall in der Eigentumswohnung... " +
                    "Aber hey, das ist jetzt egal, ich hoffe, wir verstehen uns gut, Talvator";
                final2x1 = "Viel Glück, Talvator";
                respuesta2x2 = "Das spielt jetzt keine Rolle";
                dialogo2x2 = "Das stimmt, du hast recht, das ist jetzt egal, ich hoffe, wir verstehen uns gut, Talvator";
                final2x2 = "Viel Glück, Talvator";
                break;
            // Russian
            case 6:
                introduccion = "Привет! Вы Лорена, верно? Меня зовут " +
                    "Наталья, я новый менеджер супермаркета";
                respuesta1 = "Приятно познакомиться";
                respuesta2 = "А предыдущий менеджер?";

                dialogo1 = "Я хотел поговорить о предыдущем управляющем... Но сначала хочу уточнить, " +
                    "что супермаркет не имеет прямого отношения к похищениям";
                respuesta1x1 = "Нет проблем с этим";
                respuesta1x2 = "А что случилось с Энрике?";

                dialogo2 = "Что касается Энрике, мы не знали, что он был членом преступной группировки... " +
                    "Он исчез, но мы сотрудничаем с полицией, чтобы его поймать";
                respuesta2x1 = "Он исчез?";
                dialogo2x1 = "Правильно, той же ночью инцидент произошел в кондоминиуме... Но эй, сейчас это не имеет значения, " +
                    "надеюсь, мы хорошо поладим, Лорена";
                final2x1 = "Удачи, Лорена";
                respuesta2x2 = "Сейчас это не имеет значения";
                dialogo2x2 = "Верно, ты прав, сейчас это не имеет значения, надеюсь, мы хорошо поладим, Лорена";
                final2x2 = "Удачи, Лорена";
                break;
            // Chinese
            case 7:
                introduccion = "嗨！你是 Talvator 对吗？我叫 " +
                    "Natalia，我是超市的新经理";
                respuesta1 = "很高兴认识你";
                respuesta2 = "前任经理呢？";

                dialogo1 = "我想谈谈前任经理...但首先，我想澄清超市与绑架事件没有直接联系";
                respuesta1x1 = "没问题";
                respuesta1x2 = "恩里克出了什么事？";

                dialogo2 = "关于恩里克，我们不知道他是犯罪集团的成员......他失踪了，" +
                    "但我们正在与警方合作抓捕他";
                respuesta2x1 = "它消失了吗？";
                dialogo2x1 = "没错，当天晚上，公寓里就发生了这件事……但是，嘿，现在没关系，" +
                    "我希望我们相处得很好，Talvator";
                final2x1 = "祝你好运，洛雷娜";
                respuesta2x2 = "现在没关系";
                dialogo2x2 = "是的，你是对的，现在没关系，我希望我们相处得很好，Talvator";
                final2x2 = "祝你好运，洛雷娜";
                break;
            // Japanese
            case 8:
                introduccion = "こんにちは! あなたはロレーナですよね? 私の名前は" +
                    "ナタリア、スーパーマーケットの新しいマネージャーです。";
                respuesta1 = "初めまして";
                respuesta2 = "そして前のマネージャーは？";

                dialogo1 = "前のマネージャーについて話したかったのですが…その前に、" +
                    "スーパーマーケットが誘拐事件に直接関係していないことを明確にしたいと思います。";
                respuesta1x1 = "それは問題ありません";
                respuesta1x2 = "それで、エンリケはどうなったのですか?";

                dialogo2 = "エンリケについて、私たちは彼が犯罪グループのメンバーであることを知りませんでした...彼は失踪しましたが、" +
                    "私たちは警察と協力して彼を捕まえています。";
                respuesta2x1 = "消えてしまったのですか?";
                dialogo2x1 = "そうです、その同じ夜にマンションで事件が起こりました...でも、まあ、それは今は問題ではありません、" +
                    "私たちが仲良くできることを願っています、ロレーナ";
                final2x1 = "頑張れ、ロレーナ";
                respuesta2x2 = "それは今は問題ではありません";
                dialogo2x2 = "そうです、そのとおりです、それは今は問題ではありません、私たちが仲良くできることを願っています、ロレーナ";
                final2x2 = "頑張れ、ロレーナ";
                break;
            // Korean
            case 9:
                introduccion = "안녕하세요! Talvator 맞습니까? 제 이름은 " +
                    "Natalia입니다. 슈퍼마켓의 새로운 관리자입니다.";
                respuesta1 = "만나서 반가워요";
                respuesta2 = "그리고 이전 관리자는?";

                dialogo1 = "저는 이전 매니저에 대해 이야기하고 싶었습니다... 하지만 먼저 " +
                    "슈퍼마켓이 납치 사건과 직접적인 관련이 없음을 분명히 하고 싶습니다.";
                respuesta1x1 = "문제 없습니다";
                respuesta1x2 = "그리고 Henrique는 어떻게 되었습니까?";

                dialogo2 = "Henrique에 대해 우리는 그가 범죄 집단의 일원이라는 것을 몰랐습니다... " +
                    "그는 사라졌지만 우리는 그를 잡기 위해 경찰과 협력하고 있습니다";
                respuesta2x1 = "사라졌나요?";
                dialogo2x1 = "맞아, 그날 밤 맨션에서 사건이 일어났지... 하지만 그건 이제 상관없어. " +
                    "우리 잘 지냈으면 좋겠어, Talvator";
                final2x1 = "행운을 빌어요, 로레나";
                respuesta2x2 = "지금은 상관없어요";
                dialogo2x2 = "맞아요, 당신 말이 맞아요. 그건 이제 상관없어요. " +
                    "우리가 잘 지냈으면 좋겠어요, Talvator";
                final2x2 = "행운을 빌어요, 로레나";
                break;

            default:
                break;
        }
    }

    private void SetCooldownTime(string texto)
    {
        // The four ranges do not overlap and together cover every length, so exactly one
        // assignment runs. For example, an 11-character reply gets 2 seconds, a 45-character line
        // gets 3, and a 95-character line gets 5.
        if (texto.Length < 30)
        {
            cooldownTime = 2;
        }
        // Length counts UTF-16 characters, not words, so a line in Chinese, Japanese or Korean is
        // usually much shorter than its Spanish version and gets a shorter delay.
        if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3;
        }
        if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4;
        }
        // Five seconds is the ceiling, however long the line is.
        if (texto.Length > 89)
        {
            cooldownTime = 5;
        }
    }
}
