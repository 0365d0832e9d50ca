/*
 * Runs a paid fortune-telling conversation with a scene character. While puedeInteractuar is set,
 * a click hands control to the dialogue, turns the character's body and head toward the player,
 * and offers three choices. Introduccion fills all text for the current language index through
 * GenerateText, shows the greeting, and wires Dialogo1, Dialogo2 and Dialogo3 to the decision
 * buttons, which open after a delay taken from the text length. The first two choices each cost 2
 * from the money balance and show either the entry for the current day or a random world entry;
 * the third choice, or a failed payment, closes the conversation. Liberar returns the cursor,
 * movement, camera, pose and head weight to their earlier state and reopens interaction two
 * seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Needs a LookAtIK and an Animator on this same GameObject, fetched in Start. It also needs child
/// transforms named "Frente" and the mixamorig spine path, both looked up by name once a
/// conversation is under way.
/// </summary>
public class VIdenteDial : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex picks the case in GenerateText; only values 0 to 9 set any text.
    /// </summary>
    public LangController lang;

    /// <summary>
    /// The player object. It supplies the crosshair helper, the Interactuando flag, the body and
    /// camera turn calls, the movement and mouse-look switches, and the head transform that the
    /// look-at IK follows.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only its clickOnce flag is read, in Interaction.
    /// </summary>
    public InputManager input;

    /// <summary>
    /// Shows each spoken line together with a color string.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Receives three callbacks and three labels. This class disables and clears its buttons, and
    /// schedules ActivarBotones on it by name.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Dinero is read to check the price, and NuevoDinero(-2) takes the payment for each paid
    /// choice.
    /// </summary>
    public UIDineroScript dinero;
    /// <summary>
    /// Dia is used directly as the index into prediccionTalvator, so it must stay below that list's
    /// Count.
    /// </summary>
    public DiasControllers dias;
    /// <summary>
    /// Its solver weight ramps up in GirarCabeza and down in LiberarCabeza, and its target is set
    /// to the player's head.
    /// </summary>
    private RootMotion.FinalIK.LookAtIK lookik;
    /// <summary>
    /// Plays the idle, talk and original clips. Layer 0 is read to learn which clip to restore.
    /// </summary>
    private Animator anim;

    /// <summary>
    /// Per-day predictions. Start pads the list with empty strings, and GenerateText writes indices
    /// 0 to 10, so a day index from 11 upward shows an empty padding string.
    /// </summary>
    public List<string> prediccionTalvator = new List<string>();
    /// <summary>
    /// Pool for the random draws in Dialogo2. GenerateText writes indices 0 to 19 over the padding
    /// added in Start, and the draw covers the whole Count.
    /// </summary>
    public List<string> prediccionesMundiales = new List<string>();

    /// <summary>
    /// Gate for starting a conversation. StartInteraction clears it, and it is set again two
    /// seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// When set, the body turns to the player and plays the idle and talk clips, then rotates back
    /// to originalRotation in Liberar.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When set, the look-at IK fades in toward the player's head and fades out again in Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Color string passed with each line this character speaks. The not-enough-money line uses
    /// "#FFFFFF" instead.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Rotation saved when a conversation starts, so Liberar can turn the body back to it.
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on layer 0 when the conversation began; Liberar plays it again by
    /// name.
    /// </summary>
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Seconds from the most recent SetCooldownTime call. It sets when the buttons open after the
    /// greeting and how long Liberar waits after a paid line.
    /// </summary>
    private float cooldownTime;

    /// <summary>
    /// Greeting and button labels, set by GenerateText. They stay null until its first call with a
    /// handled language index.
    /// </summary>
    string introduccion;
    string respuesta1;
    string respuesta2;
    string respuesta3;

    /// <summary>
    /// Line shown instead of a prediction when the balance is under 2.
    /// </summary>
    string noDinero;

    /// <summary>
    /// Index of the previous world draw. It starts at 0, so a first draw of 0 is turned into 1.
    /// </summary>
    private int lastPrediction;

    // Start is called before the first frame update
    void Start()
    {
        // Both components are looked up on this GameObject only. The coroutines and animation
        // calls below use them directly.
        lookik = gameObject.GetComponent<RootMotion.FinalIK.LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
        // Appends 20 entries to each list so GenerateText can assign by index. Setting a List
        // index at or past Count throws, so this padding must exist before the first conversation.
        // Entries already set in the Inspector stay ahead of the padding, raise Count above 20,
        // and are overwritten from index 0.
        for(int i = 0; i < 20; i++)
        {
            prediccionesMundiales.Add("");
            prediccionTalvator.Add("");
        }
    }

    public void Interaction()
    {
        // Each call either shows the red crosshair for a usable target or the no-interaction
        // state. Only a click seen in the same call while usable starts the conversation.
        if (puedeInteractuar)
        {
            master.ray.CrosshairRojo();

            if (input.clickOnce)
            {
                StartInteraction();
            }
        }
        else
        {
            master.ray.NoInteraccion();
        }       
    }

    public void StartInteraction()
    {
        // Flags the player as busy and frees and shows the cursor so the decision buttons can be
        // clicked.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // The upper spine bone is the point both the player's body and camera turn toward, each at
        // speed 2.
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2f);
        master.GirarCamara(direccion, 2f);

        // Rotation and clip are saved before any turn or Play call below changes them; Liberar
        // restores both.
        originalRotation = gameObject.transform.rotation;
        // Index 0 assumes a clip is playing on layer 0; an empty array makes the indexer throw.
        AnimatorClipInfo[] animationInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = animationInfo[0].clip.name;

        if (animarCuerpo)
        {
            // Turns toward the player's position at this moment, while the idle clip replaces
            // whatever was playing.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            // The player's head transform becomes the IK target while the weight rises.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }


        // Cleared before the greeting so that further clicks during the conversation do not start
        // another one.
        puedeInteractuar = false;
        Introduccion();
    }

    public void Introduccion()
    {
        // Text is generated on every greeting, so the greeting, labels and noDinero used below all
        // come from it, and a language change shows up at the next conversation.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // The greeting's length sets the delay. For example, a 45-character greeting gives 3
        // seconds, so the buttons below open after 2 seconds.
        SetCooldownTime(introduccion);
        // Method groups are passed, so each button calls back into this same instance, paired in
        // order with the three labels.
        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3, respuesta1, respuesta2, respuesta3);
        // Buttons start disabled, and ActivarBotones runs one second before the cooldown ends.
        // With the 2-second minimum from SetCooldownTime that is 1 second; with the 5-second
        // maximum it is 4.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime - 1f);

        if (animarCuerpo)
        {
            // The talk animation is started only for the greeting, not for the prediction lines.
            HablarAnimacion();
        }
    }

    public void Dialogo1()
    {
        // The check is at least 2, the price. A smaller balance takes the not-enough-money
        // branch.
        if(dinero.Dinero >= 2)
        {
            // Payment is taken first. Then the entry at index dias.Dia is shown, which must be
            // below the list's Count or the indexer throws.
            dinero.NuevoDinero(-2);
            dialogScript.NewDialog(prediccionTalvator[dias.Dia], HEXColor);
            // The same text sets the delay, so the wait before Liberar grows with the line's
            // length.
            SetCooldownTime(prediccionTalvator[dias.Dia]);

            // Buttons are cleared and disabled at once so the paid choice can't be picked again
            // while the line is on screen.
            decisiones.Limpiar();
            // Liberar waits the whole cooldown, for example 5 seconds for a line of 90 characters
            // or more.
            Invoke("Liberar", cooldownTime);
            decisiones.DeshabilitarBotones();
        }else
        {
            // No charge is made and the line is shown in white. Liberar runs at once, so control
            // returns while this line is still displayed.
            dialogScript.NewDialog(noDinero, "#FFFFFF");
            SetCooldownTime(noDinero);

            decisiones.Limpiar();
            Liberar();
            decisiones.DeshabilitarBotones();
        }
        
    }

    public void Dialogo2()
    {
        // Same price check as Dialogo1: a balance of exactly 2 still pays and drops to 0.
        if(dinero.Dinero >= 2)
        {
            dinero.NuevoDinero(-2);
            // Random.Range with int arguments excludes the upper bound, so with 20 entries the
            // draw is 0 to 19.
            int random = Random.Range(0, prediccionesMundiales.Count);
            // A draw equal to the previous index moves one step on, and a step past the end wraps
            // to 0. For example, with 20 entries and lastPrediction 19, a draw of 19 becomes 20
            // and then 0. The same entry never shows twice in a row, and the entry after the
            // previous one has two draws leading to it.
            if(random == lastPrediction)
            {
                random = lastPrediction + 1;
            }
            if (random > prediccionesMundiales.Count - 1)
            {
                random = 0;
            }
            // Stored after any wrap, so the next call compares against the index actually shown.
            lastPrediction = random;
            dialogScript.NewDialog(prediccionesMundiales[random], HEXColor);
            // The delay before Liberar comes from this entry's length, as in Dialogo1.
            SetCooldownTime(prediccionesMundiales[random]);

            decisiones.Limpiar();
            Invoke("Liberar", cooldownTime);
            decisiones.DeshabilitarBotones();
        }else
        {
            // Same unpaid path as in Dialogo1: white line, no charge, and an immediate Liberar.
            dialogScript.NewDialog(noDinero, "#FFFFFF");
            SetCooldownTime(noDinero);

            decisiones.Limpiar();
            Liberar();
            decisiones.DeshabilitarBotones();
        }
    }

    public void Dialogo3()
    {
        // Declining costs nothing and shows no line; the conversation closes at once.
        decisiones.DeshabilitarBotones();
        decisiones.Limpiar();
        Liberar();
    }

    public void Liberar()
    {
        // Hands control back: the busy flag is cleared, the cursor is hidden and locked, and
        // movement and mouse look are enabled.
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCuerpo)
        {
            // Rotation eases back over about two seconds, while the saved clip starts at once.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            // Fades the head IK weight toward zero; the target set in GirarCabeza is left in
            // place.
            StartCoroutine(LiberarCabeza());
        }

        // A new conversation can start only after this two-second delay.
        Invoke("PuedeInteractuar", 2f);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    

    public void HablarAnimacion()
    {
        // Integer Random.Range excludes 7, so the value is 1 to 6 and always hits one of the cases
        // below. Each case sets Talk to the drawn value and schedules ResetAnimacion after 1.5
        // seconds.
        int random = Random.Range(1, 7);
        switch (random)
        {
            case 1:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }        
    }

    private void ResetAnimacion()
    {
        // Sets Talk back to 0, a value HablarAnimacion never picks.
        anim.SetInteger("Talk", 0);
    }

    IEnumerator LiberarCabeza()
    {
        // At 2 per second, a full weight of 1 falls to the threshold in about half a second. The
        // loop stops once the weight is at or below 0.0001, after the last subtraction.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float time = 0;
        // The start point is the Frente child's position, read once. Each frame the look target
        // moves from it toward the player, so the body sweeps around rather than snapping.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The target keeps this object's own height, so LookAt turns the body only around the
        // vertical and does not tilt it.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        // time grows by deltaTime times tiempo, so with tiempo 2 the turn takes about half a
        // second.
        while (time < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, time));
            time += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float time = 0;
        // The target is set before the weight rises, so the blend heads toward the player's head
        // from its first frame.
        lookik.solver.target = direccion;
        while (time < 0.9999f)
        {
            // The weight equals the elapsed fraction. With tiempo 2 it climbs from 0 in about half
            // a second, and the last value set inside the loop is below 0.9999.
            lookik.solver.IKPositionWeight = time;
            time += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float timeellapsed = 0f;

        while (timeellapsed < 0.9999f)
        {
            // Each frame lerps from the current rotation rather than the starting one, with a
            // rising factor. The turn therefore closes most of the gap early and eases in toward
            // rot over the roughly two seconds that 0.5 per second allows.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, timeellapsed);
            timeellapsed += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills the dialogue strings and both prediction lists for lang.LangIndex. Only values 0 to 9
    /// are handled. Any other index leaves every string as it was, which before the first valid
    /// call means the fields were never assigned. Each language writes the same indices: 0 to 10 of
    /// prediccionTalvator and 0 to 19 of prediccionesMundiales. Every case must stay that way or some
    /// days or draws would show another language.
    /// </summary>
    void GenerateText()
    {
        // Any index outside 0 to 9 falls through with no default branch, so the previous
        // language's text, or the padding from Start, stays in place.
        switch (lang.LangIndex)
        {
            case 0:
                // The labels carry the price 2R$ inside their text, while the charge of 2 is set
                // separately in Dialogo1 and Dialogo2. A price change has to touch both methods
                // and the labels in all ten cases.
                introduccion = "¡Hola! Soy vidente, puedo hacer predicciones sobre el futuro";
                respuesta1 = "[Prediccion sobre mi futuro 2R$]";
                respuesta2 = "[Prediccion sobre el futuro del mundo 2R$]";
                respuesta3 = "Ahora no";
                noDinero = "No tengo suficiente dinero...";
                //Predicciones Talvator
                prediccionTalvator[0] = "Dos personas te van a observar desde el supermercado... Una quiere protegerte y otra quiere hacerte daño...";
                prediccionTalvator[1] = "Dos personas te van a observar desde el supermercado... Una quiere protegerte y otra quiere hacerte daño...";
                prediccionTalvator[2] = "Dos personas... Un asiatico y un europeo, se te van a acercar... Uno de ellos es muy malo pero no logro distingir quien...";
                prediccionTalvator[3] = "Hay mucho dolor, muchas personas alrededor de ti van a sufrir mucho dolor, pero tu no te vas a dar cuenta...";
                prediccionTalvator[4] = "Un grupo de personas muy malas se te estan acercando... te estan preparando una trampa...";
                prediccionTalvator[5] = "Hay una persona cercana a ti que esta sufriendo... Y vas a tener la oportunidad de tu misma dictar su futuro...";
                prediccionTalvator[6] = "Cada dia que pasa tu futuro se esta tornando mas y mas oscuro... Ten mucho cuidado, algo malo te va a pasar";
                prediccionTalvator[7] = "Algo muy malo te puede pasar hoy o mañana, una persona muy mala te esta acechando... ten mucho cuidado";
                prediccionTalvator[8] = "... Alguien muy malo esta cerca, muy cerca de ti, ten muchisimo cuidado";
                prediccionTalvator[9] = "... De repente tu futuro se comienza a tornar mas claro... Por el momento viviras un periodo de paz y tranquilidad";
                prediccionTalvator[10] = "... De repente tu futuro se comienza a tornar mas claro... Por el momento viviras un periodo de paz y tranquilidad";
                //Predicciones Mundiales
                prediccionesMundiales[0] = "Un conflicto terrible va a ocurrir al norte de Brasil... En Venezuela... Esto va a afectar a toda America Latina";
                prediccionesMundiales[1] = "Un empresario blanco se hara con la presidencia de Estados Unidos en 2016... Este hombre causara mucha polarizacion politica en el mundo...";
                prediccionesMundiales[2] = "En los proximos años habra una guerra terrible en el Donbas y Crimea, donde moriran muchas personas inocentes....";
                prediccionesMundiales[3] = "Libia va a estallar, Gadafi va a morir, aviones de los Estados Unidos y sus aliados tendran un papel importante en este conflicto...";
                prediccionesMundiales[4] = "China se abrira paso en el escenario internacional y llegara a competir contra los Estados Unidos por el papel de la mayor potencia mundial";
                prediccionesMundiales[5] = "A mediados de la decada de 2010 el Reino Unido rompera con la Union Europea y buscara mejorar su papel internacional independientemente";
                prediccionesMundiales[6] = "Un terrible pedofilo sera encarcelado en 2019... Pero misteriosamente se suicidara en su celda poco despues...";
                prediccionesMundiales[7] = "Un terrible grupo terrorista islamico se levantara en 2015... Pero caera poco despues gracias a una intervencion internacional";
                prediccionesMundiales[8] = "La Reina de Gran Bretaña vivira muchos años mas... Pero finalmente morira en algun punto a principios de la decada de 2020";
                prediccionesMundiales[9] = "En algun punto, a finales de la decada de 2010, un presidente de los Estados Unidos y un lider de Corea del Norte se van a reunir";
                prediccionesMundiales[10] = "A mediados de la decada de 2010... El presidente Lula sera encarcelado por corrupcion... Pero saldra tiempo despues y volvera a ser presidente";
                prediccionesMundiales[11] = "Una gran revolucion va a sacudir muchos paises del mundo arabe... Libia, Tunez, Egipto, Palestina, Libano, Siria...";
                prediccionesMundiales[12] = "Un latinoamericano se volvera Papa de la iglesia Catolica, este sera amado por muchos, y odiado por otros";
                prediccionesMundiales[13] = "A finales de la decada de 2010, un monumento muy importante en Francia se va a quemar...";
                prediccionesMundiales[14] = "A finales de la decada de 2010, una terrible quema va a sacudir a la Amazonia Brasileña, Boliviana y Peruana";
                prediccionesMundiales[15] = "En 2013, un joven blanco Estadounidense va a filtrar muchos documentos secretos del gobierno de los Estados Unidos";
                prediccionesMundiales[16] = "En los proximos años, un empresario blanco Sudafricano se volvera una de las personas mas ricas y poderosas del mundo";
                prediccionesMundiales[17] = "Dentro de poco, un terrible terremoto sacudira y destruira Haiti... Muchas personas se uniran para ayudar a ese pais";
                prediccionesMundiales[18] = "En la decada de 2020 una terrible pandemia de una enfermedad respiratoria pondra en cuarentena el mundo";
                prediccionesMundiales[19] = "El conflicto entre Palestinos e Israelitas empeorara... Israel va a reclamar toda Jerusalem como su capital";
                break;
            case 1:
                introduccion = "Hello! I am a psychic, I can make predictions about the future";
                respuesta1 = "[Prediction about my future 2R$]";
                respuesta2 = "[Prediction about the future of the world 2R$]";
                respuesta3 = "Not now";
                noDinero = "I don't have enough money...";
                //Predicciones Talvator
                prediccionTalvator[0] = "Two people are going to watch you from the supermarket... One wants to protect you and the other wants to hurt you...";
                prediccionTalvator[1] = "Two people are going to watch you from the supermarket... One wants to protect you and the other wants to hurt you...";
                prediccionTalvator[2] = "Two people... An Asian and a European, are going to approach you... One of them is very bad but I can't distinguish who...";
                prediccionTalvator[3] = "There is a lot of pain, many people around you will suffer a lot of pain, but you won't realize it...";
                prediccionTalvator[4] = "A group of very bad people are approaching you... they are preparing a trap for you...";
                prediccionTalvator[5] = "There is a person close to you who is suffering... And you will have the opportunity to dictate her future yourself...";
                prediccionTalvator[6] = "Every day that passes your future is turning darker and darker... Be very careful, something bad is going to happen to you";
                prediccionTalvator[7] = "Something very bad can happen to you today or tomorrow, a very bad person is stalking you... be very careful";
                prediccionTalvator[8] = "... Someone very bad is close, very close to you, be very careful";
                prediccionTalvator[9] = "...Suddenly your future begins to become clearer... For the moment you will live a period of peace and tranquility";
                prediccionTalvator[10] = "...Suddenly your future begins to become clearer... For the moment you will live a period of peace and tranquility";
                //Predicciones Mundiales
                prediccionesMundiales[0] = "A terrible conflict is going to happen in the north of Brazil... In Venezuela... This is going to affect all of Latin America";
                prediccionesMundiales[1] = "A white businessman will take over the presidency of the United States in 2016... This man will cause a lot of political polarization in the world...";
                prediccionesMundiales[2] = "In the next few years there will be a terrible war in the Donbas and Crimea, where many innocent people will die....";
                prediccionesMundiales[3] = "Libya is going to explode, Gaddafi is going to die, planes from the United States and their allies will have an important role in this conflict...";
                prediccionesMundiales[4] = "China will break through on the international stage and come to compete against the United States for the role of the world's greatest power";
                prediccionesMundiales[5] = "In the mid-2010s the UK will break with the European Union and seek to improve its international role independently";
                prediccionesMundiales[6] = "A terrible pedophile will be jailed in 2019... But he will mysteriously commit suicide in his cell shortly after...";
                prediccionesMundiales[7] = "A terrible Islamic terrorist group will rise in 2015... But it will fall soon after thanks to an international intervention";
                prediccionesMundiales[8] = "The Queen of Great Britain will live many more years... But she will finally die sometime in the early 2020s";
                prediccionesMundiales[9] = "At some point in the late 2010s, a president of the United States and a leader of North Korea will meet";
                prediccionesMundiales[10] = "In the mid-2010s... President Lula will be imprisoned for corruption... But he will come out later and become president again";
                prediccionesMundiales[11] = "A great revolution will shake many countries of the Arab world... Libya, Tunisia, Egypt, Palestine, Lebanon, Syria...";
                prediccionesMundiales[12] = "A Latin American will become Pope of the Catholic Church, he will be loved by many, and hated by others";
                prediccionesMundiales[13] = "At the end of the 2010s, a very important monument in France is going to burn...";
                prediccionesMundiales[14] = "At the end of the 2010s, a terrible burning will shake the Brazilian, Bolivian and Peruvian Amazon";
                prediccionesMundiales[15] = "In 2013, a young white American is going to leak many secret US government documents";
                prediccionesMundiales[16] = "In the next few years, a white South African businessman will become one of the richest and most powerful people in the world";
                prediccionesMundiales[17] = "Soon, a terrible earthquake will shake and destroy Haiti... Many people will unite to help that country";
                prediccionesMundiales[18] = "In the 2020s a terrible pandemic of a respiratory disease will quarantine the world";
                prediccionesMundiales[19] = "The conflict between Palestinians and Israelites will worsen... Israel will claim all of Jerusalem as its capital";
                break;
            case 2:
                introduccion = "Olá! Sou vidente, posso fazer previsões sobre o futuro";
                respuesta1 = "[Previsão sobre meu futuro 2R$]";
                respuesta2 = "[Previsão sobre o futuro do mundo 2R$]";
                respuesta3 = "Agora não";
                noDinero = "Não tenho dinheiro suficiente...";
                //Predicciones Talvator
                prediccionTalvator[0] = "Duas pessoas vão te vigiar do supermercado... Uma quer te proteger e a outra quer te machucar...";
                prediccionTalvator[1] = "Duas pessoas vão te vigiar do supermercado... Uma quer te proteger e a outra quer te machucar...";
                prediccionTalvator[2] = "Duas pessoas... Um asiático e um europeu, vão se aproximar de você... Um deles é muito ruim, mas não consigo distinguir quem...";
                prediccionTalvator[3] = "Há muita dor, muitas pessoas ao seu redor vão sofrer muita dor, mas você não vai perceber...";
                prediccionTalvator[4] = "Um grupo de pessoas muito más está se aproximando de você... eles estão preparando uma armadilha para você...";
                prediccionTalvator[5] = "Há uma pessoa próxima a você que está sofrendo... E você mesmo terá a oportunidade de ditar o futuro dela...";
                prediccionTalvator[6] = "Cada dia que passa seu futuro está ficando cada vez mais sombrio... Tenha muito cuidado, algo ruim vai acontecer com você";
                prediccionTalvator[7] = "Algo muito ruim pode acontecer com você hoje ou amanhã, uma pessoa muito ruim está perseguindo você... tenha muito cuidado";
                prediccionTalvator[8] = "...Alguém muito ruim está perto, muito perto de você, tome muito cuidado";
                prediccionTalvator[9] = "...De repente, seu futuro começa a ficar mais claro... Por enquanto você viverá um período de paz e tranquilidade";
                prediccionTalvator[10] = "...De repente, seu futuro começa a ficar mais claro... Por enquanto você viverá um período de paz e tranquilidade";
                //Predicciones Mundiales
                prediccionesMundiales[0] = "Um conflito terrível vai acontecer no norte do Brasil... Na Venezuela... Isso vai afetar toda a América Latina";
                prediccionesMundiales[1] = "Um empresário branco vai assumir a presidência dos Estados Unidos em 2016... Esse homem vai causar muita polarização política no mundo...";
                prediccionesMundiales[2] = "Nos próximos anos haverá uma terrível guerra no Donbass e na Crimeia, onde muitos inocentes morrerão...";
                prediccionesMundiales[3] = "A Líbia vai explodir, Gaddafi vai morrer, aviões dos Estados Unidos e seus aliados terão um papel importante nesse conflito...";
                prediccionesMundiales[4] = "A China se destacará no cenário internacional e competirá contra os Estados Unidos pelo papel de maior potência mundial";
                prediccionesMundiales[5] = "Em meados da década de 2010, o Reino Unido romperá com a União Europeia e buscará melhorar seu papel internacional de forma independente";
                prediccionesMundiales[6] = "Um pedófilo terrível será preso em 2019... Mas ele misteriosamente cometerá suicídio em sua cela logo depois...";
                prediccionesMundiales[7] = "Um terrível grupo terrorista islâmico surgirá em 2015... Mas cairá logo depois graças a uma intervenção internacional";
                prediccionesMundiales[8] = "A Rainha da Grã-Bretanha viverá muitos anos mais... Mas ela finalmente morrerá no início dos anos 2020";
                prediccionesMundiales[9] = "Em algum momento no final dos anos 2010, um presidente dos Estados Unidos e um líder da Coreia do Norte se encontrarão";
                prediccionesMundiales[10] = "Em meados dos anos 2010... O presidente Lula será preso por corrupção... Mas ele sairá mais tarde e se tornará presidente novamente";
                prediccionesMundiales[11] = "Uma grande revolução vai abalar muitos países do mundo árabe... Líbia, Tunísia, Egito, Palestina, Líbano, Síria...";
                prediccionesMundiales[12] = "Um latino-americano se tornará Papa da Igreja Católica, será amado por muitos e odiado por outros";
                prediccionesMundiales[13] = "No final dos anos 2010, um monumento muito importante na França vai arder...";
                prediccionesMundiales[14] = "No final da década de 2010, um terrível incêndio abalará a Amazônia brasileira, boliviana e peruana";
                prediccionesMundiales[15] = "Em 2013, um jovem americano branco vai vazar muitos documentos secretos do governo dos Estados Unidos";
                prediccionesMundiales[16] = "Nos próximos anos, um empresário sul-africano branco se tornará uma das pessoas mais ricas e poderosas do mundo";
                prediccionesMundiales[17] = "Em breve, um terrível terremoto sacudirá e destruirá o Haiti... Muitas pessoas se unirão para ajudar aquele país";
                prediccionesMundiales[18] = "Na década de 2020, uma terrível pandemia de doença respiratória colocará o mundo em quarentena";
                prediccionesMundiales[19] = "O conflito entre palestinos e israelitas vai piorar... Israel reivindicará toda Jerusalém como sua capital";
                break;
            case 3:
                introduccion = "Ciao! Sono un sensitivo, posso fare previsioni sul futuro";
                respuesta1 = "[Previsione sul mio futuro 2R$]";
                respuesta2 = "[Previsione sul futuro del mondo 2R$]";
                respuesta3 = "Non ora";
                noDinero = "Non ho abbastanza soldi...";
                //Predicciones Talvator
                prediccionTalvator[0] = "Due persone ti guarderanno dal supermercato... Una vuole proteggerti e l'altra vuole farti del male...";
                prediccionTalvator[1] = "Due persone ti guarderanno dal supermercato... Una vuole proteggerti e l'altra vuole farti del male...";
                prediccionTalvator[2] = "Due persone... Un asiatico e un europeo, ti si avvicineranno... Uno di loro è molto cattivo ma non riesco a distinguere chi...";
                prediccionTalvator[3] = "C'è molto dolore, molte persone intorno a te soffriranno molto, ma tu non te ne renderai conto...";
                prediccionTalvator[4] = "Un gruppo di persone molto cattive si sta avvicinando a te... ti stanno preparando una trappola...";
                prediccionTalvator[5] = "C'è una persona vicino a te che sta soffrendo... E tu avrai l'opportunità di dettare tu stesso il suo futuro...";
                prediccionTalvator[6] = "Ogni giorno che passa il tuo futuro diventa sempre più oscuro... Stai molto attento, ti succederà qualcosa di brutto";
                prediccionTalvator[7] = "Oggi o domani può succederti qualcosa di molto brutto, una persona molto cattiva ti sta perseguitando... stai molto attento";
                prediccionTalvator[8] = "... Qualcuno molto cattivo ti è vicino, molto vicino, stai molto attento";
                prediccionTalvator[9] = "...Improvvisamente il tuo futuro comincia a farsi più chiaro... Per il momento vivrai un periodo di pace e tranquillità";
                prediccionTalvator[10] = "...Improvvisamente il tuo futuro comincia a farsi più chiaro... Per il momento vivrai un periodo di pace e tranquillità";
                //Predicciones Mundiales
                prediccionesMundiales[0] = "Un terribile conflitto sta per accadere nel nord del Brasile... In Venezuela... Questo colpirà tutta l'America Latina";
                prediccionesMundiales[1] = "Un uomo d'affari bianco assumerà la presidenza degli Stati Uniti nel 2016... Quest'uomo causerà molta polarizzazione politica nel mondo...";
                prediccionesMundiales[2] = "Nei prossimi anni ci sarà una terribile guerra nel Donbass e in Crimea, dove moriranno molte persone innocenti....";
                prediccionesMundiales[3] = "La Libia sta per esplodere, Gheddafi sta per morire, gli aerei degli Stati Uniti e dei loro alleati avranno un ruolo importante in questo conflitto...";
                prediccionesMundiales[4] = "La Cina sfonda sulla scena internazionale e arriva a competere con gli Stati Uniti per il ruolo di massima potenza mondiale";
                prediccionesMundiales[5] = "A metà degli anni 2010 il Regno Unito romperà con l'Unione europea e cercherà di migliorare il proprio ruolo internazionale in modo indipendente";
                prediccionesMundiales[6] = "Un terribile pedofilo sarà incarcerato nel 2019... Ma poco dopo si suiciderà misteriosamente nella sua cella...";
                prediccionesMundiales[7] = "Un terribile gruppo terroristico islamico sorgerà nel 2015... Ma cadrà subito dopo grazie ad un intervento internazionale";
                prediccionesMundiales[8] = "La regina di Gran Bretagna vivrà molti altri anni... Ma alla fine morirà all'inizio degli anni 2020";
                prediccionesMundiales[9] = "A un certo punto, alla fine degli anni 2010, un presidente degli Stati Uniti e un leader della Corea del Nord si incontreranno";
                prediccionesMundiales[10] = "A metà degli anni 2010... Il presidente Lula sarà imprigionato per corruzione... Ma uscirà più tardi e diventerà di nuovo presidente";
                prediccionesMundiales[11] = "Una grande rivoluzione scuoterà molti paesi del mondo arabo... Libia, Tunisia, Egitto, Palestina, Libano, Siria...";
                prediccionesMundiales[12] = "Un latinoamericano diventerà Papa della Chiesa cattolica, sarà amato da molti e odiato da altri";
                prediccionesMundiales[13] = "Alla fine degli anni 2010, un monumento molto importante in Francia brucerà...";
                prediccionesMundiales[14] = "Alla fine degli anni 2010, un terribile incendio scuoterà l'Amazzonia brasiliana, boliviana e peruviana";
                prediccionesMundiales[15] = "Nel 2013, un giovane americano bianco farà trapelare molti documenti segreti del governo degli Stati Uniti";
                prediccionesMundiales[16] = "Nei prossimi anni, un uomo d'affari sudafricano bianco diventerà una delle persone più ricche e potenti del mondo";
                prediccionesMundiales[17] = "Presto un terribile terremoto scuoterà e distruggerà Haiti... Molte persone si uniranno per aiutare quel paese";
                prediccionesMundiales[18] = "Negli anni 2020 una terribile pandemia di una malattia respiratoria metterà in quarantena il mondo";
                prediccionesMundiales[19] = "Il conflitto tra palestinesi e israeliti si aggraverà... Israele rivendicherà tutta Gerusalemme come sua capitale";
                break;
            case 4:
                introduccion = "Bonjour ! Je suis médium, je peux faire des prédictions sur l'avenir";
                respuesta1 = "[Prédiction sur mon futur 2R$]";
                respuesta2 = "[Prédiction sur l'avenir du monde 2R$]";
                respuesta3 = "Pas maintenant";
                noDinero = "Je n'ai pas assez d'argent...";
                //Predicciones Talvator
                prediccionTalvator[0] = "Deux personnes vont vous surveiller depuis le supermarché... L'une veut vous protéger et l'autre veut vous faire du mal...";
                prediccionTalvator[1] = "Deux personnes vont te surveiller depuis le supermarché... L'une veut te protéger et l'autre veut te faire du mal...";
                prediccionTalvator[2] = "Deux personnes... Un asiatique et un européen, vont vous approcher... L'un d'eux est très mauvais mais je n'arrive pas à distinguer qui...";
                prediccionTalvator[3] = "Il y a beaucoup de douleur, beaucoup de gens autour de vous souffriront beaucoup, mais vous ne vous en rendrez pas compte...";
                prediccionTalvator[4] = "Un groupe de personnes très méchantes s'approche de vous... ils vous préparent un piège...";
                prediccionTalvator[5] = "Il y a une personne proche de vous qui souffre... Et vous aurez l'opportunité de dicter vous-même son avenir...";
                prediccionTalvator[6] = "Chaque jour qui passe, votre avenir devient de plus en plus sombre... Soyez très prudent, quelque chose de grave va vous arriver";
                prediccionTalvator[7] = "Quelque chose de très grave peut vous arriver aujourd'hui ou demain, une très mauvaise personne vous traque... soyez très prudent";
                prediccionTalvator[8] = "... Quelqu'un de très mauvais est proche, très proche de vous, soyez très prudent";
                prediccionTalvator[9] = "...tout à coup, votre avenir commence à s'éclaircir... Pour le moment, vous vivrez une période de paix et de tranquillité";
                prediccionTalvator[10] = "...tout à coup, votre avenir commence à s'éclaircir... Pour le moment, vous vivrez une période de paix et de tranquillité";
                //Predicciones Mundiales
                prediccionesMundiales[0] = "Un terrible conflit va se produire dans le nord du Brésil... Au Venezuela... Cela va affecter toute l'Amérique latine";
                prediccionesMundiales[1] = "Un homme d'affaires blanc prendra la présidence des États-Unis en 2016... Cet homme provoquera beaucoup de polarisation politique dans le monde...";
                prediccionesMundiales[2] = "Dans les prochaines années, il y aura une terrible guerre dans le Donbass et en Crimée, où de nombreux innocents mourront....";
                prediccionesMundiales[3] = "La Libye va exploser, Kadhafi va mourir, les avions des Etats-Unis et leurs alliés auront un rôle important dans ce conflit...";
                prediccionesMundiales[4] = "La Chine percera sur la scène internationale et viendra concurrencer les États-Unis pour le rôle de la plus grande puissance mondiale";
                prediccionesMundiales[5] = "Au milieu des années 2010, le Royaume-Uni rompra avec l'Union européenne et cherchera à améliorer son rôle international de manière indépendante";
                prediccionesMundiales[6] = "Un terrible pédophile sera emprisonné en 2019... Mais il se suicidera mystérieusement dans sa cellule peu de temps après...";
                prediccionesMundiales[7] = "Un terrible groupe terroriste islamique va monter en 2015... Mais il tombera peu après grâce à une intervention internationale";
                prediccionesMundiales[8] = "La reine de Grande-Bretagne vivra encore de nombreuses années... Mais elle mourra finalement au début des années 2020";
                prediccionesMundiales[9] = "À un moment donné à la fin des années 2010, un président des États-Unis et un dirigeant de la Corée du Nord se rencontreront";
                prediccionesMundiales[10] = "Au milieu des années 2010... le président Lula sera emprisonné pour corruption... Mais il sortira plus tard et redeviendra président";
                prediccionesMundiales[11] = "Une grande révolution va secouer de nombreux pays du monde arabe... Libye, Tunisie, Egypte, Palestine, Liban, Syrie...";
                prediccionesMundiales[12] = "Un latino-américain deviendra pape de l'Église catholique, il sera aimé par beaucoup et détesté par d'autres";
                prediccionesMundiales[13] = "A la fin des années 2010, un monument très important en France va brûler...";
                prediccionesMundiales[14] = "A la fin des années 2010, un terrible incendie va secouer l'Amazonie brésilienne, bolivienne et péruvienne";
                prediccionesMundiales[15] = "En 2013, un jeune américain blanc va divulguer de nombreux documents secrets du gouvernement américain";
                prediccionesMundiales[16] = "Dans les prochaines années, un homme d'affaires blanc sud-africain deviendra l'une des personnes les plus riches et les plus puissantes du monde";
                prediccionesMundiales[17] = "Bientôt, un terrible tremblement de terre secouera et détruira Haïti... De nombreuses personnes s'uniront pour aider ce pays";
                prediccionesMundiales[18] = "Dans les années 2020, une terrible pandémie d'une maladie respiratoire mettra le monde en quarantaine";
                prediccionesMundiales[19] = "Le conflit entre Palestiniens et Israélites va s'aggraver... Israël revendiquera tout Jérusalem comme capitale";
                break;
            case 5:
                introduccion = "Hallo! Ich bin ein Hellseher, ich kann Vorhersagen über die Zukunft machen";
                respuesta1 = "[Vorhersage über meine zukünftigen 2R$]";
                respuesta2 = "[Vorhersage über die Zukunft der Welt 2R$]";
                respuesta3 = "Nicht jetzt";
                noDinero = "Ich habe nicht genug Geld …";
                //Predicciones Talvator
                prediccionTalvator[0] = "Zwei Leute werden dich vom Supermarkt aus beobachten... Einer will dich beschützen und der andere will dir wehtun...";
                prediccionTalvator[1] = "Zwei Leute werden dich vom Supermarkt aus beobachten... Einer will dich beschützen und der andere will dir wehtun...";
                prediccionTalvator[2] = "Zwei Leute... ein Asiate und ein Europäer werden auf dich zukommen... Einer von ihnen ist sehr schlecht, aber ich kann nicht unterscheiden, wer...";
                prediccionTalvator[3] = "Es gibt große Schmerzen, viele Menschen um dich herum werden große Schmerzen erleiden, aber du wirst es nicht merken ...";
                prediccionTalvator[4] = "Eine Gruppe sehr böser Menschen nähert sich dir … sie bereiten eine Falle für dich vor …";
                prediccionTalvator[5] = "Es gibt eine Person in Ihrer Nähe, die leidet … Und Sie werden die Möglichkeit haben, selbst über ihre Zukunft zu bestimmen …";
                prediccionTalvator[6] = "Jeder Tag, der deine Zukunft vergeht, wird immer dunkler... Sei sehr vorsichtig, dir wird etwas Schlimmes passieren";
                prediccionTalvator[7] = "Etwas sehr Schlimmes kann dir heute oder morgen passieren, ein sehr böser Mensch verfolgt dich … sei sehr vorsichtig";
                prediccionTalvator[8] = "... Jemand sehr Schlimmes ist in deiner Nähe, sehr nah bei dir, sei sehr vorsichtig";
                prediccionTalvator[9] = "...Plötzlich beginnt Ihre Zukunft klarer zu werden... Im Moment werden Sie eine Zeit des Friedens und der Ruhe erleben";
                prediccionTalvator[10] = "...Plötzlich beginnt Ihre Zukunft klarer zu werden... Im Moment werden Sie eine Zeit des Friedens und der Ruhe erleben";
                //Predicciones Mundiales
                prediccionesMundiales[0] = "Ein schrecklicher Konflikt wird im Norden Brasiliens ausbrechen... In Venezuela... Dies wird Auswirkungen auf ganz Lateinamerika haben";
                prediccionesMundiales[1] = "Ein weißer Geschäftsmann wird 2016 die Präsidentschaft der Vereinigten Staaten übernehmen … Dieser Mann wird für große politische Polarisierung in der Welt sorgen …";
                prediccionesMundiales[2] = "In den nächsten Jahren wird es im Donbass und auf der Krim einen schrecklichen Krieg geben, bei dem viele unschuldige Menschen sterben werden …";
                prediccionesMundiales[3] = "Libyen wird explodieren, Gaddafi wird sterben, Flugzeuge der Vereinigten Staaten und ihrer Verbündeten werden in diesem Konflikt eine wichtige Rolle spielen …";
                prediccionesMundiales[4] = "China wird auf der internationalen Bühne durchbrechen und gegen die Vereinigten Staaten um die Rolle der größten Weltmacht konkurrieren";
                prediccionesMundiales[5] = "Mitte der 2010er Jahre wird das Vereinigte Königreich mit der Europäischen Union brechen und versuchen, seine internationale Rolle unabhängig zu verbessern";
                prediccionesMundiales[6] = "Ein schrecklicher Pädophiler wird 2019 inhaftiert … Aber kurz darauf wird er auf mysteriöse Weise in seiner Zelle Selbstmord begehen …";
                prediccionesMundiales[7] = "Eine schreckliche islamistische Terroristengruppe wird 2015 aufsteigen ... Aber dank einer internationalen Intervention wird sie bald darauf fallen";
                prediccionesMundiales[8] = "Die Königin von Großbritannien wird noch viele Jahre leben … Aber irgendwann in den frühen 2020er Jahren wird sie endgültig sterben";
                prediccionesMundiales[9] = "Irgendwann in den späten 2010er Jahren werden sich ein Präsident der Vereinigten Staaten und ein Führer Nordkoreas treffen";
                prediccionesMundiales[10] = "Mitte der 2010er Jahre... wird Präsident Lula wegen Korruption inhaftiert... Aber er wird sich später äußern und wieder Präsident werden";
                prediccionesMundiales[11] = "Eine große Revolution wird viele Länder der arabischen Welt erschüttern... Libyen, Tunesien, Ägypten, Palästina, Libanon, Syrien...";
                prediccionesMundiales[12] = "Ein Lateinamerikaner wird Papst der katholischen Kirche werden, er wird von vielen geliebt und von anderen gehasst werden";
                prediccionesMundiales[13] = "Ende der 2010er Jahre wird ein sehr wichtiges Denkmal in Frankreich abbrennen …";
                prediccionesMundiales[14] = "Ende der 2010er Jahre wird ein schrecklicher Brand den brasilianischen, bolivianischen und peruanischen Amazonas erschüttern";
                prediccionesMundiales[15] = "Im Jahr 2013 wird ein junger weißer Amerikaner viele geheime Dokumente der US-Regierung preisgeben";
                prediccionesMundiales[16] = "In den nächsten Jahren wird ein weißer südafrikanischer Geschäftsmann zu einem der reichsten und mächtigsten Menschen der Welt";
                prediccionesMundiales[17] = "Bald wird ein schreckliches Erdbeben Haiti erschüttern und zerstören … Viele Menschen werden sich zusammenschließen, um diesem Land zu helfen";
                prediccionesMundiales[18] = "In den 2020er Jahren wird eine schreckliche Pandemie einer Atemwegserkrankung die Welt unter Quarantäne stellen";
                prediccionesMundiales[19] = "Der Konflikt zwischen Palästinensern und Israeliten wird sich verschärfen... Israel wird ganz Jerusalem als seine Hauptstadt beanspruchen";
                break;
            case 6:
                introduccion = "Здравствуйте! Я экстрасенс, могу предсказывать будущее";
                respuesta1 = "[Предсказание моего будущего 2R$]";
                respuesta2 = "[Предсказание о будущем мира 2R$]";
                respuesta3 = "Не сейчас";
                noDinero = "У меня недостаточно денег...";
                //Predicciones Talvator
                prediccionTalvator[0] = "Два человека будут наблюдать за вами из супермаркета... Один хочет защитить вас, а другой хочет навредить вам...";
                prediccionTalvator[1] = "Два человека будут наблюдать за вами из супермаркета... Один хочет защитить вас, а другой хочет навредить вам...";
                prediccionTalvator[2] = "Два человека... Азиат и европеец, собираются подойти к вам... Один из них очень плохой, но я не могу различить кто...";
                prediccionTalvator[3] = "Много боли, многие люди вокруг вас будут страдать, но вы этого не заметите...";
                prediccionTalvator[4] = "К вам приближается группа очень плохих людей... они готовят вам ловушку...";
                prediccionTalvator[5] = "Есть близкий вам человек, который страдает... И у вас будет возможность самому диктовать ей будущее...";
                prediccionTalvator[6] = "С каждым днем ваше будущее становится все темнее и темнее... Будьте очень осторожны, с вами может случиться что-то плохое";
                prediccionTalvator[7] = "Сегодня или завтра с вами может случиться что-то очень плохое, вас преследует очень плохой человек... будьте очень осторожны";
                prediccionTalvator[8] = "... Кто-то очень плохой рядом, очень близко к вам, будьте очень осторожны";
                prediccionTalvator[9] = "...Внезапно ваше будущее начинает проясняться... На данный момент вы будете жить периодом мира и спокойствия";
                prediccionTalvator[10] = "...Внезапно ваше будущее начинает проясняться... На данный момент вы будете жить периодом мира и спокойствия";
                //Predicciones Mundiales
                prediccionesMundiales[0] = "Ужасный конфликт произойдет на севере Бразилии... В Венесуэле... Это затронет всю Латинскую Америку";
                prediccionesMundiales[1] = "Белый бизнесмен займет пост президента США в 2016 году... Этот человек вызовет сильную политическую поляризацию в мире...";
                prediccionesMundiales[2] = "В ближайшие годы будет страшная война на Донбассе и в Крыму, где погибнет много невинных людей...";
                prediccionesMundiales[3] = "Ливия взорвется, Каддафи умрет, самолеты США и их союзников сыграют важную роль в этом конфликте...";
                prediccionesMundiales[4] = "Китай прорвется на международную арену и начнет конкурировать с Соединенными Штатами за роль величайшей державы мира";
                prediccionesMundiales[5] = "В середине 2010-х Великобритания порвет с Европейским Союзом и попытается самостоятельно улучшить свою международную роль";
                prediccionesMundiales[6] = "Ужасный педофил будет заключен в тюрьму в 2019 году... Но вскоре после этого он таинственным образом покончит жизнь самоубийством в своей камере...";
                prediccionesMundiales[7] = "Ужасная исламская террористическая группировка восстанет в 2015 году… Но вскоре после этого она падет благодаря международному вмешательству";
                prediccionesMundiales[8] = "Королева Великобритании проживет еще много лет... Но, наконец, она умрет где-то в начале 2020-х годов";
                prediccionesMundiales[9] = "В какой-то момент в конце 2010-х встретятся президент США и лидер Северной Кореи";
                prediccionesMundiales[10] = "В середине 2010-х... Президент Лула будет посажен в тюрьму за коррупцию... Но он выйдет позже и снова станет президентом";
                prediccionesMundiales[11] = "Великая революция потрясет многие страны арабского мира... Ливия, Тунис, Египет, Палестина, Ливан, Сирия...";
                prediccionesMundiales[12] = "Латиноамериканец станет папой католической церкви, его будут любить многие и ненавидеть другие";
                prediccionesMundiales[13] = "В конце 2010-х во Франции будет сожжен очень важный памятник...";
                prediccionesMundiales[14] = "В конце 2010-х ужасные пожары сотрясут бразильскую, боливийскую и перуанскую Амазонию";
                prediccionesMundiales[15] = "В 2013 году молодой белый американец обнародует множество секретных документов правительства США";
                prediccionesMundiales[16] = "В ближайшие несколько лет белый южноафриканский бизнесмен станет одним из самых богатых и влиятельных людей в мире";
                prediccionesMundiales[17] = "Скоро ужасное землетрясение сотрясет и разрушит Гаити... Многие люди объединятся, чтобы помочь этой стране";
                prediccionesMundiales[18] = "В 2020-х ужасная пандемия респираторного заболевания поместит мир на карантин";
                prediccionesMundiales[19] = "Конфликт между палестинцами и израильтянами будет обостряться... Израиль объявит весь Иерусалим своей столицей";
                break;
            case 7:
                introduccion = "你好！我是通灵者，我可以预测未来";
                respuesta1 = "[对我未来2R$的预测]";
                respuesta2 = "[对世界未来的预测2R$]";
                respuesta3 = "现在不行";
                noDinero = "我没有足够的钱...";
                //Predicciones Talvator
                prediccionTalvator[0] = "两个人会在超市里看着你...一个想保护你，另一个想伤害你...";
                prediccionTalvator[1] = "两个人会在超市里看着你...一个想保护你，另一个想伤害你...";
                prediccionTalvator[2] = "有两个人...一个亚洲人和一个欧洲人，将接近你...其中一个非常糟糕，但我无法区分谁...";
                prediccionTalvator[3] = "有很多痛苦，你周围很多人都会遭受很多痛苦，但你不会意识到......";
                prediccionTalvator[4] = "一群非常坏的人正在接近你...他们正在为你准备一个陷阱...";
                prediccionTalvator[5] = "你身边有一个人正在受苦...而你将有机会亲自决定她的未来...";
                prediccionTalvator[6] = "你的未来每一天都会变得越来越黑暗......要非常小心，一些不好的事情将会发生在你身上";
                prediccionTalvator[7] = "今天或明天你可能会遇到非常糟糕的事情，一个非常糟糕的人正在跟踪你......要非常小心";
                prediccionTalvator[8] = "...某个很坏的人离你很近，离你很近，要非常小心";
                prediccionTalvator[9] = "...突然间你的未来开始变得更加清晰...此刻你将度过一段和平与安宁的时期";
                prediccionTalvator[10] = "...突然间你的未来开始变得更加清晰...此刻你将度过一段和平与安宁的时期";
                //Predicciones Mundiales
                prediccionesMundiales[0] = "一场可怕的冲突将在巴西北部......委内瑞拉......这将影响整个拉丁美洲";
                prediccionesMundiales[1] = "一位白人商人将在 2016 年接任美国总统...这个人将在世界上引起很多政治两极分化...";
                prediccionesMundiales[2] = "在接下来的几年里，顿巴斯和克里米亚将会发生一场可怕的战争，许多无辜的人将会死去......";
                prediccionesMundiales[3] = "利比亚要爆炸了，卡扎菲要死了，美国及其盟友的飞机将在这场冲突中发挥重要作用......";
                prediccionesMundiales[4] = "中国将在国际舞台上取得突破，并与美国争夺世界第一强国的地位";
                prediccionesMundiales[5] = "2010 年代中期，英国将与欧盟决裂，并寻求独立提高其国际角色";
                prediccionesMundiales[6] = "一个可怕的恋童癖者将在 2019 年入狱......但不久之后他会在牢房里神秘地自杀......";
                prediccionesMundiales[7] = "一个可怕的伊斯兰恐怖组织将在 2015 年崛起……但由于国际干预，该组织很快就会垮台";
                prediccionesMundiales[8] = "英国女王还会活很多年......但她最终会在 2020 年代初期的某个时候去世";
                prediccionesMundiales[9] = "在 2010 年代末的某个时刻，美国总统和朝鲜领导人将会会面";
                prediccionesMundiales[10] = "在2010年代中期...卢拉总统将因腐败而入狱...但他稍后会出来并再次成为总统";
                prediccionesMundiales[11] = "一场伟大的革命将震动阿拉伯世界的许多国家......利比亚、突尼斯、埃及、巴勒斯坦、黎巴嫩、叙利亚......";
                prediccionesMundiales[12] = "一个拉丁美洲人将成为天主教会的教皇，他将被许多人爱戴，也被其他人憎恨";
                prediccionesMundiales[13] = "2010 年代末，法国一座非常重要的纪念碑将被烧毁......";
                prediccionesMundiales[14] = "2010 年代末，一场可怕的燃烧将撼动巴西、玻利维亚和秘鲁亚马逊地区";
                prediccionesMundiales[15] = "2013年，一位年轻的美国白人将泄露许多美国政府秘密文件";
                prediccionesMundiales[16] = "在接下来的几年里，一位南非白人商人将成为世界上最富有、最有权势的人之一";
                prediccionesMundiales[17] = "很快，一场可怕的地震将震动并摧毁海地......许多人将联合起来帮助那个国家";
                prediccionesMundiales[18] = "在 2020 年代，一场可怕的呼吸道疾病大流行将隔离整个世界";
                prediccionesMundiales[19] = "巴勒斯坦人和以色列人之间的冲突将会恶化...以色列将宣称整个耶路撒冷为首都";
                break;
            case 8:
                introduccion = "こんにちは! 私は超能力者です。未来について予測することができます。";
                respuesta1 = "[私の将来についての予測 2R$]";
                respuesta2 = "[世界の未来についての予測 2R$]";
                respuesta3 = "今はダメ";
                noDinero = "お金が足りない...";
                //Predicciones Talvator
                prediccionTalvator[0] = "スーパーマーケットから 2 人があなたを見守っています...1 人はあなたを守りたいと考えており、もう 1 人はあなたを傷つけようとしています...";
                prediccionTalvator[1] = "スーパーマーケットから 2 人があなたを見守る予定です...1 人はあなたを守りたいと考えており、もう 1 人はあなたを傷つけようとしています...";
                prediccionTalvator[2] = "2 人が... アジア人とヨーロッパ人があなたに近づこうとしています... そのうちの 1 人は非常に悪いですが、誰が誰なのか区別できません...";
                prediccionTalvator[3] = "たくさんの痛みがあります。あなたの周りの多くの人がたくさんの痛みに苦しむでしょう、しかしあなたはそれに気づきません...";
                prediccionTalvator[4] = "非常に悪い人々のグループがあなたに近づいています... 彼らはあなたのために罠を準備しています...";
                prediccionTalvator[5] = "あなたの近くに苦しんでいる人がいます...そしてあなたは彼女の将来を自分で決定する機会を持つでしょう...";
                prediccionTalvator[6] = "あなたの未来は日に日に暗くなっていきます...十分気をつけてください、何か悪いことがあなたに起こるでしょう";
                prediccionTalvator[7] = "今日か明日、何か非常に悪いことがあなたに起こる可能性があります。非常に悪い人があなたをストーカーしています...十分に注意してください。";
                prediccionTalvator[8] = "... 非常に悪い人が近くにいます、非常に近くにいます、非常に注意してください";
                prediccionTalvator[9] = "...突然、あなたの未来がより明確になり始めます...しばらくの間、あなたは平和で平穏な期間を過ごすでしょう";
                prediccionTalvator[10] = "...突然、あなたの未来がより明確になり始めます...しばらくの間、あなたは平和で平穏な期間を過ごすでしょう";
                //Predicciones Mundiales
                prediccionesMundiales[0] = "恐ろしい紛争がブラジル北部で起こるでしょう...ベネズエラで...これはラテンアメリカ全土に影響を与えるでしょう";
                prediccionesMundiales[1] = "2016 年に白人ビジネスマンが米国大統領に就任します...この男は世界に多くの政治的二極化を引き起こすでしょう...";
                prediccionesMundiales[2] = "今後数年のうちに、ドンバスとクリミアでひどい戦争が起こり、多くの罪のない人々が亡くなるでしょう...";
                prediccionesMundiales[3] = "リビアは爆発するだろう、カダフィ大佐は死ぬだろう、米国とその同盟国の航空機はこの紛争で重要な役割を果たすだろう...";
                prediccionesMundiales[4] = "中国は国際舞台で躍進し、世界最大の大国の役割をめぐって米国と競争するようになるだろう";
                prediccionesMundiales[5] = "2010 年代半ばに英国は欧州連合と決別し、独自に国際的役割の向上を目指すだろう";
                prediccionesMundiales[6] = "恐ろしい小児性愛者が 2019 年に投獄されるでしょう...しかし、彼はその直後に独房で謎の自殺を遂げます...";
                prediccionesMundiales[7] = "恐ろしいイスラムテログループが 2015 年に台頭するでしょう...しかし、国際介入のおかげですぐに崩壊するでしょう。";
                prediccionesMundiales[8] = "英国女王はあと何年も生きるだろう…しかし、最終的には 2020 年代初頭のどこかで亡くなるだろう";
                prediccionesMundiales[9] = "2010 年代後半のある時点で、米国大統領と北朝鮮の指導者が会談するだろう";
                prediccionesMundiales[10] = "2010 年代半ばに…ルーラ大統領は汚職で投獄されるでしょう…しかし、彼は後に出てきて再び大統領になるでしょう。";
                prediccionesMundiales[11] = "大革命はアラブ世界の多くの国を揺るがすでしょう...リビア、チュニジア、エジプト、パレスチナ、レバノン、シリア...";
                prediccionesMundiales[12] = "ラテンアメリカ人がカトリック教会の教皇となり、多くの人に愛され、他の人に憎まれるだろう";
                prediccionesMundiales[13] = "2010 年代の終わりに、フランスの非常に重要な記念碑が焼かれようとしています...";
                prediccionesMundiales[14] = "2010 年代の終わりに、恐ろしい火災がブラジル、ボリビア、ペルーのアマゾンを揺るがすでしょう。";
                prediccionesMundiales[15] = "2013 年、若い白人アメリカ人が多くの米国政府の機密文書を漏洩するでしょう。";
                prediccionesMundiales[16] = "今後数年のうちに、南アフリカの白人実業家は世界で最も裕福で最も権力のある人物の一人になるだろう";
                prediccionesMundiales[17] = "間もなく、恐ろしい地震がハイチを揺るがし破壊するでしょう...多くの人々がその国を助けるために団結するでしょう。";
                prediccionesMundiales[18] = "2020 年代には呼吸器疾患の恐ろしいパンデミックが世界を隔離するでしょう";
                prediccionesMundiales[19] = "パレスチナ人とイスラエル人の間の紛争は悪化するだろう...イスラエルはエルサレム全域を首都と主張するだろう";
                break;
            case 9:
                introduccion = "안녕하세요! 저는 초능력자입니다. 저는 미래에 대해 예측할 수 있습니다.";
                respuesta1 = "[나의 미래 2R$ 예측]";
                respuesta2 = "[세계 2R$의 미래 예측]";
                respuesta3 = "나중에";
                noDinero = "돈이 부족해요...";
                //Predicciones Talvator
                prediccionTalvator[0] = "두 사람이 슈퍼마켓에서 당신을 지켜볼 것입니다... 한 사람은 당신을 보호하고 싶어하고 다른 한 사람은 당신을 해치고 싶어합니다...";
                prediccionTalvator[1] = "두 사람이 슈퍼마켓에서 당신을 지켜볼 것입니다... 한 사람은 당신을 보호하고 싶어하고 다른 한 사람은 당신을 해치고 싶어합니다...";
                prediccionTalvator[2] = "두 사람... 동양인과 유럽인이 당신에게 접근할 것입니다... 그들 중 하나는 매우 나쁜데 누가 누군지 구별할 수 없습니다...";
                prediccionTalvator[3] = "많은 고통이 있습니다. 주변의 많은 사람들이 많은 고통을 겪겠지만, 당신은 그것을 깨닫지 못할 것입니다...";
                prediccionTalvator[4] = "아주 나쁜 사람들이 당신에게 접근하고 있습니다... 그들은 당신을 위해 함정을 준비하고 있습니다...";
                prediccionTalvator[5] = "고통을 겪고 있는 가까운 사람이 있습니다... 그리고 그녀의 미래를 직접 결정할 수 있는 기회를 갖게 될 것입니다...";
                prediccionTalvator[6] = "매일 당신의 미래는 점점 더 어두워지고 있습니다... 매우 조심하세요. 당신에게 나쁜 일이 일어날 것입니다";
                prediccionTalvator[7] = "오늘이나 내일 아주 나쁜 일이 당신에게 일어날 수 있습니다. 아주 나쁜 사람이 당신을 스토킹하고 있습니다... 아주 조심하세요";
                prediccionTalvator[8] = "... 아주 나쁜 사람이 가까이 있습니다. 아주 가까이 있습니다. 매우 조심하세요.";
                prediccionTalvator[9] = "...갑자기 당신의 미래가 더 명확해지기 시작합니다... 잠시 동안 당신은 평화와 평온의 기간을 살게 될 것입니다.";
                prediccionTalvator[10] = "...갑자기 당신의 미래가 더 명확해지기 시작합니다... 당분간 당신은 평화와 평온의 기간을 살게 될 것입니다.";
                //Predicciones Mundiales
                prediccionesMundiales[0] = "브라질 북부에서 끔찍한 갈등이 일어날 것입니다... 베네수엘라에서... 라틴 아메리카 전체에 영향을 미칠 것입니다.";
                prediccionesMundiales[1] = "백인 사업가가 2016년에 미국 대통령직을 맡을 것입니다... 이 사람은 세계에서 많은 정치적 양극화를 일으킬 것입니다...";
                prediccionesMundiales[2] = "앞으로 몇 년 안에 Donbas와 Crimea에서 많은 무고한 사람들이 죽을 끔찍한 전쟁이 있을 것입니다....";
                prediccionesMundiales[3] = "리비아는 폭발할 것이고, 카다피는 죽을 것이고, 미국과 그 동맹국에서 온 비행기는 이 분쟁에서 중요한 역할을 할 것입니다...";
                prediccionesMundiales[4] = "중국은 국제 무대에서 돌파구를 마련하고 세계 최강국의 역할을 놓고 미국과 경쟁하게 될 것입니다.";
                prediccionesMundiales[5] = "2010년대 중반에 영국은 유럽 연합과 단절하고 독립적으로 국제적 역할을 개선하려고 노력할 것입니다.";
                prediccionesMundiales[6] = "끔찍한 소아성애자가 2019년에 수감될 예정입니다... 하지만 그는 얼마 지나지 않아 감방에서 의문의 자살을 할 것입니다...";
                prediccionesMundiales[7] = "끔찍한 이슬람 테러 집단이 2015년에 등장할 것입니다... 하지만 국제 개입 덕분에 곧 무너질 것입니다.";
                prediccionesMundiales[8] = "영국의 여왕은 더 오래 살 것입니다... 하지만 그녀는 결국 2020년대 초 언젠가 죽을 것입니다";
                prediccionesMundiales[9] = "2010년대 후반 어느 시점에 미국 대통령과 북한 지도자가 만날 것입니다.";
                prediccionesMundiales[10] = "2010년대 중반에... 룰라 대통령은 부패 혐의로 투옥될 것입니다... 하지만 그는 나중에 나와서 다시 대통령이 될 것입니다";
                prediccionesMundiales[11] = "대혁명이 아랍 세계의 많은 국가를 뒤흔들 것입니다... 리비아, 튀니지, 이집트, 팔레스타인, 레바논, 시리아...";
                prediccionesMundiales[12] = "라틴 아메리카인은 가톨릭 교회의 교황이 될 것입니다. 그는 많은 사람에게 사랑을 받고 다른 사람에게는 미움을 받을 것입니다.";
                prediccionesMundiales[13] = "2010년대 말에 프랑스의 매우 중요한 기념물이 불타버릴 것입니다...";
                prediccionesMundiales[14] = "2010년대 말에 끔찍한 화재가 브라질, 볼리비아, 페루 아마존을 뒤흔들 것입니다.";
                prediccionesMundiales[15] = "2013년에 젊은 백인 미국인이 많은 미국 정부 기밀 문서를 유출할 것입니다.";
                prediccionesMundiales[16] = "앞으로 몇 년 안에 한 백인 남아프리카 사업가가 세계에서 가장 부유하고 강력한 인물 중 한 명이 될 것입니다.";
                prediccionesMundiales[17] = "곧, 끔찍한 지진이 아이티를 뒤흔들고 파괴할 것입니다... 많은 사람들이 그 나라를 돕기 위해 단결할 것입니다.";
                prediccionesMundiales[18] = "2020년대에는 호흡기 질환의 끔찍한 전염병이 세계를 격리할 것입니다.";
                prediccionesMundiales[19] = "팔레스타인과 이스라엘 사이의 갈등은 악화될 것입니다... 이스라엘은 예루살렘 전체를 수도로 주장할 것입니다.";
                break;
        }
    }

    /// <summary>
    /// Picks a wait in seconds from the text length in characters: under 30 gives 2, 30 to 49 gives
    /// 3, 50 to 89 gives 4, and 90 or more gives 5. The four ranges touch without overlap, so
    /// exactly one branch assigns. An empty string gives 2, and a null string throws on Length.
    /// Length counts UTF-16 chars, so a Chinese or Japanese line gets a shorter wait than a
    /// European line of the same meaning.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        //40 caracteres = 3 segundos
        //27 caracteres = 2 segundos
        //70 caracteres = 4 segundos 
        if(texto.Length < 30)
        {
            cooldownTime = 2f;
        }
        // For example, a 45-character line fails the first test and passes this one, giving 3
        // seconds.
        if(texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
        }
        if(texto.Length > 49 && texto.Length < 90)
        {
            // A 70-character line lands here and waits 4 seconds.
            cooldownTime = 4f;
        }
        if(texto.Length > 89)
        {
            cooldownTime = 5f;
        }
    }

}
