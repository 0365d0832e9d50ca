/*
 * Runs a two-step branching conversation with one character, driven by clicks from Interaction.
 * The first click locks the player into the talk and turns the character's body and head toward
 * them. It then shows an introduction whose two buttons lead on to further lines. Each step shows
 * a localized line through dialogScript, sizes a delay from the line's length, and keeps the
 * decision buttons disabled for that delay. The two final branches record the outcome in dias,
 * store the closing line and schedule Liberar to hand control back. After that, clicks only repeat
 * the closing line.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using RootMotion.FinalIK;

public class DanielDia5Dial2 : MonoBehaviour
{
	public LangController lang;
	public MasterPlayer master;

	public InputManager input;

	public DialogoScript dialogScript;

	public BotonesDecisionesScript decisiones;

	public DiasControllers dias;
	public LogrosController logros;

	/// <summary>
	/// Both are fetched in Start from this same GameObject; the coroutines and HablarAnimacion use
	/// them without a null check.
	/// </summary>
	LookAtIK lookik;
	Animator anim;

	/// <summary>
	/// Gates Interaction: cleared by StartInteraction and set again by PuedeInteractuar two seconds
	/// after Liberar.
	/// </summary>
	public bool puedeInteractuar;

	/// <summary>
	/// Liberar checks the same two flags, so only what was turned or animated at the start is
	/// undone.
	/// </summary>
	public bool animarCuerpo;
	public bool animarCabeza;

	/// <summary>
	/// Passed unchanged to every NewDialog call, so all lines from this character share one colour.
	/// </summary>
	public string HEXColor;

	/// <summary>
	/// Captured in StartInteraction before any turning, and read by Liberar to undo it.
	/// </summary>
	[HideInInspector]
	public Quaternion originalRotation;
	[HideInInspector]
	public string originalAnimation;

	/// <summary>
	/// Set by Dialogo2x1 or Dialogo2x2; a non-empty value makes later clicks skip regeneration and
	/// reuse it.
	/// </summary>
	[HideInInspector]
	public string finalDialogo;

	/// <summary>
	/// Written by SetCooldownTime and read by the next lines of the same method, so each step must
	/// call SetCooldownTime before scheduling anything with it.
	/// </summary>
	float cooldownTime;

	/// <summary>
	/// All thirteen are filled by GenerateText and stay null until it first runs with a LangIndex
	/// from 0 to 9.
	/// </summary>
	string introduccion;
	string respuesta1;
	string respuesta2;
	string dialogo1;
	string respuesta1x1;
	string respuesta1x2;
	string dialogo2;
	string respuesta2x1;
	string respuesta2x2;
	string dialogo2x1;
	string final2x1;
	string dialogo2x2;
	string final2x2;

	void Start()
	{
		lookik = this.gameObject.GetComponent<LookAtIK>();
		anim = this.gameObject.GetComponent<Animator>();
	}

	/// <summary>
	/// Picks the crosshair and action for this frame of aiming. Before the talk is done, a click
	/// starts it. After HabloDanielD5 is true, a click only shows the closing line, without locking
	/// the player or turning the character.
	/// </summary>
	public void Interaction()
	{
		if (puedeInteractuar == true)
		{
			if (dias.HabloDanielD5 == false)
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
					// Empty means no ending has been recorded on this instance, so the closing
					// line is taken from the choice stored in dias.
					if (string.IsNullOrEmpty(finalDialogo))
					{
						// final2x1 and final2x2 are null on a fresh instance until GenerateText
						// fills them for the current language.
						GenerateText();
						finalDialogo = dias.protegioDaniel ? final2x1 : final2x2;
					}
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
	/// Frees and shows the cursor so the decision buttons can be clicked; Liberar relocks it.
	/// </summary>
	public void StartInteraction()
	{
		master.Interactuando = true;
		Cursor.visible = true;
		Cursor.lockState = CursorLockMode.None;

		// The upper spine bone of the rig is the point the player's body and camera turn toward,
		// with a time argument of 2.
		Transform direction = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

		master.GirarCuerpo(direction,2);
		master.GirarCamara(direction, 2);

		// Rotation and the clip name on layer 0 are saved before Idle1 replaces the animation, so
		// Liberar can restore both; clipInfo[0] needs a clip playing on layer 0.
		originalRotation = this.gameObject.transform.rotation;
		var clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clipInfo[0].clip.name;

		if (animarCuerpo == true)
		{
			// The player's transform is the target, so the character turns to face the player
			// while the player turns to face the spine bone.
			StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
			anim.Play("Idle1");
		}

		if (animarCabeza == true)
		{
			StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
		}

		// Cleared before the introduction starts, so Interaction shows the no-interaction
		// crosshair and further clicks cannot restart the talk.
		puedeInteractuar = false;

		Introduccion();
	}

	public void Introduccion()
	{
		// Text is loaded here, so the language in effect when the talk starts sets every line of
		// this run.
		GenerateText();

		dialogScript.NewDialog(introduccion, HEXColor);
		SetCooldownTime(introduccion);

		// respuesta1 leads to Dialogo1 and respuesta2 leads straight to Dialogo2.
		decisiones.Nuevas2Decisiones(Dialogo1 , Dialogo2, respuesta1, respuesta2);
		decisiones.DeshabilitarBotones();
		// Calls ActivarBotones by name after the delay, e.g. an introduction of 90 or more
		// characters keeps the buttons off for 5 seconds.
		decisiones.Invoke("ActivarBotones", cooldownTime);

		if (animarCuerpo == true)
		{
			HablarAnimacion();
		}
	}

	public void Dialogo1()
	{
		dialogScript.NewDialog(dialogo1, HEXColor);
		SetCooldownTime(dialogo1);

		// Both buttons lead to Dialogo2, so this branch only adds one line before the same
		// decision.
		decisiones.Nuevas2Decisiones(Dialogo2 , Dialogo2, respuesta1x1, respuesta1x2);
		decisiones.DeshabilitarBotones();
		decisiones.Invoke("ActivarBotones", cooldownTime);

		if (animarCuerpo == true)
		{
			HablarAnimacion();
		}
	}

	public void Dialogo2()
	{
		dialogScript.NewDialog(dialogo2, HEXColor);
		SetCooldownTime(dialogo2);

		// The choice offered here is the only one whose outcome is stored in dias.
		decisiones.Nuevas2Decisiones(Dialogo2x1 , Dialogo2x2, respuesta2x1, respuesta2x2);
		decisiones.DeshabilitarBotones();
		decisiones.Invoke("ActivarBotones", cooldownTime);

		if (animarCuerpo == true)
		{
			HablarAnimacion();
		}
	}

	/// <summary>
	/// Ending in which the player talks the character out of it: records protegioDaniel as true,
	/// grants achievement 2, adds 2 to relacionDaniel and marks the talk as done.
	/// </summary>
	public void Dialogo2x1()
	{
		dialogScript.NewDialog(dialogo2x1, HEXColor);
		SetCooldownTime(dialogo2x1);
		decisiones.Limpiar();

		// Liberar waits for the line's own delay, so the last line stays readable before the
		// player regains control.
		this.Invoke("Liberar", cooldownTime);
		decisiones.DeshabilitarBotones();

		if (animarCuerpo == true)
		{
			HablarAnimacion();
		}

		finalDialogo = final2x1;

		dias.protegioDaniel = true;
		logros.NuevoLogro(2);

		dias.relacionDaniel+=2;
		dias.HabloDanielD5 = true;
	}

	/// <summary>
	/// Ending in which the player encourages the character: protegioDaniel false, relacionDaniel
	/// plus 1 and no achievement; otherwise the same steps as Dialogo2x1.
	/// </summary>
	public void Dialogo2x2()
	{
		dialogScript.NewDialog(dialogo2x2, HEXColor);
		SetCooldownTime(dialogo2x2);
		decisiones.Limpiar();

		this.Invoke("Liberar", cooldownTime);
		decisiones.DeshabilitarBotones();

		if (animarCuerpo == true)
		{
			HablarAnimacion();
		}

		finalDialogo = final2x2;

		dias.protegioDaniel = false;
		dias.relacionDaniel+=1;
		dias.HabloDanielD5 = true;
	}

	/// <summary>
	/// Gives back movement, the camera and the locked hidden cursor. It then reverses the body and
	/// head turning that StartInteraction started, guarded by the same flags.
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
			StartCoroutine(RegresarRotacion(originalRotation));
			anim.Play(originalAnimation);
		}
		if (animarCabeza == true)
		{
			StartCoroutine(LiberarCabeza());
		}
		// For the 2 seconds before this runs, Interaction treats the character as not
		// interactable.
		Invoke("PuedeInteractuar", 2f);
	}

	public void PuedeInteractuar()
	{
		puedeInteractuar = true;
	}

	public void HablarAnimacion()
	{
		// With integer arguments the upper bound is excluded, so valor is 1 to 6 and every case is
		// taken.
		int valor = Random.Range(1, 7);

		switch (valor) 
		{
			case 1:
				anim.SetInteger("Talk", valor);
				// Each call schedules its own reset, so a new line within 1.5 seconds can have its
				// talk value cleared early by the earlier reset.
				Invoke("ResetAnimacion", 1.5f);
				break;

			case 2:
				anim.SetInteger("Talk", valor);
				Invoke("ResetAnimacion", 1.5f);
				break;

			case 3:
				anim.SetInteger("Talk", valor);
				Invoke("ResetAnimacion", 1.5f);
				break;

			case 4:
				anim.SetInteger("Talk", valor);
				Invoke("ResetAnimacion", 1.5f);
				break;

			case 5:
				anim.SetInteger("Talk", valor);
				Invoke("ResetAnimacion", 1.5f);
				break;

			case 6:
				anim.SetInteger("Talk", valor);
				Invoke("ResetAnimacion", 1.5f);
				break;
		}
	}

	void ResetAnimacion()
	{
		anim.SetInteger("Talk", 0);
	}

	/// <summary>
	/// Lowers the head IK weight by 2 per second, so from a full weight of 1 it fades in about half
	/// a second.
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
	/// Turns the character each frame to look at a point sliding from the child "Frente" toward the
	/// target. The target is flattened to the character's height, so the turn stays level. Both
	/// ends are read once at the start. With tiempo 2, i passes 0.9999 after about 0.5 seconds.
	/// </summary>
	IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0f;
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f) {
            this.transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

	/// <summary>
	/// Points the look-at IK at the target and ramps its weight from 0 over 1/tiempo seconds. The
	/// last weight set stays just below 0.9999 because the loop exits before writing a larger
	/// value.
	/// </summary>
	IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
		float i = 0f;
		lookik.solver.target = direccion;
		while (i < 0.9999f) {		
			lookik.solver.IKPositionWeight = i;
			
			i += Time.deltaTime * tiempo;
			yield return null;
		}
    }

	/// <summary>
	/// Lerps from the current rotation toward rot each frame while t grows 0.5 per second. Because
	/// each step starts from where the last one ended, the rotation closes in faster than t alone
	/// and the loop ends after about 2 seconds.
	/// </summary>
	IEnumerator RegresarRotacion(Quaternion rot)
    {
		float i = 0f;
		while (i < 0.9999f) 
		{
			this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
			i += Time.deltaTime * 0.5f;
			yield return null;
		}
    }

	/// <summary>
	/// Fills every text field in one language per LangIndex from 0 to 9; any other index leaves the
	/// fields as they were.
	/// </summary>
	void GenerateText()
	{
		switch (lang.LangIndex)
		{
			default:
				break;

			case 0:
				introduccion = "Um... Gracias por venir... Antes, en el trabajo habia una chica llamada Fatima, ella era mi mejor amiga, y fue secuestrada...";
				respuesta1 = "Debio ser dificil para ti";
				respuesta2 = "¿Que pasa con eso?";
				dialogo1 = "Bueno... Este... Lo que quiero decir... ¡Quiero encontrar a Fatima! ¡Ella fue secuestrada por una organizacion criminal de Terminal 81!";
				respuesta1x1 = "Seria muy bueno encontrarla";
				respuesta1x2 = "¿En que estas pensando?";
				dialogo2 = "Creo saber donde estan esos criminales, creo saber donde puede estar Fatima, y esta noche voy a ir alli, voy a enfrentarme a ellos, y salvare a Fatima";
				respuesta2x1 = "Es demasiado peligroso, no puedes hacer eso";
				dialogo2x1 = "Ya lo se... Ya lo se... Si voy, morire, es solo que quiero que Fatima este bien... Tienes razon, es una locura... Perdon...";
				final2x1 = "Gracias por escucharme, Talvator...";
				respuesta2x2 = "¿Estas seguro? Buena suerte";
				dialogo2x2 = "¿Enserio crees que deberia hacerlo?, Bueno... Solo necesitaba escuchar eso, lo voy a hacer, ya me decidi, Muhas gracias Talvator";
				final2x2 = "Gracias por escucharme, Talvator...";
				break;

			case 1:
				introduccion = "Um... Thanks for coming... Before, at work there was a girl named Fatima, she was my best friend, and she was kidnapped...";
				respuesta1 = "It must have been hard for you";
				respuesta2 = "What's with that?";
				dialogo1 = "Well... Um... What I mean... I want to find Fatima! She was kidnapped by a criminal organization from Terminal 81!";
				respuesta1x1 = "It would be great to find it";
				respuesta1x2 = "What are you thinking about?";
				dialogo2 = "I think I know where those criminals are, I think I know where Fatima might be, and tonight I'm going there, I'm going to face them, and I'm going to save Fatima";
				respuesta2x1 = "It's too dangerous, you can't do that";
				dialogo2x1 = "I know... I know... If I go, I'll die, it's just that I want Fatima to be okay... You're right, it's crazy... I'm sorry...";
				final2x1 = "Thank you for listening, Talvator...";
				respuesta2x2 = "Are you sure? Good luck";
				dialogo2x2 = "Do you really think I should do it? Well... I just needed to hear that, I'm going to do it, I've already decided, thank you very much Talvator";
				final2x2 = "Thanks for listening, Talvator...";
				break;

			case 2:
				introduccion = "Hum... Obrigado por ter vindo... Antes, no trabalho tinha uma garota chamada Fátima, ela era minha melhor amiga, e ela foi sequestrada...";
				respuesta1 = "Deve ter sido difícil para você";
				respuesta2 = "O que há com isso?";
				dialogo1 = "Bem... Hum... O que eu quero dizer... eu quero encontrar Fátima! Ela foi sequestrada por uma organização criminosa do Terminal 81!";
				respuesta1x1 = "Seria ótimo encontrá-la";
				respuesta1x2 = "No que você está pensando?";
				dialogo2 = "Acho que sei onde estão aqueles criminosos, acho que sei onde Fátima pode estar, e esta noite vou lá, vou enfrentá-los e vou salvar Fátima";
				respuesta2x1 = "É muito perigoso, você não pode fazer isso";
				dialogo2x1 = "Eu sei... eu sei... Se eu for, eu morro, é que eu quero que Fátima fique bem... Você tem razão, é uma loucura... me desculpe.. .";
				final2x1 = "Obrigado por ouvir, Talvator...";
				respuesta2x2 = "Tem certeza? Boa sorte";
				dialogo2x2 = "Acha mesmo que devo fazer? Bom... só precisava ouvir isso, vou fazer, já decidi, muito obrigado Talvator";
				final2x2 = "Obrigado por ouvir, Talvator...";
				break;

			case 3:
				introduccion = "Ehm... Grazie per essere venuto... Prima al lavoro c'era una ragazza di nome Fatima, era la mia migliore amica, ed è stata rapita...";
				respuesta1 = "Deve essere stato difficile per te";
				respuesta2 = "Cosa significa?";
				dialogo1 = "Beh... Ehm... Voglio dire... Voglio trovare Fatima! È stata rapita da un'organizzazione criminale al Terminal 81!";
				respuesta1x1 = "Sarebbe bello trovarlo";
				respuesta1x2 = "A cosa stai pensando?";
				dialogo2 = "Penso di sapere dove sono quei criminali, penso di sapere dove potrebbe essere Fatima, e stasera ci vado, li affronto, e salverò Fatima";
				respuesta2x1 = "È troppo pericoloso, non puoi farlo";
				dialogo2x1 = "Lo so... lo so... Se me ne vado, morirò, è solo che voglio che Fatima stia bene... Hai ragione, è pazzesco... mi dispiace.. .";
				final2x1 = "Grazie per l'ascolto, Talvator...";
				respuesta2x2 = "Sei sicuro? Buona fortuna";
				dialogo2x2 = "Credi davvero che dovrei farlo? Beh... avevo solo bisogno di sentirlo, lo farò, ho già deciso, grazie mille Talvator";
				final2x2 = "Grazie per l'ascolto, Talvator...";
				break;

			case 4:
				introduccion = "Euh... Merci d'être venu... Avant, au travail il y avait une fille qui s'appelait Fatima, c'était ma meilleure amie, et elle a été kidnappée...";
				respuesta1 = "Ça a dû être dur pour toi";
				respuesta2 = "Qu'est-ce que c'est que ça\u00A0?";
				dialogo1 = "Eh bien... Euh... Ce que je veux dire... Je veux retrouver Fatima ! Elle a été kidnappée par une organisation criminelle du Terminal 81 !";
				respuesta1x1 = "Ce serait bien de le trouver";
				respuesta1x2 = "A quoi pensez-vous ?";
				dialogo2 = "Je pense que je sais où sont ces criminels, je pense que je sais où Fatima pourrait être, et ce soir j'y vais, je vais les affronter, et je vais sauver Fatima";
				respuesta2x1 = "C'est trop dangereux, tu ne peux pas faire ça";
				dialogo2x1 = "Je sais... Je sais... Si j'y vais, je vais mourir, c'est juste que je veux que Fatima aille bien... Tu as raison, c'est fou... Je suis désolé.. .";
				final2x1 = "Merci pour votre écoute, Talvator...";
				respuesta2x2 = "Êtes-vous sûr ? Bonne chance";
				dialogo2x2 = "Penses-tu vraiment que je devrais le faire ? Eh bien... j'avais juste besoin d'entendre ça, je vais le faire, j'ai déjà décidé, merci beaucoup Talvator";
				final2x2 = "Merci pour votre écoute, Talvator...";
				break;

			case 5:
				introduccion = "Ähm... Danke, dass du gekommen bist... Vorher gab es bei der Arbeit ein Mädchen namens Fatima, sie war meine beste Freundin, und sie wurde entführt...";
				respuesta1 = "Es muss schwer für dich gewesen sein";
				respuesta2 = "Was ist damit?";
				dialogo1 = "Nun... Ähm... Was ich meine... Ich möchte Fatima finden! Sie wurde von einer kriminellen Organisation aus Terminal 81 entführt!";
				respuesta1x1 = "Es wäre toll, es zu finden";
				respuesta1x2 = "Woran denkst du?";
				dialogo2 = "Ich glaube, ich weiß, wo diese Kriminellen sind, ich glaube, ich weiß, wo Fatima sein könnte, und heute Abend gehe ich dorthin, ich werde mich ihnen stellen und ich werde Fatima retten";
				respuesta2x1 = "Es ist zu gefährlich, das kannst du nicht machen";
				dialogo2x1 = "Ich weiß... ich weiß... Wenn ich gehe, werde ich sterben, ich möchte nur, dass es Fatima gut geht... Du hast recht, es ist verrückt... Es tut mir leid... .";
				final2x1 = "Danke fürs Zuhören, Talvator …";
				respuesta2x2 = "Sind Sie sicher? Viel Glück";
				dialogo2x2 = "Glaubst du wirklich, dass ich es tun sollte? Na ja... das musste ich einfach hören, ich werde es tun, ich habe mich bereits entschieden, vielen Dank, Talvator";
				final2x2 = "Danke fürs Zuhören, Talvator …";
				break;

			case 6:
				introduccion = "Эм... Спасибо, что пришли... Раньше на работе была девушка по имени Фатима, она была моей лучшей подругой, и ее похитили...";
				respuesta1 = "Вам, должно быть, было тяжело";
				respuesta2 = "Что с этим делать?";
				dialogo1 = "Ну... Эм... Что я имею в виду... Я хочу найти Фатиму! Она была похищена преступной организацией из Терминала 81!";
				respuesta1x1 = "Было бы здорово найти его";
				respuesta1x2 = "О чем ты думаешь?";
				dialogo2 = "Кажется, я знаю, где эти преступники, я думаю, что знаю, где может быть Фатима, и сегодня вечером я пойду туда, встречусь с ними лицом к лицу и спасу Фатиму";
				respuesta2x1 = "Это слишком опасно, вы не можете этого делать";
				dialogo2x1 = "Я знаю... Я знаю... Если я уйду, я умру, просто я хочу, чтобы Фатима была в порядке... Ты прав, это безумие... Прости.. .";
				final2x1 = "Спасибо, что выслушала, Лорена...";
				respuesta2x2 = "Вы уверены? Удачи";
				dialogo2x2 = "Вы действительно думаете, что я должен это сделать? Ну... Мне просто нужно было это услышать, я собираюсь это сделать, я уже решил, большое спасибо, Лорена";
				final2x2 = "Спасибо, что выслушала, Лорена...";
				break;

			case 7:
				introduccion = "嗯...谢谢你的光临...之前，在工作中有一个叫法蒂玛的女孩，她是我最好的朋友，她被绑架了...";
				respuesta1 = "你一定很辛苦";
				respuesta2 = "这是怎么回事？";
				dialogo1 = "嗯...嗯...我的意思是...我想找到法蒂玛！她被81号航站楼的犯罪组织绑架了！";
				respuesta1x1 = "如果能找到它就好了";
				respuesta1x2 = "你在想什么？";
				dialogo2 = "我想我知道那些罪犯在哪里，我想我知道法蒂玛可能在哪里，今晚我要去那里，我要面对他们，我要拯救法蒂玛";
				respuesta2x1 = "这太危险了，你不能那样做";
				dialogo2x1 = "我知道……我知道……如果我走了，我会死的，只是我希望法蒂玛没事……你是对的，这太疯狂了……对不起……";
				final2x1 = "谢谢你的聆听，Talvator...";
				respuesta2x2 = "你确定吗？祝你好运";
				dialogo2x2 = "你真的认为我应该这样做吗？好吧......我只是想听听，我会去做，我已经决定了，非常感谢 Talvator";
				final2x2 = "感谢您的聆听，Talvator...";
				break;

			case 8:
				introduccion = "ええと...来てくれてありがとう...以前、職場にファティマという名前の女の子がいました。彼女は私の親友でしたが、彼女は誘拐されました...";
				respuesta1 = "大変だったでしょうね";
				respuesta2 = "どういうことですか?";
				dialogo1 = "そうですね... えーっと... つまり... ファティマを見つけたいのです! 彼女はターミナル 81 から犯罪組織に誘拐されました!";
				respuesta1x1 = "それが見つかると素晴らしいですね";
				respuesta1x2 = "何を考えているのですか?";
				dialogo2 = "犯罪者たちがどこにいるか知っていると思います、ファティマがどこにいるかも知っていると思います、そして今夜私はそこに行き、彼らと対峙し、ファティマを救うつもりです。";
				respuesta2x1 = "危険すぎるので、それはできません";
				dialogo2x1 = "わかってる…わかってる…行ったら死ぬ、ただファティマには無事でいてほしいだけ…その通りだ、おかしいよ…ごめんなさい。 。";
				final2x1 = "聞いてくれてありがとう、ロレーナ...";
				respuesta2x2 = "ホントですか？頑張ってください";
				dialogo2x2 = "本当に私がそうすべきだと思いますか？そうですね...それを聞きたかっただけです、私はそうするつもりです、もう決めました、ありがとう、ロレーナ";
				final2x2 = "聞いてくれてありがとう、ロレーナ...";
				break;

			case 9:
				introduccion = "음... 와줘서 고마워... 전에 직장에 파티마라는 소녀가 있었는데, 그녀는 내 가장 친한 친구였고, 그녀는 납치당했어...";
				respuesta1 = "힘드셨을 텐데";
				respuesta2 = "그게 뭐야?";
				dialogo1 = "음... 음... 내 말은... 파티마를 찾고 싶다! 그녀는 터미널 81에서 범죄 조직에 납치되었습니다!";
				respuesta1x1 = "찾아보시면 좋을 것 같아요";
				respuesta1x2 = "무슨 생각을 하고 계십니까?";
				dialogo2 = "나는 그 범죄자들이 어디에 있는지 안다고 생각하고, 파티마가 어디에 있을지도 모른다고 생각합니다. 그리고 오늘 밤 저는 그곳으로 가서 그들과 맞서고 파티마를 구할 것입니다.";
				respuesta2x1 = "너무 위험합니다. 그렇게 할 수 없습니다.";
				dialogo2x1 = "알아...알아...가면 죽는다, 파티마가 무사하기를 바라는 것 뿐이야...네 말이 맞아, 미쳤어...미안해.. .";
				final2x1 = "들어줘서 고마워, Talvator...";
				respuesta2x2 = "확실합니까? 행운을 빕니다";
				dialogo2x2 = "정말 내가 해야 한다고 생각하세요? 글쎄요... 그 말을 듣고 싶었어요. 그렇게 하겠습니다. 이미 결정했습니다. 감사합니다. Talvator";
				final2x2 = "들어줘서 고마워, Talvator...";
				break;
		}
	}

	/// <summary>
	/// Maps a line's character count to a wait in seconds: under 30 gives 2, 30 to 49 gives 3, 50
	/// to 89 gives 4, and 90 or more gives 5. For example, a 40-character answer gives 3 seconds.
	/// Length counts UTF-16 characters, so the same line can get different waits in different
	/// languages.
	/// </summary>
	void SetCooldownTime(string texto)
	{
		if (texto.Length < 30)
		{
			cooldownTime = 2f;
		}
		else if (texto.Length > 29 && texto.Length <50)
		{
			cooldownTime = 3f;
		}
		else if (texto.Length > 49 && texto.Length <90)
		{
			cooldownTime = 4f;
		}
		else if (texto.Length > 89)
		{
			cooldownTime = 5f;
		}
	}
}
