/*
 * Runs a two-level branching conversation for one NPC. A click while the NPC is interactable takes
 * the cursor and camera, turns the NPC's body and head toward the player, and shows an
 * introduction with two answer buttons. Each answer leads to a follow-up line with two more
 * buttons, and each of those four last lines schedules Liberar and stores a closing line. Every
 * line gets a delay from SetCooldownTime, held in cooldownTime, which decides when the buttons
 * come back and when Liberar runs. Liberar undoes the setup and re-enables interaction two seconds
 * later, after which clicks only replay the closing line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;

public class NPC2Dials99 : MonoBehaviour
{
    public LangController lang;

    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    LookAtIK lookik;
    Animator anim;

    /// <summary>
    /// Gate for starting a talk. StartInteraction clears it, so Interaction shows NoInteraccion and
    /// ignores clicks during the conversation. It only becomes true again through PuedeInteractuar,
    /// two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by the four last lines. Once true, Interaction never starts the tree again and a click
    /// only shows finalDialogo.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// When true, the NPC's body turns toward the player, plays Idle1 and random talk gestures, and
    /// its rotation and clip are restored in Liberar.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true, the LookAtIK weight ramps up toward the player's head target at the start and
    /// back down in Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged with every line given to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;

    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Shared between SetCooldownTime and the Invoke calls that follow it. Each call overwrites it,
    /// so it always holds the delay for the most recently shown line.
    /// </summary>
    float cooldownTime;

    /// <summary>
    /// Text for the conversation tree, filled by GenerateText. introduccion offers respuesta1 and
    /// respuesta2. Those lead to dialogo1 and dialogo2, which offer the matching x1 and x2 answers.
    /// The x1 and x2 answers lead to the dialogoNxM lines and their finalNxM closings.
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
    /// <summary>
    /// Caches the IK and Animator on this object. The coroutines, HablarAnimacion and
    /// StartInteraction all depend on these references.
    /// </summary>
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }
    /// <summary>
    /// Three outcomes. While interactable and not finished, the crosshair turns red and a click
    /// starts the talk. While interactable and finished, a click only replays finalDialogo.
    /// Otherwise, including during the talk itself, the crosshair shows no interaction.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar == true)
        {
            if (interaccionFinalizada == false)
            {
                master.ray.CrosshairRojo();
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
        // Marks the player as busy and frees the cursor so the decision buttons can be clicked.
        // Liberar reverses both.
        master.Interactuando = true;
		Cursor.visible = true;
		Cursor.lockState = CursorLockMode.None;
		// Looks up a fixed bone path in the NPC's rig as the point the player's body and camera
		// turn toward. Transform.Find returns null if the hierarchy does not match.
		Transform puntoVista = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(puntoVista, 2);
        master.GirarCamara(puntoVista, 2);

		// Rotation and clip are read before Idle1 or any coroutine changes them. Reading them
		// later would make Liberar restore the talking state instead of the original one.
		originalRotation = gameObject.transform.rotation;
		AnimatorClipInfo[] currentClipInfo = this.anim.GetCurrentAnimatorClipInfo(0);
		// Takes the first clip on layer 0, so a clip must be playing when the talk starts; an
		// empty info array has no element 0.
		originalAnimation = currentClipInfo[0].clip.name;

		if (animarCuerpo == true)
        {

            // With speed 2 the turn takes about half a second, since the coroutine's progress
            // grows by 2 per second until it reaches 1.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
			anim.Play("Idle1");
		}
		if (animarCabeza == true)
        {

            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
		}

		// Cleared before Introduccion so that no click during the talk can re-enter
		// StartInteraction.
		puedeInteractuar = false;
        Introduccion();
    }

    /// <summary>
    /// Regenerates all text on each start, so the current lang.LangIndex is used every time a talk
    /// begins.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Must run before the Invoke below, which reads cooldownTime. Example: a 60-character
        // introduction gives 4 seconds before the buttons become active.
        SetCooldownTime(introduccion);
        // Passes Dialogo1 and Dialogo2 as the callbacks for the two buttons labelled respuesta1
        // and respuesta2.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
		// Buttons are shown but disabled until the line has had its cooldown time, then decisiones
		// re-enables them by name through Invoke.
		decisiones.DeshabilitarBotones();
		decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
	}
    /// <summary>
    /// Middle node for the first answer. It follows the same show-wait-enable pattern as
    /// Introduccion, now offering the two answers that lead to Dialogo1x1 and Dialogo1x2.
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
	/// Last line of the first answer's first branch. It clears the buttons and schedules Liberar
	/// after the line's cooldown, so the player is released only after the text has had time to
	/// read.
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
        // The flag is set at once, but puedeInteractuar stays false until two seconds after
        // Liberar, so the replay branch in Interaction is only reachable after release.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }
	/// <summary>
	/// Last line of the first answer's second branch. Same release pattern as Dialogo1x1, with
	/// final1x2 as the repeated closing.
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
	/// Middle node for the second answer. Its buttons lead to Dialogo2x1 and Dialogo2x2.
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
	/// Last line of the second answer's first branch. Same release pattern, with final2x1 as the
	/// repeated closing.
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
	/// Last line of the second answer's second branch. Same release pattern, with final2x2 as the
	/// repeated closing.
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
    /// Reverses StartInteraction. It hides and locks the cursor and gives movement and mouse look
    /// back through master. If enabled, it also starts restoring the NPC's rotation and clip and
    /// fades out the head IK.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if (animarCuerpo == true)
        {
            // The rotation restore and the clip change both start at once. The clip switches
            // immediately while the body eases back over about two seconds.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }

        if (animarCabeza == true)
        {
            StartCoroutine(LiberarCabeza());
        }
        // The two-second delay keeps the click that ended the talk, or one right after it, from
        // triggering the NPC again.
        Invoke("PuedeInteractuar", 2);
    }
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Random.Range with integers excludes the upper bound, so option is 1 to 6 and every value
    /// hits a case. Each case does the same thing: it sets the Talk parameter to the option and
    /// clears it 1.5 seconds later through ResetAnimacion.
    /// </summary>
    public void HablarAnimacion()
    {
        int option = Random.Range(1, 7);
        switch (option)
        {
            case 1:
                anim.SetInteger("Talk", option); Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", option); Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", option); Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", option); Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", option); Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", option); Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }
    /// <summary>
    /// Sets Talk back to 0, which the Animator reads as no gesture.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the IK weight by 2 per second, so a full weight of 1 fades out in about half a
    /// second. Each frame it checks the weight before subtracting, so the last step can go slightly
    /// below 0.0001.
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
    /// Turns the NPC only around its vertical axis by keeping its own height on the target point.
    /// The look point slides from the Frente child's position, read once at the start, toward the
    /// player. Progress i grows by tiempo per second, so tiempo 2 means about 0.5 seconds; the last
    /// frame looks at a point just short of the target.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0f;
        Vector3 frente = gameObject.transform.Find("Frente").transform.position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Points the IK at the given target, then ramps its weight with i. The weight is assigned
    /// before i grows, so the last value written is the one from the frame before i passed 0.9999.
    /// At 60 fps with tiempo 2, each step is about 0.033, so the final weight is near 0.97 rather
    /// than exactly 1.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0f;
        lookik.solver.target = direccion;
        while (i < 0.9999)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Each frame it lerps from the current rotation, not the starting one, by a growing factor.
    /// The rotation closes in faster than linearly and is near the target well before i reaches 1.
    /// With a step of 0.5 per second, the loop lasts about two seconds.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0f;
        while (i < 0.9999)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

	/// <summary>
	/// Fills every conversation string for lang.LangIndex 0 to 9. Any other index hits default and
	/// leaves the fields as they were, which are null before the first talk. SetCooldownTime would
	/// then fail on texto.Length.
	/// </summary>
	private void GenerateText()
	{
		switch (lang.LangIndex)
		{
            // The default label's position has no effect in a C# switch. Only the value of
            // LangIndex picks the case.
            default:
                break;
			case 0: // Espanol
				introduccion = "Muchacha, no te he visto aqui antes, ¿De donde eres?";
                respuesta1 = "Soy del sur";
                respuesta2 = "¿Por que lo preguntas?";
                dialogo1 = "¿Del sur? Vaya... Yo soy del Nordeste, vine aqui por trabajo, pero el crimen esta muy mal, estoy pensando en irme";
                respuesta1x1 = "¿Que tal esta el crimen?";
                dialogo1x1 = "Terrible, ahora con esto de los secuestros esta peor, tengo miedo que mi hija salga a la calle, ve a casa temprano";
                final1x1 = "Ten cuidado muchacha";
                respuesta1x2 = "¿Volveras al nordeste?";
                dialogo1x2 = "Lo he estado pensando mucho, aqui en Sao Paulo se gana mas dinero, pero la paz que ofrece el nordeste no se compara";
                final1x2 = "Ten cuidado muchacha";

                // The second answer's branch uses the same follow-up questions, replies and
                // closings as the first. Only its middle line differs, so both opening answers
                // lead to the same ending texts.
                dialogo2 = "Curiosidad, Yo soy del Nordeste, vine aqui por trabajo, pero el crimen esta muy mal, estoy pensando en irme";
                respuesta2x1 = "¿Que tal esta el crimen?";
                dialogo2x1 = "Terrible, ahora con esto de los secuestros esta peor, tengo miedo que mi hija salga a la calle, ve a casa temprano";
                final2x1 = "Ten cuidado muchacha";
                respuesta2x2 = "¿Volveras al nordeste?";
                dialogo2x2 = "Lo he estado pensando mucho, aqui en Sao Paulo se gana mas dinero, pero la paz que ofrece el nordeste no se compara";
                final2x2 = "Ten cuidado muchacha";
                break;
            case 1: // Ingles
                introduccion = "Girl, I haven't seen you here before, where are you from?";
                respuesta1 = "I'm from the south";
                respuesta2 = "Why do you ask?";
                dialogo1 = "From the south? Wow... I'm from the Northeast, I came here for work, but crime is really bad, I'm thinking of leaving";
                respuesta1x1 = "How is the crime?";
                dialogo1x1 = "Terrible, now with this kidnapping thing it's worse, I'm afraid my daughter will go out, she goes home early";
                final1x1 = "Be careful girl";
                respuesta1x2 = "Will you go back to the northeast?";
                dialogo1x2 = "I've been thinking about it a lot, here in Sao Paulo you earn more money, but the peace that the Northeast offers doesn't compare";
                final1x2 = "Be careful girl";

                dialogo2 = "Curiosity, I'm from the Northeast, I came here for work, but crime is very bad, I'm thinking of leaving";
                respuesta2x1 = "How is the crime?";
                dialogo2x1 = "Terrible, now with this kidnapping thing it's worse, I'm afraid my daughter will go out, she goes home early";
                final2x1 = "Be careful girl";
                respuesta2x2 = "Will you go back to the northeast?";
                dialogo2x2 = "I've been thinking about it a lot, here in Sao Paulo you earn more money, but the peace that the Northeast offers doesn't compare";
                final2x2 = "Be careful girl";
                break;
            case 2: // Portugues de Brasil
                introduccion = "Garota, nunca te vi aqui antes, de onde você é?";
                respuesta1 = "Sou do sul";
                respuesta2 = "Por que você pergunta?";
                dialogo1 = "Sou do sul? Nossa... eu sou do Nordeste, vim trabalhar aqui, mas a criminalidade é muito ruim, estou pensando em ir embora";
                respuesta1x1 = "Como é o crime?";
                dialogo1x1 = "Horrível, agora com esse negócio de sequestro ficou pior, tenho medo da minha filha sair, ela vai para casa mais cedo";
                final1x1 = "Cuidado garota";
                respuesta1x2 = "Você vai voltar para o nordeste?";
                dialogo1x2 = "Tenho pensado muito nisso, aqui em São Paulo você ganha mais dinheiro, mas a paz que o Nordeste oferece não se compara";
                final1x2 = "Cuidado garota";

                dialogo2 = "Curiosidade, sou nordestino, vim a trabalho, mas a criminalidade é muito ruim, estou pensando em ir embora";
                respuesta2x1 = "Como é o crime?";
                dialogo2x1 = "Horrível, agora com esse negócio de sequestro ficou pior, tenho medo da minha filha sair, ela vai cedo pra casa";
                final2x1 = "Cuidado garota";
                respuesta2x2 = "Você vai voltar para o nordeste?";
                dialogo2x2 = "Tenho pensado muito nisso, aqui em São Paulo você ganha mais dinheiro, mas a paz que o Nordeste oferece não se compara";
                final2x2 = "Cuidado garota";
                break;
            case 3: // Italiano
                introduccion = "Ragazza, non ti ho mai visto qui, di dove sei?";
                respuesta1 = "Sono del sud";
                respuesta2 = "Perché me lo chiedi?";
                dialogo1 = "Del sud? Wow... io sono del Nordest, sono venuto qui per lavoro, ma la criminalità è proprio brutta, sto pensando di andarmene";
                respuesta1x1 = "Com'è il delitto?";
                dialogo1x1 = "Terribile, ora con questa cosa del rapimento è peggio, ho paura che mia figlia esca, torna a casa prima";
                final1x1 = "Stai attenta ragazza";
                respuesta1x2 = "Tornerai a nord-est?";
                dialogo1x2 = "Ci ho pensato molto, qui a San Paolo si guadagna di più, ma la tranquillità che offre il Nordest non ha paragoni";
                final1x2 = "Stai attenta ragazza";

                dialogo2 = "Curiosità, io sono del Nordest, sono venuto qui per lavoro, ma la delinquenza è molto brutta, sto pensando di andarmene";
                respuesta2x1 = "Com'è il delitto?";
                dialogo2x1 = "Terribile, ora con questa cosa del rapimento è peggio, ho paura che mia figlia esca, torna a casa prima";
                final2x1 = "Stai attenta ragazza";
                respuesta2x2 = "Tornerai a nord-est?";
                dialogo2x2 = "Ci ho pensato molto, qui a San Paolo si guadagna di più, ma la tranquillità che offre il Nordest non ha paragoni";
                final2x2 = "Stai attenta ragazza";
                break;
            case 4: // Frances
                introduccion = "Fille, je ne t'ai jamais vu ici auparavant, d'où viens-tu ?";
                respuesta1 = "Je viens du sud";
                respuesta2 = "Pourquoi demandez-vous ?";
                // French strings put a non-breaking space before question marks so the mark stays
                // on the same line as the word before it.
                dialogo1 = "Du sud\u00A0? Wow... Je suis du Nord-Est, je suis venu ici pour le travail, mais le crime est vraiment mauvais, je pense partir";
                respuesta1x1 = "Comment est le crime\u00A0?";
                dialogo1x1 = "Terrible, maintenant avec ce kidnapping c'est pire, j'ai peur que ma fille sorte, elle rentre tôt";
                final1x1 = "Soyez prudente fille";
                respuesta1x2 = "Retournerez-vous vers le nord-est\u00A0?";
                dialogo1x2 = "J'y ai beaucoup réfléchi, ici à Sao Paulo, vous gagnez plus d'argent, mais la paix qu'offre le Nord-Est n'est pas comparable";
                final1x2 = "Soyez prudente fille";

                dialogo2 = "Curiosité, je suis du Nord-Est, je suis venu ici pour le travail, mais le crime est très mauvais, je pense partir";
                respuesta2x1 = "Comment est le crime\u00A0?";
                dialogo2x1 = "Terrible, maintenant avec ce kidnapping c'est pire, j'ai peur que ma fille sorte, elle rentre tôt";
                final2x1 = "Soyez prudente fille";
                respuesta2x2 = "Retournerez-vous vers le nord-est\u00A0?";
                dialogo2x2 = "J'y ai beaucoup réfléchi, ici à Sao Paulo, vous gagnez plus d'argent, mais la paix qu'offre le Nord-Est n'est pas comparable";
                final2x2 = "Soyez prudente fille";
                break;
            case 5: // Aleman
                introduccion = "Mädchen, ich habe dich hier noch nie gesehen, wo kommst du her?";
                respuesta1 = "Ich komme aus dem Süden";
                respuesta2 = "Warum fragst du?";
                dialogo1 = "Aus dem Süden? Wow ... ich komme aus dem Nordosten, ich bin wegen der Arbeit hierher gekommen, aber die Kriminalität ist wirklich schlimm, ich denke darüber nach, wegzugehen";
                respuesta1x1 = "Wie ist das Verbrechen?";
                dialogo1x1 = "Schrecklich, jetzt mit dieser Entführungssache ist es noch schlimmer, ich habe Angst, dass meine Tochter ausgeht, sie geht früher nach Hause";
                final1x1 = "Sei vorsichtig, Mädchen";
                respuesta1x2 = "Wirst du zurück nach Nordosten gehen?";
                dialogo1x2 = "Ich habe viel darüber nachgedacht, hier in Sao Paulo verdient man mehr Geld, aber der Frieden, den der Nordosten bietet, ist nicht vergleichbar";
                final1x2 = "Sei vorsichtig, Mädchen";

                dialogo2 = "Neugier, ich komme aus dem Nordosten, ich bin wegen der Arbeit hierher gekommen, aber die Kriminalität ist sehr schlimm, ich denke darüber nach, wegzugehen";
                respuesta2x1 = "Wie ist das Verbrechen?";
                dialogo2x1 = "Schrecklich, jetzt mit dieser Entführungssache ist es noch schlimmer, ich habe Angst, dass meine Tochter ausgeht, sie geht früher nach Hause";
                final2x1 = "Sei vorsichtig, Mädchen";
                respuesta2x2 = "Wirst du zurück nach Nordosten gehen?";
                dialogo2x2 = "Ich habe viel darüber nachgedacht, hier in Sao Paulo verdient man mehr Geld, aber der Frieden, den der Nordosten bietet, ist nicht vergleichbar";
                final2x2 = "Sei vorsichtig, Mädchen";
                break;
            case 6: // Ruso
                introduccion = "Девушка, я вас здесь раньше не видел, откуда вы?";
                respuesta1 = "Я с юга";
                respuesta2 = "Почему ты спрашиваешь?";
                dialogo1 = "С юга? Ого... Я с Северо-Востока, приехал сюда по работе, но криминал очень большой, думаю уехать";
                respuesta1x1 = "Как там преступление?";
                dialogo1x1 = "Ужасно, теперь с этим похищением дело обстоит хуже, я боюсь, что моя дочь уйдет, она уходит домой рано";
                final1x1 = "Будь осторожна, девочка";
                respuesta1x2 = "Ты вернешься на северо-восток?";
                dialogo1x2 = "Я много думал об этом, здесь, в Сан-Паулу, вы зарабатываете больше денег, но мир, который предлагает Северо-Восток, не идет ни в какое сравнение";
                final1x2 = "Будь осторожна, девочка";

                dialogo2 = "Любопытство, я с Северо-Востока, приехал сюда по работе, но криминал очень плохой, думаю уехать";
                respuesta2x1 = "Как там преступление?";
                dialogo2x1 = "Ужасно, теперь с этим похищением дело обстоит хуже, я боюсь, что моя дочь уйдет, она уходит домой рано";
                final2x1 = "Будь осторожна, девочка";
                respuesta2x2 = "Ты вернешься на северо-восток?";
                dialogo2x2 = "Я много думал об этом, здесь, в Сан-Паулу, вы зарабатываете больше денег, но мир, который предлагает северо-восток, не идет ни в какое сравнение";
                final2x2 = "Будь осторожна, девочка";
                break;
            case 7: // Chino
                introduccion = "女孩，我以前没在这里见过你，你来自哪里？";
                respuesta1 = "我来自南方";
                respuesta2 = "你为什么问这个？";
                dialogo1 = "来自南方？哇...我是东北人，来这里是为了工作，但是犯罪很严重，我正在考虑离开";
                respuesta1x1 = "犯罪情况如何？";
                dialogo1x1 = "太糟糕了，现在又发生了绑架事件，情况更糟了，我怕我女儿出去，她早点回家";
                final1x1 = "小心点女孩";
                respuesta1x2 = "你会回到东北吗？";
                dialogo1x2 = "我想了很多，在圣保罗这里你赚更多的钱，但东北部提供的和平无法与之相比";
                final1x2 = "小心点女孩";

                dialogo2 = "好奇，我是东北人，来这里是为了工作，但是犯罪很严重，我正在考虑离开";
                respuesta2x1 = "犯罪情况如何？";
                dialogo2x1 = "太糟糕了，现在又发生了绑架事件，情况更糟了，我怕我女儿出去，她早点回家";
                final2x1 = "小心点女孩";
                respuesta2x2 = "你会回到东北吗？";
                dialogo2x2 = "我想了很多，在圣保罗这里你赚更多的钱，但东北部提供的和平无法与之相比";
                final2x2 = "小心点女孩";
                break;
            case 8: // Japones
                introduccion = "お嬢さん、ここでは見たことがありませんが、どこから来たのですか?";
                respuesta1 = "私は南の出身です";
                respuesta2 = "なぜ聞くのですか?";
                dialogo1 = "南から来たの？ うわー...私は北東部の出身で、仕事でここに来ましたが、犯罪が本当にひどいので、ここを離れようと思っています";
                respuesta1x1 = "犯罪はどうですか?";
                dialogo1x1 = "ひどい、今回の誘拐事件ではさらにひどいことになった。娘が外出するのではないかと心配している。彼女は早く家に帰る";
                final1x1 = "気をつけてね、女の子";
                respuesta1x2 = "北東に戻りますか?";
                dialogo1x2 = "よく考えたんですが、ここサンパウロではより多くのお金を稼げますが、北東部の平和は比べものになりません。";
                final1x2 = "気をつけてね、女の子";

                dialogo2 = "好奇心旺盛です。私は北東部の出身です。仕事でここに来ましたが、犯罪がとてもひどいので、ここを離れようと思っています。";
                respuesta2x1 = "犯罪はどうですか?";
                dialogo2x1 = "ひどい、今回の誘拐事件ではさらにひどいことになった。娘が外出するのではないかと心配している。彼女は早く家に帰る";
                final2x1 = "気をつけてね、女の子";
                respuesta2x2 = "北東に戻りますか?";
                dialogo2x2 = "よく考えたんですが、ここサンパウロではより多くのお金を稼げますが、北東部の平和は比べものになりません。";
                final2x2 = "気をつけてね、女の子";
                break;

            case 9: // Coreano
                introduccion = "소녀야, 여기서 본 적이 없는데 어디서 왔니?";
                respuesta1 = "나는 남쪽에서 왔어요";
                respuesta2 = "왜 물어보나요?";
                dialogo1 = "남쪽에서? 와... 동북에서 왔어요. 일하러 왔는데 범죄가 정말 심해요. 떠날까 생각 중이에요.";
                respuesta1x1 = "범죄 상황은 어떻습니까?";
                dialogo1x1 = "끔찍합니다. 이제 이 납치 사건으로 인해 상황이 더 나빠졌습니다. 딸이 외출할까봐 일찍 집에 갑니다.";
                final1x1 = "조심히 하세요";
                respuesta1x2 = "북동쪽으로 돌아가시겠습니까?";
                dialogo1x2 = "나는 그것에 대해 많이 생각했습니다. 여기 상파울루에서 더 많은 돈을 벌지만 북동부가 제공하는 평화는 비교할 수 없습니다.";
                final1x2 = "조심히 하세요";

                dialogo2 = "호기심, 나는 북동부에서 왔어요. 일하러 왔지만 범죄가 매우 심합니다. 떠날 생각입니다.";
                respuesta2x1 = "범죄 상황은 어떻습니까?";
                dialogo2x1 = "끔찍합니다. 이제 이 납치 사건으로 인해 상황이 더 나빠졌습니다. 딸이 외출할까봐 일찍 집에 갑니다.";
                final2x1 = "조심히 하세요";
                respuesta2x2 = "북동쪽으로 돌아가시겠습니까?";
                dialogo2x2 = "나는 그것에 대해 많이 생각했습니다. 여기 상파울루에서 더 많은 돈을 벌지만 북동부가 제공하는 평화는 비교할 수 없습니다.";
                final2x2 = "조심히 하세요";
                break;
        }
	}
    /// <summary>
    /// Maps string length into four bands: under 30 gives 2 seconds, 30 to 49 gives 3, 50 to 89
    /// gives 4, and 90 or more gives 5. The bands cover every length, so cooldownTime is always
    /// set. Example: a 15-character line gives 2 seconds, and a 120-character line gives 5.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        // Length counts UTF-16 code units, not reading time. Chinese, Japanese and Korean lines
        // are far shorter in units than their translations, so they often fall into lower bands.
        // For example, a five-character Chinese closing line gets 2 seconds.
        if(texto.Length < 30)
        {
            cooldownTime = 2f;
        }
        else if(texto.Length > 29 && texto.Length < 50)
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
