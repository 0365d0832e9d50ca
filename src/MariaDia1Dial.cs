/*
 * Runs a one-time, two-level conversation with a non-player character. A click opens an
 * introduction with three replies, each reply leads to three more, and any second-level choice
 * ends the talk. That choice updates the shared day state in dias and the money in dinero, and
 * stores a closing line. StartInteraction takes control from the player and turns both characters
 * toward each other; Liberar runs after the last line's cooldown, gives control back and undoes
 * the turn and the head IK. GenerateText must run before any line is shown, because it is the only
 * place the text fields are filled for the current language. Once dias.HabloMariaD1 is set, later
 * clicks skip the tree and only repeat finalDialogo.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using UnityEngine.Events;
using System.Collections;
using RootMotion.FinalIK;

/// <summary>
/// The methods below look things up on gameObject, so this component needs to sit on the
/// character's root object. That object must also carry an Animator, a LookAtIK and a
/// NavMeshRutaScript, plus a child named Frente and the mixamorig spine path.
/// </summary>
public class MariaDia1Dial : MonoBehaviour
{
	/// <summary>
	/// LangIndex picks the case in GenerateText; a value outside 0 to 9 reaches the empty default
	/// and leaves every text field as it was.
	/// </summary>
	public LangController lang;
    /// <summary>
    /// Supplies the interaction ray crosshairs, the Interactuando flag, the movement and mouse-look
    /// components, the head transform used as IK target and the GirarCuerpo/GirarCamara turns at
    /// the start of the talk.
    /// </summary>
    public MasterPlayer master;
	/// <summary>
	/// clickOnce is read on each Interaction call; only a true value starts the talk or repeats the
	/// closing line.
	/// </summary>
	public InputManager input;
	/// <summary>
	/// Every line of this character goes through NewDialog together with HEXColor.
	/// </summary>
	public DialogoScript dialogScript;
	/// <summary>
	/// Holds the three choice buttons: NuevasDecisiones binds labels and callbacks, Limpiar clears
	/// them at a leaf, and ActivarBotones is invoked on it by name after each cooldown.
	/// </summary>
	public BotonesDecisionesScript decisiones; 
	/// <summary>
	/// Shared day state: HabloMariaD1 switches Interaction into repeat mode, relacionMaria collects
	/// relation points from the leaves, and prestoDineroMaria records that the 20 was actually
	/// paid.
	/// </summary>
	public DiasControllers dias;
	/// <summary>
	/// Dinero is the player's balance, read twice with different timing: by GenerateText to pick
	/// text variants, and by the paying leaves to decide whether 20 is taken.
	/// </summary>
	public UIDineroScript dinero;
	/// <summary>
	/// Destination handed to NavMeshRutaScript.IrObjetivo when the character walks off after being
	/// paid.
	/// </summary>
	public Transform IrsePoint;	
	/// <summary>
	/// Liberar calls NuevoLogro(1) each time it runs, that is, at the end of every finished run
	/// through the tree.
	/// </summary>
	public LogrosController logros;
	
	/// <summary>
	/// Fetched in Start; GirarCabeza ramps its weight up toward the player's head and LiberarCabeza
	/// ramps it down again.
	/// </summary>
	private LookAtIK lookik;
	/// <summary>
	/// Fetched in Start; drives Idle1 during the talk, the Talk integer for gestures and the replay
	/// of the clip that was playing before.
	/// </summary>
	private Animator anim;	
	/// <summary>
	/// Gate for Interaction: cleared when a talk starts, so the ray shows no interaction during it,
	/// and set again by PuedeInteractuar two seconds after Liberar.
	/// </summary>
	public bool puedeInteractuar;
	/// <summary>
	/// When true, the body turns to the player, switches to Idle1, plays talking gestures on each
	/// line and is turned back in Liberar.
	/// </summary>
	public bool animarCuerpo;
	/// <summary>
	/// When true, the LookAtIK head tracking is faded in at the start and faded out in Liberar; it
	/// works independently of animarCuerpo.
	/// </summary>
	public bool animarCabeza;
	/// <summary>
	/// Colour string passed unchanged with each NewDialog call of this character.
	/// </summary>
	public string HEXColor;
	/// <summary>
	/// Captured in StartInteraction before any turn starts, so RegresarRotacion can ease back to
	/// the facing the character had before the talk.
	/// </summary>
	[HideInInspector] public Quaternion originalRotation;
	/// <summary>
	/// Name of the clip playing on layer 0 when the talk began; Liberar plays it again after Idle1
	/// replaced it.
	/// </summary>
	[HideInInspector] public string originalAnimation;
	/// <summary>
	/// Closing line stored by whichever leaf was chosen; Interaction shows it on every click after
	/// HabloMariaD1 is set.
	/// </summary>
	[HideInInspector] public string finalDialogo;
	/// <summary>
	/// Seconds to wait before buttons re-enable or Liberar runs; SetCooldownTime overwrites it from
	/// the length of each line just shown.
	/// </summary>
	private float cooldownTime;

	//Textos:
	string introduccion;	
	/// <summary>
	/// Labels of the three first-level choices; respuesta1 to respuesta3 are paired with Dialogo1
	/// to Dialogo3 by position.
	/// </summary>
	string respuesta1;
	string respuesta2;
	string respuesta3;
	/// <summary>
	/// dialogoN is the character's answer to first-level choice N, shown by DialogoN.
	/// </summary>
	string dialogo1;	
	/// <summary>
	/// respuestaNxM label the three second-level buttons inside branch N, each paired with
	/// DialogoNxM.
	/// </summary>
	string respuesta1x1;
	string respuesta1x2;
	string respuesta1x3;
	/// <summary>
	/// dialogoNxM is a leaf's answer and finalNxM the line kept for later clicks. GenerateText
	/// replaces the x1 pair of each branch when the player has less than 20.
	/// </summary>
	string dialogo1x1;
	string final1x1;
	string dialogo1x2;
	string final1x2;
	string dialogo1x3;
	string final1x3;	
	string dialogo2;
	string respuesta2x1;
	string respuesta2x2;
	string respuesta2x3;
	string dialogo2x1;
	string final2x1;
	string dialogo2x2;
	string final2x2;
	string dialogo2x3;	
	string final2x3;	
	string dialogo3;
	string respuesta3x1;
	string respuesta3x2;
	string respuesta3x3;
	string dialogo3x1;
	string final3x1;
	string dialogo3x2;
	string final3x2;
	string dialogo3x3;	
	string final3x3;
	

	/// <summary>
	/// Caches the two components on this object; StartInteraction and the coroutines use them, so
	/// Start has to run before the first click.
	/// </summary>
	void Start(){
		lookik = this.gameObject.GetComponent<LookAtIK>();
		anim = this.gameObject.GetComponent<Animator>();
	}

	/// <summary>
	/// Does one of three things per call. With the gate closed it shows the no-interaction
	/// crosshair. Before the talk has happened it shows the red crosshair, and a click runs
	/// StartInteraction. Afterwards a click only shows the stored closing line, with no control
	/// lock and no choices.
	/// </summary>
	public void Interaction(){		
		if(puedeInteractuar){
			// Every leaf sets HabloMariaD1, so this first branch is taken only until some
			// second-level choice has been made.
			if(!dias.HabloMariaD1){
				master.ray.CrosshairRojo();
				if(input.clickOnce){
					StartInteraction();
				}	
			}
			else{
				master.ray.CrosshairRojo();
				if(input.clickOnce){
					//la diferencia es que salta a su dialogo final
					if(finalDialogo == ""){
						// Reached only when finalDialogo is empty, meaning no leaf of this object
						// stored a line. The texts are built now and final1x1 is used, which with
						// a balance under 20 is the short thanks variant.
						GenerateText();
						finalDialogo = final1x1;
					}
					// Only the dialog box is used here; the cursor stays locked and
					// puedeInteractuar stays true, so each further click shows the same line
					// again.
					dialogScript.NewDialog(finalDialogo, HEXColor);									
				}
			}
		}
		else
		{
			master.ray.NoInteraccion();
		}
	}

	/// <summary>
	/// The order of steps matters. Control is marked taken and the cursor freed before any choices
	/// appear. The rotation and clip are recorded before anything turns and before Idle1 replaces
	/// the clip. The gate is closed before Introduccion opens the first choices.
	/// </summary>
	public void StartInteraction(){
        master.Interactuando = true;
		Cursor.visible = true;
		Cursor.lockState = CursorLockMode.None;

		// Upper spine bone of the rig, used as the point the player's body and camera turn toward;
		// if the path does not exist, Find returns null and that null is passed on.
		Transform pitcher = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");		
		// Both turns on master get speed 2, the same rate this object passes to its own
		// GirarCuerpo and GirarCabeza.
		master.GirarCuerpo(pitcher, 2);
		master.GirarCamara(pitcher, 2);

		originalRotation = gameObject.transform.rotation;		
		// Reads only layer 0 and takes its first entry, so a clip has to be playing on that layer
		// at this moment for the index to succeed.
		AnimatorClipInfo[] anims = anim.GetCurrentAnimatorClipInfo(0);
		originalAnimation = anims[0].clip.name;
		if(animarCuerpo){//animar cuerpo es publica
			// Turns this character toward the player's root transform; with rate 2 the turn takes
			// about half a second.
			StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));//con el player pa que sea recto
			anim.Play("Idle1");//esta animacion hace que el eje z de hips quede en 0 durante la animacion, asi el player esta recto
		}
        if (animarCabeza){//animar cabeza es publica
            // Makes master.cabezaTalvator the LookAtIK target while the weight ramps up over about
            // half a second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));            
        }
		// Closed here and reopened only by PuedeInteractuar, two seconds after Liberar.
		puedeInteractuar = false;
		Introduccion();		
	}
	/// <summary>
	/// Entry node of the tree. It rebuilds every text, so the current language and the current
	/// balance decide all lines of this talk, then it offers the three first-level replies.
	/// </summary>
	public void Introduccion(){//Siempre algo que le de un contexto al player pq por lo menos que no sepa que esta hablando con el debug
		// Has to come first: every field read below is only filled by this call, for a supported
		// LangIndex.
		GenerateText();		
		dialogScript.NewDialog(introduccion, HEXColor);
		
		// Cooldown from the introduction's length; a 75-character line, for example, gives 4
		// seconds.
		SetCooldownTime(introduccion);

		// Callbacks and labels are matched by position: the first callback goes with respuesta1,
		// the second with respuesta2, the third with respuesta3.
		decisiones.NuevasDecisiones(new UnityAction(Dialogo1), new UnityAction(Dialogo2), new UnityAction(Dialogo3),
		respuesta1, respuesta2, respuesta3);

		// The buttons stay disabled until ActivarBotones fires on decisiones after cooldownTime,
		// so a reply can only be picked once the line has been on screen that many seconds.
		decisiones.DeshabilitarBotones();
		decisiones.Invoke("ActivarBotones", cooldownTime);

		// Talking gestures play only when the body is animated; a head-only setup skips them.
		if(animarCuerpo){
			HablarAnimacion();
		}
	}
	/// <summary>
	/// Intermediate node for branch 1: the same steps as Introduccion without GenerateText, so the
	/// texts built at the introduction are reused.
	/// </summary>
	public void Dialogo1(){
		dialogScript.NewDialog(dialogo1, HEXColor);
		
		SetCooldownTime(dialogo1);
		//opcion mas dialogos
		decisiones.NuevasDecisiones(new UnityAction(Dialogo1x1), new UnityAction(Dialogo1x2), new UnityAction(Dialogo1x3),
		respuesta1x1, respuesta1x2, respuesta1x3);

		decisiones.DeshabilitarBotones();
		// This is MonoBehaviour.Invoke on the buttons component, so ActivarBotones is looked up by
		// name on decisiones, not on this class.
		decisiones.Invoke("ActivarBotones", cooldownTime);

		if(animarCuerpo){
			HablarAnimacion();
		}
	}

	/// <summary>
	/// Paying leaf: the text shown was chosen when GenerateText last ran, while the payment check
	/// below reads the balance as it is now.
	/// </summary>
	public void Dialogo1x1(){
		dialogScript.NewDialog(dialogo1x1, HEXColor);
		
		SetCooldownTime(dialogo1x1);

		// Leaves clear the buttons instead of binding new ones and schedule Liberar instead of
		// ActivarBotones, so the talk ends once the cooldown has passed.
		decisiones.Limpiar();
		// Liberar runs on this object after the leaf's own cooldown; a 60-character reply, for
		// example, waits 4 seconds.
		Invoke("Liberar", cooldownTime);
		decisiones.DeshabilitarBotones();

		if(animarCuerpo){
			HablarAnimacion();
		}		
		// Stored before the payment check, so the closing line matches the text variant picked in
		// GenerateText.
		finalDialogo = final1x1;
		//regala 20 reales			
		if(dinero.Dinero > 19){
			// The > 19 test means at least 20: with 25 the balance becomes 5 and the character
			// leaves; with 19 nothing is taken and the character stays.
			dinero.NuevoDinero(-20);
			dias.prestoDineroMaria = true;
			// Irse runs five seconds from now, on its own timer, whatever the cooldown that
			// schedules Liberar.
			Invoke("Irse", 5f);//camina unos metros y desaparece
		}
		// The +2 is added whether or not the 20 was paid.
		dias.relacionMaria = dias.relacionMaria + 2;
		// From the next time the gate opens, Interaction stops entering the tree and only repeats
		// finalDialogo.
		dias.HabloMariaD1 = true;	
	}

	/// <summary>
	/// Leaf worth +1 relation; no money changes and the character does not leave.
	/// </summary>
	public void Dialogo1x2(){
		dialogScript.NewDialog(dialogo1x2, HEXColor);
		
		SetCooldownTime(dialogo1x2);

		decisiones.Limpiar();
		Invoke("Liberar", cooldownTime);
		decisiones.DeshabilitarBotones();

		if(animarCuerpo){
			HablarAnimacion();
		}
		finalDialogo = final1x2;
		dias.relacionMaria = dias.relacionMaria + 1;
		dias.HabloMariaD1 = true;
	}

	/// <summary>
	/// Leaf with no relation change and no talking gesture; it still stores its closing line and
	/// sets the flag.
	/// </summary>
	public void Dialogo1x3(){
		dialogScript.NewDialog(dialogo1x3, HEXColor);
		
		SetCooldownTime(dialogo1x3);

		decisiones.Limpiar();
		Invoke("Liberar", cooldownTime);
		decisiones.DeshabilitarBotones();
		finalDialogo = final1x3;
		dias.HabloMariaD1 = true;
	}

	/// <summary>
	/// Intermediate node for branch 2; binds Dialogo2x1 to Dialogo2x3 to the buttons with the
	/// branch 2 labels.
	/// </summary>
	public void Dialogo2(){
		dialogScript.NewDialog(dialogo2, HEXColor);
		
		SetCooldownTime(dialogo2);

		decisiones.NuevasDecisiones(new UnityAction(Dialogo2x1), new UnityAction(Dialogo2x2), new UnityAction(Dialogo2x3),
		respuesta2x1, respuesta2x2, respuesta2x3);

		decisiones.DeshabilitarBotones();
		decisiones.Invoke("ActivarBotones", cooldownTime);
		if(animarCuerpo){
			HablarAnimacion();
		}
	}
	/// <summary>
	/// Paying leaf of branch 2, with the same rules as Dialogo1x1: +2 relation always, payment and
	/// departure only with at least 20.
	/// </summary>
	public void Dialogo2x1(){
		dialogScript.NewDialog(dialogo2x1, HEXColor);
		
		SetCooldownTime(dialogo2x1);

		decisiones.Limpiar();
		Invoke("Liberar", cooldownTime);
		decisiones.DeshabilitarBotones();

		if(animarCuerpo){
			HablarAnimacion();
		}
		finalDialogo = final2x1;
		//regala 20 reales			
		if(dinero.Dinero > 19){
			// With exactly 20 the check passes and the balance drops to 0.
			dinero.NuevoDinero(-20);
			// Set only on this path, where money has actually moved.
			dias.prestoDineroMaria = true;	
			Invoke("Irse", 5f);//camina unos metros y desaparece
		}
		dias.relacionMaria = dias.relacionMaria + 2;
		dias.HabloMariaD1 = true;
	}

	/// <summary>
	/// Branch 2 leaf worth +1 relation, with no money change.
	/// </summary>
	public void Dialogo2x2(){
		dialogScript.NewDialog(dialogo2x2, HEXColor);
		
		SetCooldownTime(dialogo2x2);

		decisiones.Limpiar();
		Invoke("Liberar", cooldownTime);
		decisiones.DeshabilitarBotones();
		if(animarCuerpo){
			HablarAnimacion();
		}
		finalDialogo = final2x2;
		dias.relacionMaria = dias.relacionMaria + 1;
		dias.HabloMariaD1 = true;
	}

	/// <summary>
	/// Branch 2 leaf with no relation change; unlike Dialogo1x3 it plays the talking gesture when
	/// animarCuerpo is set.
	/// </summary>
	public void Dialogo2x3(){
		dialogScript.NewDialog(dialogo2x3, HEXColor);
		
		SetCooldownTime(dialogo2x3);

		decisiones.Limpiar();
		Invoke("Liberar", cooldownTime);
		decisiones.DeshabilitarBotones();
		if(animarCuerpo){
			HablarAnimacion();
		}
		finalDialogo = final2x3;	
		dias.HabloMariaD1 = true;
	}
	
	/// <summary>
	/// Intermediate node for branch 3; binds Dialogo3x1 to Dialogo3x3 with the branch 3 labels.
	/// </summary>
	public void Dialogo3(){
		dialogScript.NewDialog(dialogo3, HEXColor);
		
		SetCooldownTime(dialogo3);

		decisiones.NuevasDecisiones(new UnityAction(Dialogo3x1), new UnityAction(Dialogo3x2), new UnityAction(Dialogo3x3),
		respuesta3x1, respuesta3x2, respuesta3x3);

		decisiones.DeshabilitarBotones();
		decisiones.Invoke("ActivarBotones", cooldownTime);
		if(animarCuerpo){
			HablarAnimacion();
		}
	}
	/// <summary>
	/// Paying leaf of branch 3, with the same rules as Dialogo1x1: +2 relation always, payment and
	/// departure only with at least 20.
	/// </summary>
	public void Dialogo3x1(){
		dialogScript.NewDialog(dialogo3x1, HEXColor);
		
		SetCooldownTime(dialogo3x1);

		decisiones.Limpiar();
		Invoke("Liberar", cooldownTime);
		decisiones.DeshabilitarBotones();
		if(animarCuerpo){
			HablarAnimacion();
		}
		finalDialogo = final3x1;
		//regala 20 reales			
		if(dinero.Dinero > 19){
			// Same threshold as the other paying leaves: 20 or more pays, 19 or less does not.
			dinero.NuevoDinero(-20);
			dias.prestoDineroMaria = true;
			Invoke("Irse", 5f);//camina unos metros y desaparece
		}
		dias.relacionMaria = dias.relacionMaria + 2;
		dias.HabloMariaD1 = true;		
	}

	/// <summary>
	/// Branch 3 leaf worth +1 relation, with no money change.
	/// </summary>
	public void Dialogo3x2(){
		dialogScript.NewDialog(dialogo3x2, HEXColor);
		
		SetCooldownTime(dialogo3x2);

		decisiones.Limpiar();
		Invoke("Liberar", cooldownTime);
		decisiones.DeshabilitarBotones();
		if(animarCuerpo){
			HablarAnimacion();
		}
		finalDialogo = final3x2;
		dias.relacionMaria = dias.relacionMaria + 1;
		dias.HabloMariaD1 = true;
	}

	/// <summary>
	/// Branch 3 leaf with no relation change; it stores final3x3 as the line for later clicks.
	/// </summary>
	public void Dialogo3x3(){
		dialogScript.NewDialog(dialogo3x3, HEXColor);
		
		SetCooldownTime(dialogo3x3);

		decisiones.Limpiar();
		Invoke("Liberar", cooldownTime);
		decisiones.DeshabilitarBotones();
		if(animarCuerpo){
			HablarAnimacion();
		}
		finalDialogo = final3x3;		
		dias.HabloMariaD1 = true;
	}
	
	/// <summary>
	/// Undoes StartInteraction: ends the interacting state, hides and locks the cursor, turns
	/// movement and mouse-look back on, then eases the body and head back.
	/// </summary>
	public void Liberar(){
        master.Interactuando = false;
		Cursor.visible = false;
		Cursor.lockState = CursorLockMode.Locked;

        master.move.canMove = true;
        master.mouse.CamActive = true;
		if(animarCuerpo){
			// RegresarRotacion takes about two seconds and ends close to originalRotation rather
			// than exactly on it.
			StartCoroutine(RegresarRotacion(originalRotation));
			// Puts the Animator back from Idle1 onto the clip name that was recorded when the talk
			// began.
			anim.Play(originalAnimation);
		}
        if(animarCabeza){
            // GirarCabeza needs about half a second and the shortest cooldown is 2 seconds, so
            // this fade-out starts after the fade-in has finished and the two do not write the
            // weight at once.
            StartCoroutine(LiberarCabeza());
        }
		
		// Until this fires, Interaction keeps showing the no-interaction crosshair; afterwards
		// HabloMariaD1 is set, so a click only repeats finalDialogo.
		Invoke("PuedeInteractuar", 2f);
		// Achievement 1 is reported each time Liberar runs.
		logros.NuevoLogro(1);			
	}

	/// <summary>
	/// Called by name five seconds after a paying leaf; hands IrsePoint to the navmesh route
	/// component on this object.
	/// </summary>
	public void Irse(){
		GetComponent<NavMeshRutaScript>().IrObjetivo(IrsePoint);
	}

	/// <summary>
	/// Exists so Liberar can reopen the gate through a delayed Invoke, which takes a method name.
	/// </summary>
	public void PuedeInteractuar(){
		puedeInteractuar = true;
	}

	/// <summary>
	/// Random.Range with int arguments excludes the upper bound, so x is 1 to 6 and the default
	/// case is not reached. Each case writes x to Talk and schedules the reset.
	/// </summary>
	public void HablarAnimacion(){
		int x = Random.Range(1,7);	
        switch(x){
        default:
            break;
        case 1:
		anim.SetInteger("Talk", x);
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
	/// Called 1.5 seconds after a gesture starts; writes Talk back to 0, the value it holds when no
	/// gesture is requested.
	/// </summary>
	private void ResetAnimacion(){
		anim.SetInteger("Talk", 0);
	}
	//COROUTINES	
	IEnumerator LiberarCabeza()
	{
		// Lowers the weight by 2 per second from where GirarCabeza left it; from about 0.97 this
		// takes about half a second. The loop stops once the value is at or below 0.0001.
		while(lookik.solver.IKPositionWeight > 0.0001f){
			lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
			yield return null;
		}		
	}
	/// <summary>
	/// Turns the character from its current facing toward direccion by moving the LookAt point
	/// along a straight line between the two, at rate tiempo per second.
	/// </summary>
	IEnumerator GirarCuerpo(Transform direccion, float tiempo)
	{		
		float i = 0;
		// Frente is a child marking the current facing; its position is read once, so the
		// interpolation runs from the old facing point to the target.
		Vector3 frente = gameObject.transform.Find("Frente").position;
		// The target is moved to this object's own height, so the look point stays level and the
		// character turns only around the vertical axis.
		Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
		// tiempo is a rate, not a duration: with 2, i passes 0.9999 after about 0.5 seconds, which
		// is about 30 frames of 0.033 each at 60 fps.
		while(i < 0.9999f){
			transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
			i += Time.deltaTime * tiempo;
			yield return null;
		}		
	}
	IEnumerator GirarCabeza(Transform direccion, float tiempo)
	{		
		float i = 0;
		// The target is set before the weight starts to rise, so the head turns toward it from the
		// first frame.
		lookik.solver.target = direccion;
		while(i < 0.9999f){			
			// The weight follows i, and the last value written is below 0.9999; at 60 fps with
			// tiempo 2 it ends around 0.97, so the head is not held at full weight.
			lookik.solver.IKPositionWeight = i;
			i += Time.deltaTime * tiempo;
			yield return null;
		}		
	}
	/// <summary>
	/// Each frame interpolates from the current rotation by a growing factor, so the remaining
	/// angle shrinks faster than linearly. With i growing by 0.5 per second this takes about 2
	/// seconds, and the end value is not snapped to rot.
	/// </summary>
	IEnumerator RegresarRotacion(Quaternion rot)
	{		
		float i = 0;		
		while(i < 0.9999f){//Rotation point, rotacion original                        	   			
			gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
			i += Time.deltaTime * 0.5f;
			yield return null;
		}		
	}	
	/// <summary>
	/// Fills every text field for lang.LangIndex, with one case per language index from 0 to 9.
	/// Inside each case, when the balance is under 20, it then swaps the x1 leaf texts of all three
	/// branches for a no-money version. The balance is read here only, so a change in Dinero after
	/// the introduction does not change the text.
	/// </summary>
	private void GenerateText()//hay textos que se cobijan dentro de otros.
	{
		// An index without a case keeps whatever texts the fields held before; before the first
		// successful call, they hold nothing set by this class.
		switch(lang.LangIndex){
			default:
				break;
            case 0:
			//Textos:
			introduccion = "Hey, finalmente contrataron otra chica en el supermercado, ¿Todo esta bien?";				
			respuesta1 = "Claro, todo esta bien";
			respuesta2 = "¿No tienes miedo de los secuestros?";
			respuesta3 = "¿No tienes frio?";
			//primera opc
			dialogo1 = "Me alegro, espero que no te moleste que este aqui... Tengo una situacion complicada, necesito comprar pañales y formula para mi bebe";								
			//cortito
			respuesta1x1 = "[Dar 20 Reales]";
			dialogo1x1 = "¿Enserio? Pero soy una total desconocida... Muchisimas gracias... Esto me ayudara muchisimo, no lo olvidare, muchisimas gracias...";
			final1x1 = "Muchisimas gracias, no te preocupes, te lo regresare";
			respuesta1x2 = "No te preocupes, te entiendo";
			dialogo1x2 = "Gracias por ser comprensiva... No pienso irme a casa hasta hacer algo de dinero, ten cuidado alla afuera";
			final1x2 = "No te preocupes por mi, estare bien";
			respuesta1x3 = "¿Y Por que no buscas un trabajo?";
			dialogo1x3 = "Claro mañana mismo conseguire un trabajo como ingeniera en petrobras, es realmente facil, ¿Como no se me ocurrio hacerlo antes?";
			final1x3 = "No te preocupes por mi, estare bien";
			//segunda opc
			dialogo2 = "Necesito comprar formula y pañales para mi bebe, ahora mismo estoy dispuesta a pelear a puños contra quien sea para conseguir dinero";	
			//cortito
			respuesta2x1 = "[Dar 20 Reales]";
			dialogo2x1 = "¿Enserio? Pero soy una total desconocida... Muchisimas gracias... Esto me ayudara muchisimo, no lo olvidare, muchisimas gracias...";
			final2x1 = "Muchisimas gracias, no te preocupes, te lo regresare";
			respuesta2x2 = "Que mal, bueno, te deseo mucha suerte";
			dialogo2x2 = "Claro muchas gracias, tu si deberias tener cuidado con los secuestros, eres nueva aqui asi que ten cuidado y ve a casa si ya terminaste";
			final2x2 = "Ten cuidado, no te preocupes por mi";
			respuesta2x3 = "¿Y Por que no buscas un trabajo?";
			dialogo2x3 = "Claro mañana mismo conseguire un trabajo como ingeniera en petrobras, es realmente facil, ¿Como no se me ocurrio hacerlo antes?";
			final2x3 = "No te preocupes por mi, estare bien";
			//tercera opc
			dialogo3 = "Necesito mostrar algo para llamar la atencion de los interesados, bonita, estoy desesperada por hacer dinero, necesito formula y pañales para mi bebe";	
			//cortito
			respuesta3x1 = "[Dar 20 Reales]";
			dialogo3x1 = "¿Enserio? Pero soy una total desconocida... Muchisimas gracias... Esto me ayudara muchisimo, no lo olvidare, muchisimas gracias...";
			final3x1 = "Muchisimas gracias, no te preocupes, te lo regresare";
			respuesta3x2 = "Que mal, bueno, te deseo mucha suerte";
			dialogo3x2 = "Claro muchas gracias, tu deberias tener cuidado con los secuestros, eres nueva aqui asi que ten cuidado y ve a casa si ya terminaste";
			final3x2 = "Ten cuidado, no te preocupes por mi";
			respuesta3x3 = "¿Por que no vas al Club Nocturno?";
			dialogo3x3 = "Por que las mujeres alla 'trabajan gratis' espero que me entiendas, y yo necesito dinero, asi que no te preocupes por mi";
			final3x3 = "Ten cuidado, no te preocupes por mi";
			
			// The paying leaves only pay with 20 or more, so under 20 their lines become a thanks
			// for the gesture; this threshold matches the > 19 test in those leaves.
			if(dinero.Dinero < 20){
				dialogo1x1 = "¿Enserio? Pero no tienes dinero suficiente, bueno, no importa, aprecio mucho el gesto, muchas gracias";
				final1x1 = "Gracias por todo";
				dialogo2x1 = "¿Enserio? Pero no tienes dinero suficiente, bueno, no importa, aprecio mucho el gesto, muchas gracias";
				final2x1 = "Gracias por todo";
				dialogo3x1 = "¿Enserio? Pero no tienes dinero suficiente, bueno, no importa, aprecio mucho el gesto, muchas gracias";
				final3x1 = "Gracias por todo";
			}
				break;
            case 1:
			//Textos:
			introduccion = "Hey, they finally hired another girl at the supermarket, is everything alright?";				
			respuesta1 = "Sure, everything is fine";
			respuesta2 = "Aren't you afraid of kidnappings?";
			respuesta3 = "Aren't you cold?";
			//primera opc
			dialogo1 = "I'm glad, I hope you don't mind that I'm here... I have a complicated situation, I need to buy diapers and formula for my baby";								
			//cortito
			respuesta1x1 = "[Give 20 Reals]";
			dialogo1x1 = "Really? But I'm a total stranger... Thank you very much... This will help me a lot, I won't forget it, thank you very much...";
			final1x1 = "Thank you very much, don't worry, I'll return it to you";
			respuesta1x2 = "Don't worry, I understand you";
			dialogo1x2 = "Thanks for being understanding... I'm not going home until I make some money, be careful out there";
			final1x2 = "Don't worry about me, I'll be fine";
			respuesta1x3 = "Why don't you look for a job?";
			dialogo1x3 = "Of course, tomorrow I'll get a job as an engineer at Petrobras, it's really easy, how come I didn't think of doing it before?";
			final1x3 = "Don't worry about me, I'll be fine";
			//segunda opc
			dialogo2 = "I need to buy formula and diapers for my baby, right now I'm willing to fight with my fists against anyone to get money";	
			//cortito
			respuesta2x1 = "[Give 20 Reals]";
			dialogo2x1 = "Really? But I'm a total stranger... Thank you very much... This will help me a lot, I won't forget it, thank you very much...";
			final2x1 = "Thank you very much, don't worry, I'll return it to you";
			respuesta2x2 = "Too bad, well, I wish you good luck";
			dialogo2x2 = "Sure, thank you very much, you should be careful with kidnappings, you're new here so be careful and go home if you're done";
			final2x2 = "Be careful, don't worry about me";
			respuesta2x3 = "Why don't you look for a job?";
			dialogo2x3 = "Sure, tomorrow I'll get a job as an engineer at Petrobras, it's really easy, how come I didn't think of doing it before?";
			final2x3 = "Don't worry about me, I'll be fine";
			//tercera opc
			dialogo3 = "I need to show something to get the attention of those who are interested, sweetie, I'm desperate to make money, I need formula and diapers for my baby";	
			//cortito
			respuesta3x1 = "[Give 20 Reals]";
			dialogo3x1 = "Really? But I'm a total stranger... Thank you very much... This will help me a lot, I won't forget it, thank you very much...";
			final3x1 = "Thank you very much, don't worry, I'll return it to you";
			respuesta3x2 = "Too bad, well, I wish you good luck";
			dialogo3x2 = "Sure, thank you very much, you should be careful with kidnappings, you're new here so be careful and go home if you're done";
			final3x2 = "Be careful, don't worry about me";
			respuesta3x3 = "Why don't you go to the Night Club?";
			dialogo3x3 = "Because the women there 'work for free' I hope you understand me, and I need money, so don't worry about me";
			final3x3 = "Be careful, don't worry about me";
			
			if(dinero.Dinero < 20){
				dialogo1x1 = "Really? But you don't have enough money, well, it doesn't matter, I really appreciate the gesture, thank you very much";
				final1x1 = "Thanks for everything";
				dialogo2x1 = "Really? But you don't have enough money, well, it doesn't matter, I really appreciate the gesture, thank you very much";
				final2x1 = "Thanks for everything";
				dialogo3x1 = "Really? But you don't have enough money, well, it doesn't matter, I really appreciate the gesture, thank you very much";
				final3x1 = "Thanks for everything";
			}
				break;
            case 2:
			//Textos:
			introduccion = "Ei, eles finalmente contrataram outra garota no supermercado, tudo bem?";				
			respuesta1 = "Claro, está tudo bem";
			respuesta2 = "Você não tem medo de sequestros?";
			respuesta3 = "Você não está com frio?";
			//primera opc
			dialogo1 = "Estou feliz, espero que não se importe que eu esteja aqui... Estou com uma situação complicada, preciso comprar fraldas e fórmula para o meu bebê";								
			//cortito
			respuesta1x1 = "[Dar 20 reais]";
			dialogo1x1 = "Sério? Mas sou um completo desconhecido... Muito obrigada... Isso vai me ajudar muito, não vou esquecer, muito obrigada...";
			final1x1 = "Muito obrigada, não se preocupe, eu devolvo para você";
			respuesta1x2 = "Não se preocupe, eu entendo você";
			dialogo1x2 = "obrigada pela compreensão... Não vou para casa até ganhar algum dinheiro, cuidado aí fora";
			final1x2 = "Não se preocupe comigo, vou ficar bem";
			respuesta1x3 = "Por que você não procura emprego?";
			dialogo1x3 = "Claro, amanhã vou conseguir um emprego de engenheira na Petrobras, é muito fácil, como não pensei em fazer isso antes?";
			final1x3 = "Não se preocupe comigo, vou ficar bem";
			//segunda opc
			dialogo2 = "Preciso comprar fórmula e fraldas para meu bebê, agora estou disposto a lutar com os punhos contra qualquer um para conseguir dinheiro";	
			//cortito
			respuesta2x1 = "[Dar 20 reais]";
			dialogo2x1 = "Sério? Mas sou um completo desconhecido... Muito obrigada... Isso vai me ajudar muito, não vou esquecer, muito obrigada...";
			final2x1 = "Muito obrigada, não se preocupe, eu devolvo para você";
			respuesta2x2 = "Que pena, bem, desejo-lhe boa sorte";
			dialogo2x2 = "Claro, muito obrigada, você deve ter cuidado com sequestros, você é novo aqui então tome cuidado e vá para casa se terminar";
			final2x2 = "Cuidado, não se preocupe comigo";
			respuesta2x3 = "Por que você não procura emprego?";
			dialogo2x3 = "Claro, amanhã vou conseguir um emprego de engenheira na Petrobras, é muito fácil, como não pensei em fazer isso antes?";
			final2x3 = "Não se preocupe comigo, vou ficar bem";
			//tercera opc
			dialogo3 = "Preciso mostrar algo para chamar a atenção de quem tem interesse, querida, estou desesperada para ganhar dinheiro, preciso de fórmula e fraldas para meu bebê";	
			//cortito
			respuesta3x1 = "[Dar 20 reais]";
			dialogo3x1 = "Sério? Mas sou um completo estranho... Muito obrigada... Isso vai me ajudar muito, não vou esquecer, muito obrigada...";
			final3x1 = "Muito obrigada, não se preocupe, eu devolvo para você";
			respuesta3x2 = "Que pena, bem, desejo-lhe boa sorte";
			dialogo3x2 = "Claro, muito obrigada, você deve ter cuidado com sequestros, você é nova aqui então tome cuidado e vá para casa se terminar";
			final3x2 = "Cuidado, não se preocupe comigo";
			respuesta3x3 = "Por que você não vai ao Clube?";
			dialogo3x3 = "Porque as mulheres lá 'trabalham de graça' espero que me entenda, e preciso de dinheiro, então não se preocupe comigo";
			final3x3 = "Cuidado, não se preocupe comigo";
			
			if(dinero.Dinero < 20){
				dialogo1x1 = "Sério? Mas você não tem dinheiro suficiente, bem, não importa, eu realmente aprecio o gesto, muito obrigada";
				final1x1 = "obrigada por tudo";
				dialogo2x1 = "Sério? Mas você não tem dinheiro suficiente, bem, não importa, eu realmente aprecio o gesto, muito obrigada";
				final2x1 = "obrigada por tudo";
				dialogo3x1 = "Sério? Mas você não tem dinheiro suficiente, bem, não importa, eu realmente aprecio o gesto, muito obrigada";
				final3x1 = "obrigada por tudo";
			}
				break;
            case 3:
			//Textos:
			introduccion = "Ehi, finalmente hanno assunto un'altra ragazza al supermercato, va tutto bene?";				
			respuesta1 = "Certo, va tutto bene";
			respuesta2 = "Non hai paura dei rapimenti?";
			respuesta3 = "Non hai freddo?";
			//primera opc
			dialogo1 = "Sono contento, spero non ti dispiaccia se sono qui... ho una situazione complicata, devo comprare pannolini e latte artificiale per il mio bambino";								
			//cortito
			respuesta1x1 = "[Dai 20 real]";
			dialogo1x1 = "Davvero? Ma sono un perfetto sconosciuto... Grazie mille... Questo mi aiuterà molto, non lo dimenticherò, grazie mille...";
			final1x1 = "Grazie mille, non ti preoccupare, te lo restituirò";
			respuesta1x2 = "Non preoccuparti, ti capisco";
			dialogo1x2 = "Grazie per la comprensione... non torno a casa finché non guadagno un po' di soldi, stai attento là fuori";
			final1x2 = "Non preoccuparti per me, starò bene";
			respuesta1x3 = "Perché non cerchi un lavoro?";
			dialogo1x3 = "Certo, domani troverò lavoro come ingegnere alla Petrobras, è facilissimo, come mai non ci avevo pensato prima?";
			final1x3 = "Non preoccuparti per me, starò bene";
			//segunda opc
			dialogo2 = "Devo comprare latte artificiale e pannolini per il mio bambino, in questo momento sono disposto a combattere con i pugni contro chiunque pur di avere soldi";	
			//cortito
			respuesta2x1 = "[Dai 20 real]";
			dialogo2x1 = "Davvero? Ma sono un perfetto sconosciuto... Grazie mille... Questo mi aiuterà molto, non lo dimenticherò, grazie mille...";
			final2x1 = "Grazie mille, non ti preoccupare, te lo restituirò";
			respuesta2x2 = "Peccato, bene, ti auguro buona fortuna";
			dialogo2x2 = "Certo, grazie mille, dovresti stare attento con i rapimenti, sei nuovo qui quindi stai attento e torna a casa se hai finito";
			final2x2 = "Stai attento, non preoccuparti per me";
			respuesta2x3 = "Perché non cerchi un lavoro?";
			dialogo2x3 = "Certo, domani troverò lavoro come ingegnere alla Petrobras, è facilissimo, come mai non ci avevo pensato prima?";
			final2x3 = "Non preoccuparti per me, starò bene";
			//tercera opc
			dialogo3 = "Ho bisogno di mostrare qualcosa per attirare l'attenzione di chi è interessato, tesoro, ho un disperato bisogno di fare soldi, ho bisogno di latte artificiale e pannolini per il mio bambino";	
			//cortito
			respuesta3x1 = "[Dai 20 real]";
			dialogo3x1 = "Davvero? Ma sono un perfetto sconosciuto... Grazie mille... Questo mi aiuterà molto, non lo dimenticherò, grazie mille...";
			final3x1 = "Grazie mille, non ti preoccupare, te lo restituirò";
			respuesta3x2 = "Peccato, bene, ti auguro buona fortuna";
			dialogo3x2 = "Certo, grazie mille, dovresti stare attento con i rapimenti, sei nuovo qui quindi stai attento e torna a casa se hai finito";
			final3x2 = "Stai attento, non preoccuparti per me";
			respuesta3x3 = "Perché non vai al Night Club?";
			dialogo3x3 = "Perché lì le donne 'lavorano gratis' spero che tu mi capisca, e ho bisogno di soldi, quindi non preoccuparti per me";
			final3x3 = "Stai attento, non preoccuparti per me";
			
			if(dinero.Dinero < 20){
				dialogo1x1 = "Davvero? Ma non hai abbastanza soldi, beh, non importa, apprezzo molto il gesto, grazie mille";
				final1x1 = "Grazie di tutto";
				dialogo2x1 = "Davvero? Ma non hai abbastanza soldi, beh, non importa, apprezzo molto il gesto, grazie mille";
				final2x1 = "Grazie di tutto";
				dialogo3x1 = "Davvero? Ma non hai abbastanza soldi, beh, non importa, apprezzo molto il gesto, grazie mille";
				final3x1 = "Grazie di tutto";
			}
				break;
            case 4:
			//Textos:
			introduccion = "Hey, ils ont finalement embauché une autre fille au supermarché, est-ce que tout va bien\u00A0?";				
			respuesta1 = "Bien sûr, tout va bien";
			respuesta2 = "Vous n'avez pas peur des kidnappings ?";
			respuesta3 = "Tu n'as pas froid ?";
			//primera opc
			dialogo1 = "Je suis content, j'espère que ça ne te dérange pas que je sois là... J'ai une situation compliquée, j'ai besoin d'acheter des couches et du lait maternisé pour mon bébé";								
			//cortito
			respuesta1x1 = "[Donnez 20 réaux]";
			dialogo1x1 = "Vraiment ? Mais je suis un parfait inconnu... Merci beaucoup... Cela va beaucoup m'aider, je ne l'oublierai pas, merci beaucoup...";
			final1x1 = "Merci beaucoup, ne vous inquiétez pas, je vous le rendrai";
			respuesta1x2 = "Ne vous inquiétez pas, je vous comprends";
			dialogo1x2 = "Merci d'avoir été compréhensif... Je ne rentrerai pas chez moi tant que je n'aurai pas gagné d'argent, soyez prudent là-bas";
			final1x2 = "Ne t'inquiète pas pour moi, ça ira";
			respuesta1x3 = "Pourquoi ne cherchez-vous pas un emploi\u00A0?";
			dialogo1x3 = "Bien sûr, demain j'aurai un poste d'ingénieur chez Petrobras, c'est vraiment facile, comment se fait-il que je n'y ai pas pensé avant ?";
			final1x3 = "Ne t'inquiète pas pour moi, ça ira";
			//segunda opc
			dialogo2 = "J'ai besoin d'acheter du lait maternisé et des couches pour mon bébé, en ce moment je suis prêt à me battre avec mes poings contre n'importe qui pour obtenir de l'argent";	
			//cortito
			respuesta2x1 = "[Donnez 20 réaux]";
			dialogo2x1 = "Vraiment ? Mais je suis un parfait inconnu... Merci beaucoup... Cela va beaucoup m'aider, je ne l'oublierai pas, merci beaucoup...";
			final2x1 = "Merci beaucoup, ne vous inquiétez pas, je vous le rendrai";
			respuesta2x2 = "Dommage, eh bien, je vous souhaite bonne chance";
			dialogo2x2 = "Bien sûr, merci beaucoup, vous devriez faire attention aux kidnappings, vous êtes nouveau ici alors faites attention et rentrez chez vous si vous avez fini";
			final2x2 = "Attention, ne vous inquiétez pas pour moi";
			respuesta2x3 = "Pourquoi ne cherchez-vous pas un emploi\u00A0?";
			dialogo2x3 = "Bien sûr, demain j'aurai un travail d'ingénieur chez Petrobras, c'est vraiment facile, comment se fait-il que je n'y ai pas pensé avant ?";
			final2x3 = "Ne vous inquiétez pas pour moi, ça ira";
			//tercera opc
			dialogo3 = "Je dois montrer quelque chose pour attirer l'attention de ceux qui sont intéressés, ma chérie, je cherche désespérément à gagner de l'argent, j'ai besoin de lait maternisé et de couches pour mon bébé";	
			//cortito
			respuesta3x1 = "[Donnez 20 réaux]";
			dialogo3x1 = "Vraiment ? Mais je suis un parfait inconnu... Merci beaucoup... Cela va beaucoup m'aider, je ne l'oublierai pas, merci beaucoup...";
			final3x1 = "Merci beaucoup, ne vous inquiétez pas, je vous le rendrai";
			respuesta3x2 = "Dommage, eh bien, je vous souhaite bonne chance";
			dialogo3x2 = "Bien sûr, merci beaucoup, vous devriez faire attention aux enlèvements, vous êtes nouveau ici, alors faites attention et rentrez chez vous si vous avez terminé";
			final3x2 = "Attention, ne vous inquiétez pas pour moi";
			respuesta3x3 = "Pourquoi n'irais-tu pas au Night Club?";
			dialogo3x3 = "Parce que les femmes là-bas 'travaillent gratuitement', j'espère que vous me comprenez, et j'ai besoin d'argent, alors ne vous inquiétez pas pour moi";
			final3x3 = "Attention, ne vous inquiétez pas pour moi";
			
			if(dinero.Dinero < 20){
				dialogo1x1 = "Vraiment ? Mais tu n'as pas assez d'argent, bon, ce n'est pas grave, j'apprécie vraiment le geste, merci beaucoup";
				final1x1 = "Merci pour tout";
				dialogo2x1 = "Vraiment ? Mais vous n'avez pas assez d'argent, bon, ce n'est pas grave, j'apprécie vraiment le geste, merci beaucoup";
				final2x1 = "Merci pour tout";
				dialogo3x1 = "Vraiment ? Mais vous n'avez pas assez d'argent, bon, ce n'est pas grave, j'apprécie vraiment le geste, merci beaucoup";
				final3x1 = "Merci pour tout";
			}
				break;
            case 5:
			//Textos:
			introduccion = "Hey, sie haben endlich ein anderes Mädchen im Supermarkt eingestellt, ist alles in Ordnung?";				
			respuesta1 = "Klar, alles ist in Ordnung";
			respuesta2 = "Haben Sie keine Angst vor Entführungen?";
			respuesta3 = "Ist dir nicht kalt?";
			//primera opc
			dialogo1 = "Ich freue mich, ich hoffe, es macht Ihnen nichts aus, dass ich hier bin … Ich habe eine komplizierte Situation, ich muss Windeln und Milchnahrung für mein Baby kaufen";								
			//cortito
			respuesta1x1 = "[Gib 20 Real]";
			dialogo1x1 = "Wirklich? Aber ich bin ein völlig Fremder... Vielen Dank... Das wird mir sehr helfen, ich werde es nicht vergessen, vielen Dank...";
			final1x1 = "Vielen Dank, keine Sorge, ich gebe es Ihnen zurück";
			respuesta1x2 = "Keine Sorge, ich verstehe dich";
			dialogo1x2 = "Danke für Ihr Verständnis … Ich gehe nicht nach Hause, bis ich etwas Geld verdiene, seien Sie da draußen vorsichtig";
			final1x2 = "Mach dir keine Sorgen um mich, mir geht es gut";
			respuesta1x3 = "Warum suchen Sie nicht nach einem Job?";
			dialogo1x3 = "Natürlich bekomme ich morgen einen Job als Ingenieur bei Petrobras, das ist wirklich einfach, wie kommt es, dass ich vorher nicht daran gedacht habe?";
			final1x3 = "Mach dir keine Sorgen um mich, mir geht es gut";
			//segunda opc
			dialogo2 = "Ich muss Milchnahrung und Windeln für mein Baby kaufen, im Moment bin ich bereit, mit meinen Fäusten gegen jeden zu kämpfen, um an Geld zu kommen";	
			//cortito
			respuesta2x1 = "[Gib 20 Real]";
			dialogo2x1 = "Wirklich? Aber ich bin ein völlig Fremder... Vielen Dank... Das wird mir sehr helfen, ich werde es nicht vergessen, vielen Dank...";
			final2x1 = "Vielen Dank, keine Sorge, ich gebe es Ihnen zurück";
			respuesta2x2 = "Schade, nun ja, ich wünsche dir viel Glück";
			dialogo2x2 = "Klar, vielen Dank, Sie sollten mit Entführungen vorsichtig sein. Sie sind neu hier, also seien Sie vorsichtig und gehen Sie nach Hause, wenn Sie fertig sind";
			final2x2 = "Sei vorsichtig, mach dir keine Sorgen um mich";
			respuesta2x3 = "Warum suchen Sie nicht nach einem Job?";
			dialogo2x3 = "Klar, morgen bekomme ich einen Job als Ingenieur bei Petrobras, das ist wirklich einfach, wie kommt es, dass ich vorher nicht daran gedacht habe?";
			final2x3 = "Mach dir keine Sorgen um mich, mir geht es gut";
			//tercera opc
			dialogo3 = "Ich muss etwas zeigen, um die Aufmerksamkeit der Interessierten zu erregen, Süße, ich möchte unbedingt Geld verdienen, ich brauche Milchnahrung und Windeln für mein Baby";	
			//cortito
			respuesta3x1 = "[Gib 20 Real]";
			dialogo3x1 = "Wirklich? Aber ich bin ein völlig Fremder... Vielen Dank... Das wird mir sehr helfen, ich werde es nicht vergessen, vielen Dank...";
			final3x1 = "Vielen Dank, keine Sorge, ich gebe es Ihnen zurück";
			respuesta3x2 = "Schade, nun ja, ich wünsche dir viel Glück";
			dialogo3x2 = "Klar, vielen Dank, Sie sollten mit Entführungen vorsichtig sein. Sie sind neu hier, also seien Sie vorsichtig und gehen Sie nach Hause, wenn Sie fertig sind";
			final3x2 = "Sei vorsichtig, mach dir keine Sorgen um mich";
			respuesta3x3 = "Warum gehst du nicht in den Nachtclub?";
			dialogo3x3 = "Weil die Frauen dort 'umsonst arbeiten', hoffe ich, dass Sie mich verstehen, und ich brauche Geld, also machen Sie sich keine Sorgen um mich";
			final3x3 = "Sei vorsichtig, mach dir keine Sorgen um mich";
			
			if(dinero.Dinero < 20){
				dialogo1x1 = "Wirklich? Aber Sie haben nicht genug Geld, also spielt es keine Rolle, ich schätze die Geste wirklich, vielen Dank";
				final1x1 = "Danke für alles";
				dialogo2x1 = "Wirklich? Aber Sie haben nicht genug Geld, also spielt es keine Rolle, ich schätze die Geste wirklich, vielen Dank";
				final2x1 = "Danke für alles";
				dialogo3x1 = "Wirklich? Aber du hast nicht genug Geld, na ja, das spielt keine Rolle, ich schätze die Geste wirklich, vielen Dank";
				final3x1 = "Danke für alles";
			}
				break;
            case 6:
			//Textos:
			introduccion = "Эй, наконец-то в супермаркете наняли еще одну девушку, все в порядке?";				
			respuesta1 = "Конечно, все в порядке";
			respuesta2 = "Вы не боитесь похищений?";
			respuesta3 = "Тебе не холодно?";
			//primera opc
			dialogo1 = "Я рад, надеюсь, вы не возражаете, что я здесь... У меня сложная ситуация, мне нужно купить подгузники и смесь для моего ребенка";								
			//cortito
			respuesta1x1 = "[Дайте 20 реалов]";
			dialogo1x1 = "Правда? Но я совсем незнакомец... Большое спасибо... Это мне очень поможет, я этого не забуду, большое спасибо...";
			final1x1 = "Большое спасибо, не волнуйтесь, я вам верну";
			respuesta1x2 = "Не волнуйтесь, я вас понимаю";
			dialogo1x2 = "Спасибо за понимание... Я не пойду домой, пока не заработаю денег, будьте осторожны";
			final1x2 = "Не беспокойтесь обо мне, я буду в порядке";
			respuesta1x3 = "Почему ты не ищешь работу?";
			dialogo1x3 = "Конечно, завтра я устроюсь инженером в Petrobras, это очень просто, как же я раньше не додумался?";
			final1x3 = "Не беспокойтесь обо мне, я буду в порядке";
			//segunda opc
			dialogo2 = "Мне нужно купить смесь и подгузники для моего ребенка, прямо сейчас я готов драться кулаками против любого, чтобы получить деньги";	
			//cortito
			respuesta2x1 = "[Дайте 20 реалов]";
			dialogo2x1 = "Правда? Но я совсем незнакомец... Большое спасибо... Это мне очень поможет, я этого не забуду, большое спасибо...";
			final2x1 = "Большое спасибо, не волнуйтесь, я вам верну";
			respuesta2x2 = "Жаль, что ж, желаю удачи";
			dialogo2x2 = "Конечно, большое спасибо, вы должны быть осторожны с похищениями людей, вы здесь новенький, так что будьте осторожны и идите домой, когда закончите";
			final2x2 = "Будьте осторожны, не беспокойтесь обо мне";
			respuesta2x3 = "Почему ты не ищешь работу?";
			dialogo2x3 = "Конечно, завтра я устроюсь инженером в Petrobras, это очень просто, почему я раньше не додумался?";
			final2x3 = "Не беспокойтесь обо мне, я буду в порядке";
			//tercera opc
			dialogo3 = "Мне нужно кое-что показать, чтобы привлечь внимание тех, кому это интересно, дорогая, я отчаянно нуждаюсь в деньгах, мне нужны смесь и подгузники для моего ребенка";	
			//cortito
			respuesta3x1 = "[Дайте 20 реалов]";
			dialogo3x1 = "Правда? Но я совсем незнакомец... Большое вам спасибо... Это мне очень поможет, я этого не забуду, большое спасибо...";
			final3x1 = "Большое спасибо, не волнуйтесь, я вам верну";
			respuesta3x2 = "Жаль, что ж, желаю удачи";
			dialogo3x2 = "Конечно, большое спасибо, будьте осторожны с похищениями, вы здесь новенький, так что будьте осторожны и идите домой, если закончите";
			final3x2 = "Будь осторожен, не беспокойся обо мне";
			respuesta3x3 = "Почему бы тебе не пойти в ночной клуб?";
			dialogo3x3 = "Поскольку женщины там 'работают бесплатно', я надеюсь, вы меня понимаете, и мне нужны деньги, так что не беспокойтесь обо мне";
			final3x3 = "Будь осторожен, не беспокойся обо мне";
			
			if(dinero.Dinero < 20){
				dialogo1x1 = "Правда? Но у вас не хватает денег, ну это не беда, я очень ценю этот жест, большое спасибо";
				final1x1 = "Спасибо за все";
				dialogo2x1 = "Правда? Но у вас не хватает денег, ну это не беда, я очень ценю этот жест, большое спасибо";
				final2x1 = "Спасибо за все";
				dialogo3x1 = "Правда? Но у вас не хватает денег, ну это не беда, я очень ценю этот жест, большое спасибо";
				final3x1 = "Спасибо за все";
			}
				break;
            case 7:
			//Textos:
			introduccion = "嘿，他们终于在超市又雇了一个女孩，一切都好吗？";				
			respuesta1 = "当然，一切都很好";
			respuesta2 = "你不怕绑架吗？";
			respuesta3 = "你不冷吗？";
			//primera opc
			dialogo1 = "我很高兴，希望你不介意我在这里......我的情况很复杂，我需要为我的宝宝买尿布和配方奶粉";								
			//cortito
			respuesta1x1 = "[给20雷亚尔]";
			dialogo1x1 = "真的吗？但我是一个完全陌生的人......非常感谢......这对我有很大帮助，我不会忘记它，非常感谢......";
			final1x1 = "非常感谢，别着急，我会还给你的";
			respuesta1x2 = "别担心，我理解你";
			dialogo1x2 = "谢谢你的理解...我赚到钱之前不会回家，小心点";
			final1x2 = "别担心我，我会没事的";
			respuesta1x3 = "你为什么不找工作？";
			dialogo1x3 = "当然可以，明天我会在 Petrobras 找到一份工程师的工作，真的很容易，我以前怎么没想到呢？";
			final1x3 = "别担心我，我会没事的";
			//segunda opc
			dialogo2 = "我要给宝宝买奶粉和尿布，现在为了钱我愿意和任何人拳打脚踢";	
			//cortito
			respuesta2x1 = "[给20雷亚尔]";
			dialogo2x1 = "真的吗？但我是一个完全陌生的人......非常感谢......这对我有很大帮助，我不会忘记它，非常感谢......";
			final2x1 = "非常感谢，别着急，我会还给你的";
			respuesta2x2 = "太糟糕了，好吧，祝你好运";
			dialogo2x2 = "当然，非常感谢你，你应该小心绑架，你是新来的所以小心点，完成后回家";
			final2x2 = "小心点，别担心我";
			respuesta2x3 = "你为什么不找工作？";
			dialogo2x3 = "当然，明天我会在 Petrobras 找到一份工程师的工作，这真的很容易，我以前怎么没想到呢？";
			final2x3 = "别担心我，我会没事的";
			//tercera opc
			dialogo3 = "我需要展示一些东西来引起那些感兴趣的人的注意，亲爱的，我很想赚钱，我需要婴儿奶粉和尿布";	
			//cortito
			respuesta3x1 = "[给20雷亚尔]";
			dialogo3x1 = "真的吗？但我是一个完全陌生的人...非常感谢...这对我有很大帮助，我不会忘记它，非常感谢...";
			final3x1 = "非常感谢，别着急，我会还给你的";
			respuesta3x2 = "太糟糕了，好吧，祝你好运";
			dialogo3x2 = "当然，非常感谢你，你应该小心绑架，你是新来的所以小心点，完成后回家";
			final3x2 = "小心点，别担心我";
			respuesta3x3 = "你为什么不去夜总会？";
			dialogo3x3 = "因为那里的女人'免费工作'我希望你理解我，我需要钱，所以不要担心我";
			final3x3 = "小心点，别担心我";
			
			if(dinero.Dinero < 20){
				dialogo1x1 = "真的吗？但是你没有足够的钱，好吧，没关系，我真的很感激你的姿态，非常感谢你";
				final1x1 = "谢谢你所做的一切";
				dialogo2x1 = "真的吗？但是你没有足够的钱，好吧，没关系，我真的很感激你的姿态，非常感谢你";
				final2x1 = "谢谢你所做的一切";
				dialogo3x1 = "真的吗？但是你没有足够的钱，好吧，没关系，我真的很感激你的姿态，非常感谢你";
				final3x1 = "谢谢你所做的一切";
			}
				break;
            case 8:
			//Textos:
			introduccion = "やあ、ついにスーパーでまた女の子を雇ったんだけど、大丈夫？";				
			respuesta1 = "もちろん、すべて問題ありません";
			respuesta2 = "誘拐は怖くないですか?";
			respuesta3 = "寒くないですか?";
			//primera opc
			dialogo1 = "嬉しいです。私がここにいることを気にしないでほしいのですが...私は複雑な状況にあります。赤ちゃんのためにおむつとミルクを買わなければなりません。";								
			//cortito
			respuesta1x1 = "[20 レアルを与える]";
			dialogo1x1 = "本当ですか？でも、私はまったくの見知らぬ人です...ありがとう...これは私にとってとても役立ちます、私はそれを忘れません、ありがとう...";
			final1x1 = "ありがとうございます、心配しないでください、返します。";
			respuesta1x2 = "心配しないでください、私はあなたのことを理解しています";
			dialogo1x2 = "理解してくれてありがとう...お金を稼ぐまで家には帰りません。外では気をつけてください";
			final1x2 = "私のことは心配しないでください、私は大丈夫です";
			respuesta1x3 = "仕事を探してみませんか?";
			dialogo1x3 = "もちろん、明日はペトロブラスでエンジニアとしての仕事に就きます。それはとても簡単です。なぜ今までそれをしようと思わなかったのでしょう?";
			final1x3 = "私のことは心配しないでください、私は大丈夫です";
			//segunda opc
			dialogo2 = "赤ちゃんのために粉ミルクとおむつを買う必要があります。今はお金を得るために誰に対しても拳で戦うつもりです。";	
			//cortito
			respuesta2x1 = "[20 レアルを与える]";
			dialogo2x1 = "本当ですか？でも、私はまったくの見知らぬ人です...ありがとう...これは私にとってとても役立ちます、私はそれを忘れません、ありがとう...";
			final2x1 = "ありがとうございます、心配しないでください、返します。";
			respuesta2x2 = "残念ですが、幸運を祈ります";
			dialogo2x2 = "はい、ありがとうございます。誘拐には気をつけてください。ここに来たのは初めてなので、用心して終わったらお帰りください。";
			final2x2 = "気をつけてください、私のことは心配しないでください";
			respuesta2x3 = "仕事を探してみませんか?";
			dialogo2x3 = "もちろん、明日はペトロブラスでエンジニアとしての仕事を得るでしょう。それはとても簡単です。なぜ今までそれをしようと思わなかったのでしょう?";
			final2x3 = "私のことは心配しないでください、私は大丈夫です";
			//tercera opc
			dialogo3 = "興味を持っている人の注意を引くために何かを見せる必要があります、可愛い人、私はお金を稼ぐのに必死なので、赤ちゃん用の粉ミルクとおむつが必要です。";	
			//cortito
			respuesta3x1 = "[20 レアルを与える]";
			dialogo3x1 = "本当ですか？でも、私はまったくの見知らぬ人です...ありがとう...これは私にとってとても役立ちます、私はそれを忘れません、ありがとう...";
			final3x1 = "ありがとうございます、心配しないでください、返します。";
			respuesta3x2 = "残念ですが、幸運を祈ります";
			dialogo3x2 = "はい、ありがとうございます。誘拐には気をつけてください。ここに来たのは初めてなので、用心して終わったらお帰りください。";
			final3x2 = "気をつけてください、私のことは心配しないでください";
			respuesta3x3 = "ナイトクラブに行ってみませんか?";
			dialogo3x3 = "そこの女性たちは「無料で働いている」ので、私のことを理解してほしいと思います。私にはお金が必要なので、私のことは心配しないでください。";
			final3x3 = "気をつけてください、私のことは心配しないでください";
			
			if(dinero.Dinero < 20){
				dialogo1x1 = "本当ですか? でも、お金が足りないのですね、まあ、それは問題ではありません。このご対応には本当に感謝しています、ありがとう";
				final1x1 = "いつもありがとう";
				dialogo2x1 = "本当ですか? でも、お金が足りないのですね、まあ、それは問題ではありません。このご対応には本当に感謝しています、ありがとうございます。";
				final2x1 = "いつもありがとう";
				dialogo3x1 = "本当ですか? でも、お金が足りないのですね、まあ、それは問題ではありません。このご対応には本当に感謝しています、ありがとうございます。";
				final3x1 = "いつもありがとう";
			}
				break;
            case 9:
			//Textos:
			introduccion = "이봐, 그들은 마침내 슈퍼마켓에서 다른 여자를 고용했어, 다 괜찮아?";			
			respuesta1 = "물론입니다. 모든 것이 정상입니다.";
			respuesta2 = "납치가 두렵지 않으세요?";
			respuesta3 = "춥지 않으세요?";
			//primera opc
			dialogo1 = "다행입니다. 제가 여기 있는 것을 신경쓰지 않으셨으면 합니다... 복잡한 상황이 있습니다. 아기를 위해 기저귀와 분유를 사야 합니다.";								
			//cortito
			respuesta1x1 = "[20 레알 제공]";
			dialogo1x1 = "정말요? 하지만 저는 완전히 낯선 사람입니다... 대단히 감사합니다... 이것은 저에게 많은 도움이 될 것입니다. 잊지 않을 것입니다. 대단히 감사합니다...";
			final1x1 = "감사합니다. 걱정하지 마세요. 돌려드리겠습니다.";
			respuesta1x2 = "걱정하지 마세요. 이해합니다.";
			dialogo1x2 = "이해해 주셔서 감사합니다... 돈을 벌기 전에는 집에 가지 않을 테니 조심하세요";
			final1x2 = "내 걱정은 하지마, 난 괜찮을거야";
			respuesta1x3 = "일자리를 찾아보지 않으시겠습니까?";
			dialogo1x3 = "물론 내일 Petrobras에서 엔지니어로 취직할 것입니다. 정말 쉽습니다. 왜 전에는 할 생각이 없었습니까?";
			final1x3 = "내 걱정은 하지마, 난 괜찮을거야";
			//segunda opc
			dialogo2 = "나는 내 아기를 위해 분유와 기저귀를 사야 합니다. 지금 당장은 돈을 벌기 위해 누구와도 주먹으로 싸울 의향이 있습니다.";	
			//cortito
			respuesta2x1 = "[20 레알 제공]";
			dialogo2x1 = "정말요? 하지만 저는 완전히 낯선 사람입니다... 대단히 감사합니다... 이것은 저에게 많은 도움이 될 것입니다. 잊지 않을 것입니다. 대단히 감사합니다...";
			final2x1 = "감사합니다. 걱정하지 마세요. 돌려드리겠습니다.";
			respuesta2x2 = "안타깝지만 행운을 빕니다";
			dialogo2x2 = "물론입니다. 대단히 감사합니다. 납치에 주의해야 합니다. 처음 왔으니 조심하고 끝나면 집에 가십시오.";
			final2x2 = "조심해, 내 걱정은 하지마";
			respuesta2x3 = "일자리를 찾아보지 않으시겠습니까?";
			dialogo2x3 = "물론이죠, 내일 저는 Petrobras에서 엔지니어로 일할 것입니다. 정말 쉽습니다. 왜 전에는 할 생각을 못 했습니까?";
			final2x3 = "내 걱정은 하지마, 난 괜찮을거야";
			//tercera opc
			dialogo3 = "관심 있는 사람들의 관심을 끌 수 있는 무언가를 보여줘야 해요, 자기야, 난 돈을 벌고 싶어 필사적이야, 내 아기를 위한 분유와 기저귀가 필요해";	
			//cortito
			respuesta3x1 = "[20 레알 제공]";
			dialogo3x1 = "정말요? 하지만 저는 완전히 낯선 사람입니다... 대단히 감사합니다... 이것은 저에게 많은 도움이 될 것입니다. 잊지 않을 것입니다. 대단히 감사합니다...";
			final3x1 = "감사합니다. 걱정하지 마세요. 돌려드리겠습니다.";
			respuesta3x2 = "안타깝지만 행운을 빕니다";
			dialogo3x2 = "물론입니다. 대단히 감사합니다. 납치에 주의해야 합니다. 처음 왔으니 조심하고 끝나면 집에 가십시오.";
			final3x2 = "조심해, 내 걱정은 하지마";
			respuesta3x3 = "나이트 클럽에 가지 그래요?";
			dialogo3x3 = "그곳의 여성들은 '공짜'로 일하기 때문에 저를 이해해 주셨으면 합니다. 저는 돈이 필요합니다. 제 걱정은 하지 마세요.";
			final3x3 = "조심해, 내 걱정은 하지마";
			
			if(dinero.Dinero < 20){
				dialogo1x1 = "정말요? 하지만 당신은 돈이 충분하지 않습니다. 음, 상관없습니다. 제스처에 정말 감사드립니다. 대단히 감사합니다.";
				final1x1 = "모든 것에 감사드립니다";
				dialogo2x1 = "정말요? 하지만 돈이 충분하지 않습니다. 음, 상관없습니다. 제스처에 정말 감사드립니다. 대단히 감사합니다.";
				final2x1 = "모든 것에 감사드립니다";
				dialogo3x1 = "정말요? 하지만 당신은 돈이 충분하지 않습니다. 음, 상관없습니다. 제스처에 정말 감사드립니다. 대단히 감사합니다.";
				final3x1 = "모든 것에 감사드립니다";
			}
				break;
		}
	}
	//codigo que calcula el tiempo, muy basico por ahora
	void SetCooldownTime(string texto){				
			if(texto.Length < 30){
				cooldownTime = 2;
			}
			else{
				if(texto.Length > 29 && texto.Length < 50){
					cooldownTime = 3;
				}
				else{
					if(texto.Length > 49 && texto.Length < 90){
						cooldownTime = 4;
					}
					else{
						if(texto.Length > 89){
							cooldownTime = 5;
						}
					}
				}
			}		
	}
	
}
