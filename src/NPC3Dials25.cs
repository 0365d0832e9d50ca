/*
 * Runs a two-level branching conversation with an NPC and puts the player back in control
 * afterwards. Interaction, when called from elsewhere, shows the crosshair state and starts the
 * talk on a click. StartInteraction stops the NavMeshAgent, frees the cursor, turns the player,
 * the camera and the NPC's body and head, then calls Introduccion. Introduccion, Dialogo1 and
 * Dialogo2 each show a line and offer two more choices. The four leaf methods end the talk, store
 * a closing line for later clicks, and schedule Liberar after a cooldown based on text length. The
 * methods share the text fields filled by GenerateText, cooldownTime, which SetCooldownTime writes
 * just before it is read, and the two state flags.
 */
using System.Collections;
using System.Collections.Generic;
using RootMotion.FinalIK;
using UnityEngine;
using UnityEngine.AI;

public class NPC3Dials25 : MonoBehaviour
{
    /// <summary>
    /// LangIndex picks the language block in GenerateText. Cases 0 to 9 are handled. Any other
    /// value leaves every text field as it was, which is null before the first successful call.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Supplies the crosshair calls (ray), the Interactuando flag, the player turn helpers,
    /// movement and camera switches, and the head transform the NPC's LookAtIK tracks.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read, and only inside Interaction.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Receives every NPC line together with HEXColor, both during the talk and when the closing
    /// line is replayed.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Holds the two choice buttons. This script fills them, disables them, re-enables them by name
    /// after a delay, or clears them at a leaf.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Fetched in Start. GirarCabeza raises its solver weight towards 1 and LiberarCabeza lowers it
    /// back towards 0.
    /// </summary>
    private LookAtIK lookik;
    private Animator anim;
    /// <summary>
    /// Gate checked first in Interaction. StartInteraction sets it to false, and it only becomes
    /// true again through PuedeInteractuar, which Liberar invokes 2 seconds after running.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set to true by every leaf method. Nothing in this class resets it, so once a branch is
    /// finished, clicks only replay finalDialogo.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// When true, the body turns toward the player, plays Idle1 and random talk gestures, and gets
    /// its rotation and clip restored in Liberar.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true, LookAtIK points the head at master.cabezaTalvator, and Liberar fades that weight
    /// out again.
    /// </summary>
    public bool animarCabeza;
    public string HEXColor;
    /// <summary>
    /// Captured in StartInteraction before GirarCuerpo starts turning the body. RegresarRotacion
    /// later blends back to it.
    /// </summary>
    [HideInInspector]public Quaternion originalRotation;
    /// <summary>
    /// Name of the first clip on Animator layer 0 at the moment the talk starts. Liberar replays it
    /// by this name.
    /// </summary>
    [HideInInspector]public string originalAnimation;
    /// <summary>
    /// Copied from one of the four final strings by the leaf that ends the talk, so it reflects the
    /// chosen branch in the language active at that time.
    /// </summary>
    [HideInInspector]public string finalDialogo;
    /// <summary>
    /// Seconds to wait before buttons come back or before Liberar runs. SetCooldownTime rewrites it
    /// on every step, and it is consumed right away by the next Invoke.
    /// </summary>
    private float cooldownTime;

    //textos
    private string introduccion;
    /// <summary>
    /// Naming follows the choice tree: respuestaN labels the button that leads to dialogoN,
    /// respuestaNxM labels the button that leads to dialogoNxM, and finalNxM becomes finalDialogo
    /// after leaf NxM.
    /// </summary>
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
    /// Caches the IK and Animator components. Either stays null if that component is missing from
    /// this GameObject.
    /// </summary>
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }
    public void Interaction()
    {
        // Three outcomes: blocked (NoInteraccion), not yet finished (start the full talk), or
        // finished (replay only the closing line).
        if(puedeInteractuar == true)
        {
            if(interaccionFinalizada == false)
            {
                // The red crosshair appears whenever interaction is allowed, even before any
                // click.
                master.ray.CrosshairRojo();
                if(input.clickOnce)
                {
                    StartInteraction();
                }            
            }
            else
            {
                master.ray.CrosshairRojo();
                if(input.clickOnce)
                {
                    // After completion, a click only shows the stored closing line.
                    // puedeInteractuar stays true, so each further click shows it again, with no
                    // choices and no cursor or agent changes.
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
        // Stopping the agent and zeroing its velocity keeps the NPC from sliding along its path
        // while it turns and talks. Liberar only clears isStopped.
        gameObject.GetComponent<NavMeshAgent>().isStopped = true;
        gameObject.GetComponent<NavMeshAgent>().velocity = Vector3.zero;
        master.Interactuando = true;
        // The cursor is shown and unlocked so the choice buttons can be clicked. Liberar hides and
        // locks it again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // Bone path of the rig's upper spine. Find returns null if the hierarchy differs, and that
        // null is then passed to both player turn helpers.
        Transform objeto = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(objeto,2);
        master.GirarCamara(objeto,2);
        originalRotation = gameObject.transform.rotation;
        // Reads the first clip on layer 0. An empty clip array at this moment would make the index
        // below throw before the NPC turns.
        AnimatorClipInfo[] currentClipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = currentClipInfo[0].clip.name;
        if(animarCuerpo == true)
        {
            // The villager turns to face the player root. The head separately tracks cabezaTalvator
            // through LookAtIK.
            StartCoroutine(GirarCuerpo(master.gameObject.transform,2));
            // Switches to Idle1 at once, so talk gestures start from a known state. Liberar
            // replays originalAnimation to undo this.
            anim.Play("Idle1");
        }
        if(animarCabeza == true)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }
        // Cleared before the dialogue opens, so further Interaction calls only show NoInteraccion
        // until Liberar and its 2-second delay have passed.
        puedeInteractuar = false;
        Introduccion();
    }
    public void Introduccion()
    {
        // Text is rebuilt at the start of every conversation, so a language switch between talks
        // is picked up. A switch made mid-talk is not.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // The wait before the buttons work depends on the intro's length. Example: any line of 90
        // or more characters gives 5 seconds.
        SetCooldownTime(introduccion);
        // Pairs the next-step methods Dialogo1 and Dialogo2 with the two labels. Choosing a button
        // advances the tree by calling the matching method.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // Invoke works by method name on the decisiones component, so ActivarBotones must exist
        // there under exactly that name. The delay is the cooldown computed two lines above.
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo == true)
        {
            // Gestures only play when the body is animated, because HablarAnimacion drives the
            // same Animator used for Idle1.
            HablarAnimacion();
        }
    }
    public void Dialogo1()
    {
        // Second level of branch 1. It follows the same show, time, offer, disable, re-enable
        // sequence as Introduccion, now with the 1x1 and 1x2 leaves.
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        // A leaf: the buttons are cleared instead of refilled, and Liberar ends the talk after the
        // reading time of this last line.
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }
        // The closing line is stored and the talk marked finished right away, not when Liberar
        // runs. From now on, a click that passes the gate only replays final1x1.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }
    public void Dialogo1x2()
    {
        // Leaf 1x2. Same ending sequence as Dialogo1x1, but the stored closing line is final1x2.
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }
    public void Dialogo2()
    {
        // Second level of branch 2. Same sequence as Dialogo1, offering leaves 2x1 and 2x2
        // instead.
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones",cooldownTime);
        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }
        public void Dialogo2x1()
    {
        // Leaf 2x1. It clears the choices, schedules Liberar after this line's cooldown, and
        // stores final2x1.
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }
    public void Dialogo2x2()
    {
        // Leaf 2x2. Same ending sequence, and it stores final2x2 as the line later clicks replay.
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Undoes StartInteraction, so every setting changed there when the talk opened needs its
    /// counterpart here.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        // Turns player movement and camera look back on through master.
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if(animarCuerpo == true)
        {
            // The rotation blends back over about 2 seconds, while the stored clip name switches
            // the animation immediately.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);     
        }
        if(animarCabeza == true)
        {
            // Head IK fades out over about half a second from full weight. The solver target stays
            // assigned.
            StartCoroutine(LiberarCabeza());     
        }
        // Interaction stays blocked for 2 more seconds after release. During that time Interaction
        // shows NoInteraccion.
        Invoke("PuedeInteractuar",2f);
        // Lets the agent resume its path. Its velocity was zeroed earlier, so it starts again from
        // rest.
        gameObject.GetComponent<NavMeshAgent>().isStopped = false;
    }
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    public void HablarAnimacion()
        {
            // The integer overload of Random.Range excludes its upper bound, so r is 1 to 6, and
            // every case below sets Talk to r and resets it 1.5 seconds later.
            int r = UnityEngine.Random.Range(1,7);
            switch(r)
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
        private void ResetAnimacion()
        {
            // Talk 0 sets the Animator's talk integer back to zero after each gesture.
            anim.SetInteger("Talk", 0);
        }
        IEnumerator LiberarCabeza()
        {
        // Weight drops by 2 per second, so from 1 it reaches the cutoff in about 0.5 s, e.g. 30
        // frames at 60 fps. The last step can leave it slightly below zero.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }  
        }
        /// <summary>
        /// Turns the body by aiming LookAt at a point that moves from the Frente child's position
        /// toward the target. Frente must exist as a direct child, or Find returns null and reading
        /// its position throws.
        /// </summary>
        IEnumerator GirarCuerpo(Transform direccion, float tiempo)
        {
            float i = 0;
            Vector3 frente = gameObject.transform.Find("Frente").position;
            // The target is flattened to this NPC's own height, so the final look direction stays
            // level rather than tilting up or down toward the target.
            Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
            // i rises by tiempo per second, so with tiempo 2 the turn takes about 0.5 s. The last
            // i applied is the final value below 0.9999, e.g. about 0.97 at 60 fps.
            while (i < 0.9999f)
            {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
            }
        }
        IEnumerator GirarCabeza(Transform direccion, float tiempo)
        {
            float i = 0;
            // The target is set before the weight ramps up, so the head blends from its animated
            // pose toward the new target. With tiempo 2 this reaches almost full weight in about
            // 0.5 s.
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
            float i = 0;
            while (i < 0.9999f)
            {
                // Each frame the blend starts from the current rotation with a growing factor, so
                // the turn eases in and speeds up toward the end. At 0.5 per second the loop lasts
                // about 2 s.
                gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
                i += Time.deltaTime * 0.5f;
                yield return null;
            }
        }
        void GenerateText()
        {
            // Each case sets every text field for one language. The index must match the ordering
            // LangController uses.
            switch (lang.LangIndex)
            {
                //español
                case 0:
                    // Case 0 (Spanish) follows the same field order as every other case, so a new
                    // language block must assign the same fields.
                    introduccion = "Mis nietos se la pasan todo el dia jugando 'Videojuegos' y no salen de casa, estos jovenes estan destruyendo sus vidas gracias a la tecnologia...";
                    respuesta1 = "Deberias darles una oportunidad";
                    respuesta2 = "No estan destruyendo sus vidas...";

                    dialogo1 = "¿Darles una oportunidad? No creo que estar tanto tiempo frente a la computadora sea bueno... En mis tiempos saliamos, nos relacionabamos, trabajabamos...";
                    respuesta1x1 = "Convencelos de salir algun dia";
                    dialogo1x1 = "Eso hare, eso hare, creo que no pagare la factura de energia para asi obligarlos a despegarse un poco de la computadora...";
                    final1x1 = "Dejare que corten la energia... Gracias por la idea...";
                    respuesta1x2 = "Los tiempos han cambiado";
                    dialogo1x2 = "Bueno, si, tienes razon, yo no he logrado adaptarme a la nueva tecnologia, pero he escuchado muchas cosas malas, y me da miedo, no quiero que se vuelvan adictos...";
                    final1x2 = "Tratare de ser pacientes con mis nietos...";

                    dialogo2 = "¿Tu crees? Segun las noticias los videojuegos pueden volver locos a los niños y hacer que cometan crimenes...";
                    respuesta2x1 = "Te estas preocupando demasiado";
                    dialogo2x1 = "Bueno, tal vez, no suena muy creible que los juegos inspiren crimenes... Tratare de ser mas comprensivo con ellos";
                    final2x1 = "Tratare de ser pacientes con mis nietos...";
                    respuesta2x2 = "Esas noticias son mentiras, los juegos no son peligrosos";
                    dialogo2x2 = "¿Enserio? Bueno, la verdad que las noticias dijeron unas cosas que me parecian exageradas... Intentare darles consejos a mis nietos, espero que con eso baste...";
                    final2x2 = "Gracias por tus consejos, hablare con mis nietos";
                    break;
                //ingles
                case 1:
                    introduccion = "My grandchildren spend all day playing 'Video Games' and they don't leave the house, these young people are destroying their lives thanks to technology...";
                    respuesta1 = "You should give them a try";
                    respuesta2 = "They are not destroying their lives...";

                    dialogo1 = "Give them a chance? I don't think spending so much time in front of the computer is good... In my time we went out, we related, we worked...";
                    respuesta1x1 = "Convince them to go out some day";
                    dialogo1x1 = "I'll do that, I'll do that, I think I won't pay the energy bill in order to force them to get away from the computer for a bit...";
                    final1x1 = "I'll let them cut the power... Thanks for the idea...";
                    respuesta1x2 = "Times have changed";
                    dialogo1x2 = "Well, yes, you're right, I haven't been able to adapt to the new technology, but I've heard a lot of bad things, and it scares me, I don't want them to become addicted...";
                    final1x2 = "I'll try to be patient with my grandchildren...";

                    dialogo2 = "Do you think so? According to the news, videogames can drive children crazy and make them commit crimes...";
                    respuesta2x1 = "You are worrying too much";
                    dialogo2x1 = "Well, maybe, it doesn't sound very credible that games inspire crime... I'll try to be more understanding with them";
                    final2x1 = "I'll try to be patient with my grandchildren...";
                    respuesta2x2 = "These news are lies, the games are not dangerous";
                    dialogo2x2 = "Really? Well, the truth is that the news said some things that I thought were exaggerated... I'll try to give advice to my grandchildren, I hope that's enough...";
                    final2x2 = "Thanks for your advice, I'll talk to my grandchildren";        
                    break;
                //portugues
                case 2:
                    introduccion = "Meus netos passam o dia todo jogando 'Videogame' e não saem de casa, esses jovens estão destruindo suas vidas graças à tecnologia...";
                    respuesta1 = "Você deveria tentar";
                    respuesta2 = "Eles não estão destruindo suas vidas...";

                    dialogo1 = "Dar uma chance? Acho que não é bom ficar tanto tempo na frente do computador... Na minha época a gente saía, a gente se relacionava, a gente trabalhava...";
                    respuesta1x1 = "Convença-os a sair algum dia";
                    dialogo1x1 = "Vou fazer isso, vou fazer isso, acho que não vou pagar a conta de energia para obrigar eles a se afastarem um pouco do computador...";
                    final1x1 = "Vou deixá-los cortar a energia... Obrigado pela idéia...";
                    respuesta1x2 = "Os tempos mudaram";
                    dialogo1x2 = "Bem, sim, você está certo, não consegui me adaptar à nova tecnologia, mas ouvi muitas coisas ruins e isso me assusta, não quero que eles fiquem viciados ...";
                    final1x2 = "Vou tentar ser paciente com meus netos...";

                    dialogo2 = "Você acha? Segundo as notícias, os videogames podem enlouquecer as crianças e levá-las a cometer crimes...";
                    respuesta2x1 = "Você está se preocupando demais";
                    dialogo2x1 = "Bem, talvez não pareça muito crível que jogos inspirem crimes... Vou tentar ser mais compreensivo com eles";
                    final2x1 = "Vou tentar ser paciente com meus netos...";
                    respuesta2x2 = "Estas notícias são mentiras, os jogos não são perigosos";
                    dialogo2x2 = "Sério? Bem, a verdade é que as notícias diziam algumas coisas que eu achava exageradas... Vou tentar dar conselhos aos meus netos, espero que seja o suficiente...";
                    final2x2 = "Obrigado pelo conselho, falarei com meus netos";        
                    break;
                case 3:
                //italiano
                    introduccion = "I miei nipoti passano tutto il giorno a giocare ai 'Videogiochi' e non escono di casa, questi giovani stanno distruggendo le loro vite grazie alla tecnologia...";
                    respuesta1 = "Dovresti provarli";
                    respuesta2 = "Non stanno distruggendo le loro vite...";

                    dialogo1 = "Dargli una possibilità? Non credo che passare tanto tempo davanti al computer sia un bene... Ai miei tempi si usciva, ci si relazionava, si lavorava...";
                    respuesta1x1 = "Convincili ad uscire un giorno";
                    dialogo1x1 = "Faccio così, faccio quello, penso che non pagherò la bolletta della luce per costringerli ad allontanarsi un po' dal computer...";
                    final1x1 = "Lascerò che tolgano la corrente... Grazie per l'idea...";
                    respuesta1x2 = "I tempi sono cambiati";
                    dialogo1x2 = "Beh, sì, hai ragione, non sono stato in grado di adattarmi alla nuova tecnologia, ma ho sentito molte cose brutte e mi spaventa, non voglio che diventino dipendenti ...";
                    final1x2 = "Cercherò di essere paziente con i miei nipoti...";

                    dialogo2 = "Credi? Secondo le cronache, i videogiochi possono far impazzire i bambini e fargli commettere delitti...";
                    respuesta2x1 = "Ti preoccupi troppo";
                    dialogo2x1 = "Beh, forse, non sembra molto credibile che i giochi ispirino il crimine... Cercherò di essere più comprensivo con loro";
                    final2x1 = "Cercherò di essere paziente con i miei nipoti...";
                    respuesta2x2 = "Queste notizie sono bugie, i giochi non sono pericolosi";
                    dialogo2x2 = "Davvero? Beh, la verità è che la notizia diceva delle cose che pensavo fossero esagerate... Cercherò di dare un consiglio ai miei nipoti, spero basti...";
                    final2x2 = "Grazie per il consiglio, parlerò con i miei nipoti";        
                break;
                case 4:
                //frances
                    introduccion = "Mes petits-enfants passent toute la journée à jouer aux 'Jeux vidéo' et ils ne sortent pas de la maison, ces jeunes détruisent leur vie grâce à la technologie...";
                    respuesta1 = "Vous devriez les essayer";
                    respuesta2 = "Ils ne détruisent pas leur vie...";

                    dialogo1 = "Laissez-leur une chance\u00A0? Je ne pense pas que passer autant de temps devant l'ordinateur soit une bonne chose... A mon époque on sortait, on parlait, on travaillait...";
                    respuesta1x1 = "Convainquez-les de sortir un jour";
                    dialogo1x1 = "Je vais faire ça, je vais faire ça, je pense que je ne paierai pas la facture d'énergie pour les forcer à s'éloigner un peu de l'ordinateur...";
                    final1x1 = "Je vais les laisser couper le courant... Merci pour l'idée...";
                    respuesta1x2 = "Les temps ont changé";
                    dialogo1x2 = "Eh bien, oui, vous avez raison, je n'ai pas réussi à m'adapter à la nouvelle technologie, mais j'ai entendu beaucoup de mauvaises choses, et ça me fait peur, je ne veux pas qu'ils deviennent accros ...";
                    final1x2 = "Je vais essayer d'être patient avec mes petits-enfants...";

                    dialogo2 = "Tu le penses\u00A0? D'après l'actualité, les jeux vidéo peuvent rendre les enfants fous et leur faire commettre des crimes...";
                    respuesta2x1 = "Vous vous inquiétez trop";
                    dialogo2x1 = "Eh bien, peut-être que cela ne semble pas très crédible que les jeux inspirent le crime... Je vais essayer d'être plus compréhensif avec eux";
                    final2x1 = "Je vais essayer d'être patient avec mes petits-enfants...";
                    respuesta2x2 = "Ces nouvelles sont des mensonges, les jeux ne sont pas dangereux";
                    dialogo2x2 = "Vraiment ? Eh bien, la vérité est que les nouvelles ont dit des choses que je pensais exagérées... Je vais essayer de donner des conseils à mes petits-enfants, j'espère que ça suffit...";
                    final2x2 = "Merci pour vos conseils, je vais parler à mes petits-enfants";        
                break;
                case 5:
                //aleman
                    introduccion = "Meine Enkel verbringen den ganzen Tag damit, 'Videospiele' zu spielen und sie verlassen das Haus nicht, diese jungen Leute zerstören dank der Technologie ihr Leben...";
                    respuesta1 = "Sie sollten es versuchen";
                    respuesta2 = "Sie zerstören nicht ihr Leben...";

                    dialogo1 = "Ihnen eine Chance geben? Ich glaube nicht, dass es gut ist, so viel Zeit vor dem Computer zu verbringen... Zu meiner Zeit sind wir ausgegangen, wir haben uns erzählt, wir haben gearbeitet...";
                    respuesta1x1 = "Überzeuge sie, eines Tages auszugehen";
                    dialogo1x1 = "Ich werde das tun, ich werde das tun, ich glaube, ich werde die Energierechnung nicht bezahlen, um sie zu zwingen, ein bisschen vom Computer wegzukommen ...";
                    final1x1 = "Ich lasse sie den Strom abstellen... Danke für die Idee...";
                    respuesta1x2 = "Die Zeiten haben sich geändert";
                    dialogo1x2 = "Nun, ja, du hast Recht, ich konnte mich nicht an die neue Technologie anpassen, aber ich habe viele schlechte Dinge gehört, und es macht mir Angst, ich möchte nicht, dass sie süchtig werden ...";
                    final1x2 = "Ich werde versuchen, geduldig mit meinen Enkelkindern zu sein...";

                    dialogo2 = "Glaubst du? Laut den Nachrichten können Videospiele Kinder in den Wahnsinn treiben und sie dazu bringen, Verbrechen zu begehen...";
                    respuesta2x1 = "Du machst dir zu viele Sorgen";
                    dialogo2x1 = "Nun, vielleicht klingt es nicht sehr glaubwürdig, dass Spiele zu Kriminalität anregen ... Ich werde versuchen, verständnisvoller mit ihnen umzugehen.";
                    final2x1 = "Ich werde versuchen, geduldig mit meinen Enkelkindern zu sein...";
                    respuesta2x2 = "Diese Nachrichten sind Lügen, die Spiele sind nicht gefährlich";
                    dialogo2x2 = "Wirklich? Nun, die Wahrheit ist, dass in den Nachrichten einige Dinge gesagt wurden, die ich für übertrieben hielt ... Ich werde versuchen, meinen Enkelkindern Ratschläge zu geben, ich hoffe, das reicht ...";
                    final2x2 = "Danke für deinen Rat, ich werde mit meinen Enkelkindern sprechen";        
                break;
                case 6:
                //ruso
                    introduccion = "Мои внуки целыми днями играют в 'Видеоигры' и не выходят из дома, эти молодые люди разрушают свою жизнь благодаря технологиям...";
                    respuesta1 = "Вы должны попробовать";
                    respuesta2 = "Они не разрушают свою жизнь...";

                    dialogo1 = "Дайте им шанс? Я не думаю, что проводить так много времени перед компьютером - это хорошо... В мое время мы встречались, общались, работали...";
                    respuesta1x1 = "Убедите их когда-нибудь пойти куда-нибудь";
                    dialogo1x1 = "Я сделаю это, я сделаю это, я думаю, я не буду платить за электроэнергию, чтобы заставить их ненадолго отойти от компьютера...";
                    final1x1 = "Я позволю им отключить электричество... Спасибо за идею...";
                    respuesta1x2 = "Времена изменились";
                    dialogo1x2 = "Ну да, вы правы, я не смог адаптироваться к новым технологиям, но я слышал много плохого, и это меня пугает, я не хочу, чтобы они стали зависимыми ...";
                    final1x2 = "Я постараюсь быть терпеливым со своими внуками...";

                    dialogo2 = "Ты так думаешь? Согласно новостям, видеоигры могут свести детей с ума и заставить их совершать преступления...";
                    respuesta2x1 = "Вы слишком много беспокоитесь";
                    dialogo2x1 = "Ну, может быть, звучит не очень правдоподобно, что игры вдохновляют на преступления... Я постараюсь быть с ними более понимающим";
                    final2x1 = "Я постараюсь быть терпеливым со своими внуками...";
                    respuesta2x2 = "Эти новости - ложь, игры не опасны";
                    dialogo2x2 = "Правда? Ну, правда в том, что в новостях говорилось о некоторых вещах, которые мне показались преувеличенными... Попробую дать совет своим внукам, надеюсь, хватит...";
                    final2x2 = "Спасибо за совет, поговорю с внуками";        
                break;
                case 7:
                //chino
                    introduccion = "我的孙子们整天都在玩‘电子游戏’，他们足不出户，这些年轻人正在用技术毁掉他们的生活……";
                    respuesta1 = "你应该试一试";
                    respuesta2 = "他们没有毁掉自己的生命......";

                    dialogo1 = "给他们一个机会？我不认为在电脑前花那么多时间是好的......在我的时间里我们出去，我们联系，我们工作......";
                    respuesta1x1 = "说服他们有一天出去";
                    dialogo1x1 = "我会那样做，我会那样做，我想我不会为了强迫他们离开电脑而支付能源账单......";
                    final1x1 = "我会让他们切断电源...谢谢你的主意...";
                    respuesta1x2 = "时代变了";
                    dialogo1x2 = "嗯，是的，你说的对，我一直无法适应新技术，但我听到了很多不好的事情，这让我很害怕，我不想让他们上瘾 ……";
                    final1x2 = "我会尽量对我的孙子们有耐心......";

                    dialogo2 = "你这么认为吗？据报道，电子游戏会让孩子发疯并使他们犯罪......";
                    respuesta2x1 = "你担心的太多了";
                    dialogo2x1 = "好吧，也许，游戏激发犯罪听起来不太可信......我会尝试更多地理解它们";
                    final2x1 = "我会尽量对我的孙子们有耐心......";
                    respuesta2x2 = "这些消息都是谎言，游戏并不危险";
                    dialogo2x2 = "真的吗？好吧，事实是新闻说了一些我认为被夸大的事情......我会试着给我的孙子们提建议，我希望这就足够了......";
                    final2x2 = "谢谢你的建议，我会和我的孙子们谈谈的";        
                break;
                case 8:
                //japones
                    introduccion = "私の孫たちは一日中「ビデオ ゲーム」をして過ごし、家から出ません。これらの若者たちは、テクノロジーのおかげで自分たちの生活を破壊しています...";
                    respuesta1 = "試してみる必要があります";
                    respuesta2 = "彼らは自分たちの生活を破壊しているのではありません...";

                    dialogo1 = "彼らにチャンスを与えてください。コンピューターの前で多くの時間を過ごすのは良くないと思います..";
                    respuesta1x1 = "いつか外出するよう説得する";
                    dialogo1x1 = "そうします、そうします。彼らをコンピュータから少しでも遠ざけるために光熱費を払わないと思います...";
                    final1x1 = "私は彼らに電源を切ってもらいます...アイデアをありがとう...";
                    respuesta1x2 = "時代は変わった";
                    dialogo1x2 = "そうです、その通りです。私は新しいテクノロジーに適応できていませんが、悪いことをたくさん聞いて怖がっています。彼らに中毒になってほしくないのです。 ...";
                    final1x2 = "孫のことで我慢してみます...";

                    dialogo2 = "そう思いますか? ニュースによると、ビデオゲームは子供たちを夢中にさせ、犯罪を犯させる可能性があります...";
                    respuesta2x1 = "心配しすぎです";
                    dialogo2x1 = "まあ、ゲームが犯罪を誘発するというのはあまり信憑性がないように聞こえるかもしれません...ゲームについてもっと理解できるように努めます";
                    final2x1 = "孫のことは我慢してやってみます...";
                    respuesta2x2 = "これらのニュースは嘘です。ゲームは危険ではありません";
                    dialogo2x2 = "そうですか? ニュースでは誇張されていると思われることがいくつかありました... 孫たちにアドバイスをしようと思います。それで十分だと思います...";
                    final2x2 = "アドバイスありがとうございます。孫たちと話してみます";        
                break;
                case 9:
                //coreano
                    introduccion = "나의 손자들은 하루 종일 '비디오 게임'을 하며 집을 떠나지 않습니다. 이 젊은이들은 기술 덕분에 그들의 삶을 파괴하고 있습니다...";
                    respuesta1 = "시도해보셔야 합니다";
                    respuesta2 = "그들은 자신의 삶을 파괴하지 않습니다...";

                    dialogo1 = "그들에게 기회를 줘? 컴퓨터 앞에서 너무 많은 시간을 보내는 것은 좋지 않다고 생각한다... 내 시간에 우리는 밖에 나가서 이야기를 나누고 일을 했다...";
                    respuesta1x1 = "언젠가 외출하도록 설득";
                    dialogo1x1 = "그렇게 할게, 그렇게 할게, 그들이 컴퓨터에서 잠시 떨어져 있도록 강요하기 위해 에너지 요금을 내지 않을 것 같아...";
                    final1x1 = "전원을 끄도록 하겠습니다... 아이디어 주셔서 감사합니다...";
                    respuesta1x2 = "시간이 변경되었습니다";
                    dialogo1x2 = "글쎄, 그래, 네 말이 맞아, 나는 새로운 기술에 적응할 수 없었지만, 나쁜 말을 많이 들었고, 그것이 나를 두려워한다. 나는 그것들이 중독되는 것을 원하지 않는다. ...";
                    final1x2 = "내 손주들에게 인내심을 갖도록 노력하겠습니다...";

                    dialogo2 = "그렇게 생각하세요? 뉴스에 따르면 비디오 게임은 아이들을 미치게 만들고 범죄를 저지르게 할 수 있습니다...";
                    respuesta2x1 = "당신은 너무 걱정하고 있습니다";
                    dialogo2x1 = "글쎄요, 게임이 범죄를 부추긴다는 것이 그다지 믿을 수 없을 것 같습니다... 게임을 좀 더 이해하려고 노력하겠습니다.";
                    final2x1 = "내 손주들에게 인내심을 갖도록 노력하겠습니다...";
                    respuesta2x2 = "이 뉴스는 거짓말입니다. 게임은 위험하지 않습니다.";
                    dialogo2x2 = "정말요? 글쎄요, 사실은 제가 생각하기에 과장된 것이라고 생각되는 뉴스가 있다는 사실입니다... 제 손주들에게 조언을 하려고 노력하겠습니다. 그것으로 충분하길 바랍니다...";
                    final2x2 = "조언해 주셔서 감사합니다. 제 손주들과 이야기하겠습니다.";
                break;
            }
        }

        /// <summary>
        /// The four ranges below 30, 30 to 49, 50 to 89 and 90 or more do not overlap and cover
        /// every length. Example: 29 characters gives 2 s, 30 gives 3 s, 50 gives 4 s and 90 gives
        /// 5 s.
        /// </summary>
        private void SetCooldownTime(string texto)
        {
            // Length counts UTF-16 characters, so lines in Chinese, Japanese or Korean are shorter
            // in characters than their European versions and often fall into a lower band. A null
            // text throws here.
            if(texto.Length < 30 )
            {
                cooldownTime = 2f;
            }
            if(texto.Length > 29 && texto.Length < 50)
            {
                cooldownTime = 3f;
            }
                if(texto.Length > 49 && texto.Length < 90)
            {
                cooldownTime = 4f;
            }
                if(texto.Length > 89)
            {
                cooldownTime = 5f;
            }
        }
    
}
