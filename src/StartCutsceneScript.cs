/*
 * Plays the scripted opening cutscene, then hands control to normal play in the apartment.
 * StartIntroduccion hides and freezes the player, takes over the cutscene camera and pauses other
 * music, then starts IntroduccionCoroutine. That coroutine runs three scenes in order: timed lines
 * over the video, a dialogue at the table that waits for each line to clear, and a bus scene that
 * ends in a phone call. Both the natural end and the skip button lead to ComenzarJuego, which
 * restores the dialog cooldown, spawners, props, audio, pause and cursor, resets the day and moves
 * the player. Start must run first, because every later step uses the components it caches.
 */
using RootMotion.FinalIK;
using System.Collections;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Dialogos needs at least 24 slots, because the coroutine reads indices 0 to 23 and GenerateText
/// writes them. Every reference assigned in the Inspector is used without a null check.
/// </summary>
public class StartCutsceneScript : MonoBehaviour
{
    /// <summary>
    /// Player must carry a MasterPlayer; Start caches it into master, which hides, freezes, dresses
    /// and teleports the player.
    /// </summary>
    [Header("Objetos Importantes")]
    public GameObject Player;
    MasterPlayer master;
    /// <summary>
    /// CutCam moves between three parents during the cutscene: this object, TripodeMesa and
    /// BusCamParent. Its local position is set again after each move.
    /// </summary>
    public GameObject CutCam;
    /// <summary>
    /// Turned off whenever the camera is placed by code, so the camera's own clips don't override
    /// that placement, and turned back on for the animated shots.
    /// </summary>
    Animator CutCamAnim;

    /// <summary>
    /// Turned off when the video starts. ComenzarJuego does not turn them back on.
    /// </summary>
    public GameObject[] NPCsEstorbos;
    /// <summary>
    /// Its AudioSource is set to 0.1 at the start and lowered to 0.02 once the table scene begins;
    /// the object is turned off at the bus scene and again in ComenzarJuego.
    /// </summary>
    public GameObject VideoObj;
    /// <summary>
    /// Read from this same GameObject in Start; it is played at 0.7 and faded by AtenuarMusica.
    /// </summary>
    AudioSource musicaInicial;

    public GameObject TripodeMesa;

    /// <summary>
    /// Local offsets under TripodeMesa, filled in Start and applied when the camera is parented to
    /// the tripod.
    /// </summary>
    Vector3 CamTripodeMesaPos;
    Vector3 CamTripodeMesaRot;

    public GameObject Npc1;
    public GameObject Npc2;

    /// <summary>
    /// Hidden until 3 s into the intro. Its click handler is replaced with SaltarCutscene each time
    /// the intro runs.
    /// </summary>
    public GameObject BotonSaltar;
    /// <summary>
    /// Found with inactive children included, since the button may be inactive when Start runs;
    /// GenerateText writes the localized label into it.
    /// </summary>
    TextMeshProUGUI saltarText;
    public GameObject firstSelectSaltar;

    /// <summary>
    /// Turned on for the cutscene and off again in ComenzarJuego.
    /// </summary>
    public GameObject[] Props;
    /// <summary>
    /// Holds the dialog cooldown value from the moment the intro sets its own 5 s value until
    /// ComenzarJuego puts it back.
    /// </summary>
    public float oldCooldownTime;

    /// <summary>
    /// Local position under this object, used for the bus shot once the camera's Animator is off.
    /// </summary>
    Vector3 camOutsidePos;

    public GameObject Bus;
    Animator BusAnim;
    /// <summary>
    /// Target that the camera turns toward every frame during the 8 s bus approach.
    /// </summary>
    public Transform BusLook;
    public GameObject[] CarrosEstorbos;
    /// <summary>
    /// Spawning is turned off for the whole cutscene and turned back on in ComenzarJuego, whether
    /// the cutscene ends or is skipped.
    /// </summary>
    public CarroSpawner[] carrosSpawners;
    /// <summary>
    /// Parent for the camera in the second bus shot, with zero local position and rotation.
    /// </summary>
    public GameObject BusCamParent;

    [Header("Componentes Importantes")]
    public PausaScript pausa;
    public LangController lang;
    /// <summary>
    /// Overwritten by GenerateText for the current language. Any other language index leaves the
    /// values from the Inspector in place.
    /// </summary>
    public string[] Dialogos;
    public BlackscreenScript blackscreen;
    public SpecialObjectPacker apartamentoPacker;
    public DiasControllers dias;
    public AudioSource RestMusic;
    public ObjectPacker RestPacker;
    public DialogoScript dialog;
    /// <summary>
    /// Driven by the Animator integer TalvatorProgress (1 to 4) and by its FullBodyBipedIK
    /// right-arm weights during the bus scene.
    /// </summary>
    public GameObject TalvatorBus;
    Animator TalvatorBusAnim;


    /// <summary>
    /// FinalIK full-body solver. Only its right-hand effector and right-arm bend weights are
    /// changed here.
    /// </summary>
    FullBodyBipedIK TalvatorBusIk;

    /// <summary>
    /// Place the player is teleported to in ComenzarJuego, after the apartment has been unpacked.
    /// </summary>
    [Header("Localizaciones")]
    public Transform PlayerApartPos;

    /// <summary>
    /// Color strings passed with each dialog line; the table scene alternates red and blue, and the
    /// bus scene uses white and pink.
    /// </summary>
    string yellowHex;
    string whiteHex;
    string redHex;
    string blueHex;
    string pinkHex;

    /// <summary>
    /// Caches components from the referenced objects and fills in the colors and camera offsets.
    /// StartIntroduccion depends on all of these, so it must not be called before Start has run.
    /// </summary>
    void Start()
    {
        musicaInicial = gameObject.GetComponent<AudioSource>();
        CutCamAnim = CutCam.GetComponent<Animator>();
        master = Player.GetComponent<MasterPlayer>();
        BusAnim = Bus.GetComponent<Animator>();

        TalvatorBusAnim = TalvatorBus.GetComponent<Animator>();
        TalvatorBusIk = TalvatorBus.GetComponent<FullBodyBipedIK>();

        saltarText = BotonSaltar.GetComponentInChildren<TextMeshProUGUI>(true);

        yellowHex = "#f5e50c";
        whiteHex = "#ffffff";
        redHex = "#fc1919";
        blueHex = "#197ffc";
        pinkHex = "#d834eb";

        // Puts the camera 1.3229 units along the tripod's local Z and turns it 180° about Y, so it
        // looks back along that axis.
        CamTripodeMesaPos = new Vector3(0f, 0f, 1.3229f);
        CamTripodeMesaRot = new Vector3(0f, 180f, 0f);

        camOutsidePos = new Vector3(-68.79f, 1.712f, 40.96f);
    }

    /// <summary>
    /// Entry point of the cutscene. oldVolume is the AudioListener volume that DesatenuarSonido
    /// raises back to, 2.5 s into the intro.
    /// </summary>
    public void StartIntroduccion(float oldVolume)
    {
        // Darkens the screen first, then disables the player's camera and movement and hides the
        // player, so the handover happens behind the black screen.
        blackscreen.Oscurecer();

        master.DesactivarCamaraMovimiento();
        master.DeshabilitarCamara(true);
        master.Invisible();

        // Parented to this object so the "Intro" clip animates the camera relative to it.
        CutCam.transform.parent = gameObject.transform;
        CutCam.SetActive(true);

        // Pauses the rest music and cancels a pending unpack on RestPacker; this class does not
        // resume either of them.
        RestMusic.Pause();
        RestPacker.CancelarDesempacar();

        // Pausing stays off until ComenzarJuego has finished fading the sound back in.
        pausa.puedePausar = false;

        // Runs on this component, so SaltarCutscene's StopAllCoroutines can end it.
        StartCoroutine(IntroduccionCoroutine(oldVolume));
    }

    IEnumerator IntroduccionCoroutine(float oldVolume)
    {
        // Runs first so Dialogos and the skip label are filled before any line is shown.
        GenerateText();

        // Shared flag for every polling loop below: it starts at 0, is set to 2 to leave the loop,
        // and is reset to 0 before each new wait.
        int wait = 0;

        foreach (CarroSpawner spawner in carrosSpawners)
        {
            spawner.PuedeSpawnear = false;
        }

        foreach (GameObject propObj in Props)
        {
            propObj.SetActive(true);
        }

        // Saved before the skip button appears at 3 s, so a skip always restores a real value.
        oldCooldownTime = dialog.cooldownTime;
        dialog.cooldownTime = 5f;

        // Timeline: the video, the first line and the skip button all appear at 3 s (2.5 + 0.5).
        // Music and listener volume start coming back at 2.5 s.
        yield return new WaitForSeconds(2.5f);

        StartCoroutine(DesatenuarSonido(oldVolume));
        musicaInicial.volume = 0.7f;
        musicaInicial.Play();

        yield return new WaitForSeconds(0.5f);

        firstSelectSaltar.SetActive(true);
        BotonSaltar.SetActive(true);

        // Removing listeners first keeps repeated intros from stacking extra SaltarCutscene calls
        // on one click.
        BotonSaltar.GetComponent<Button>().onClick.RemoveAllListeners();
        BotonSaltar.GetComponent<Button>().onClick.AddListener(SaltarCutscene);

        // The cursor is freed so the skip button can be clicked; ComenzarJuego locks and hides it
        // again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        VideoObj.SetActive(true);

        VideoObj.GetComponent<AudioSource>().volume = 0.1f;

        foreach (GameObject npcObj in NPCsEstorbos)
        {
            npcObj.SetActive(false);
        }

        // Camera clip for the opening shot while the video and timed lines play.
        CutCamAnim.Play("Intro");

        // Sets the blackscreen state before Correr, which ends the black screen started in
        // StartIntroduccion.
        blackscreen.BlackState = 4;
        blackscreen.Correr();

        // Timed lines, not waiting for the text to clear: they show at 3 s, 6.3 s, 11.5 s, 17.5 s
        // and 21.9 s. The NPCs appear at 27.9 s and the table shot starts at 28.4 s.
        dialog.NewStandardText(Dialogos[0], yellowHex);

        yield return new WaitForSeconds(3.3f);

        dialog.NewStandardText(Dialogos[1], yellowHex);

        yield return new WaitForSeconds(5.2f);

        dialog.NewStandardText(Dialogos[2], yellowHex);

        yield return new WaitForSeconds(6f);

        dialog.NewStandardText(Dialogos[3], yellowHex);

        yield return new WaitForSeconds(4.4f);

        dialog.NewStandardText(Dialogos[4], yellowHex);

        yield return new WaitForSeconds(6f);

        Npc1.SetActive(true);
        Npc2.SetActive(true);

        yield return new WaitForSeconds(0.5f);

        // The video keeps playing, only quieter, behind the table dialogue.
        VideoObj.GetComponent<AudioSource>().volume = 0.02f;

        // Switches the camera to "Nada" and then turns its Animator off, so the tripod placement
        // below stays as set.
        CutCamAnim.Play("Nada");
        CutCamAnim.enabled = false;

        // rate is the starting volume 0.7, so the volume drops by 0.1/0.7 ≈ 0.143 per second and
        // reaches 0 after about 4.9 s.
        StartCoroutine(AtenuarMusica(musicaInicial));

        // The tripod is turned on before the camera is parented to it, and the local offsets are
        // applied after parenting, so they are relative to the tripod.
        TripodeMesa.SetActive(true);
        CutCam.transform.parent = TripodeMesa.transform;
        CutCam.transform.localPosition = CamTripodeMesaPos;
        CutCam.transform.localEulerAngles = CamTripodeMesaRot;

        TripodeMesa.GetComponent<Animator>().Play("Anim1");

        // Clears the timed text and waits one frame before the first dialog line.
        dialog.Limpiar();
        yield return null;

        dialog.NewDialog(Dialogos[5], redHex);

        // Polls once per frame until the dialog text becomes empty, which counts as the line being
        // done. If the text never empties, the scene stays on this line until it is skipped.
        wait = 0;
        while (wait < 1)
        {
            if (dialog.dialogText.text == "")
            {
                wait = 2;
            }
            yield return null;
        }

        // Each NPC's Animator integer moves 1 to 4 in step with the lines, so each pose matches
        // the line being shown.
        Npc1.GetComponent<Animator>().SetInteger("PrimerNpcProgress", 1);

        dialog.NewDialog(Dialogos[6], blueHex);

        wait = 0;
        while (wait < 1)
        {
            if (dialog.dialogText.text == "")
            {
                wait = 2;
            }
            yield return null;
        }

        Npc2.GetComponent<Animator>().SetInteger("SegundoNpcProgress", 1);

        dialog.NewDialog(Dialogos[7], blueHex);

        wait = 0;
        while (wait < 1)
        {
            if (dialog.dialogText.text == "")
            {
                wait = 2;
            }
            yield return null;
        }

        dialog.NewDialog(Dialogos[8], blueHex);

        wait = 0;
        while (wait < 1)
        {
            if (dialog.dialogText.text == "")
            {
                wait = 2;
            }
            yield return null;
        }

        // Back under this object with the Animator on, so the shot clips "Toma1" to "Toma3" drive
        // the camera again.
        CutCam.transform.parent = gameObject.transform;
        CutCamAnim.enabled = true;
        CutCamAnim.Play("Toma1");

        Npc1.GetComponent<Animator>().SetInteger("PrimerNpcProgress", 2);

        dialog.NewDialog(Dialogos[9], redHex);

        wait = 0;
        while (wait < 1)
        {
            if (dialog.dialogText.text == "")
            {
                wait = 2;
            }
            yield return null;
        }

        CutCamAnim.Play("Toma2");
        Npc2.GetComponent<Animator>().SetInteger("SegundoNpcProgress", 2);

        dialog.NewDialog(Dialogos[10], blueHex);

        wait = 0;
        while (wait < 1)
        {
            if (dialog.dialogText.text == "")
            {
                wait = 2;
            }
            yield return null;
        }

        Npc1.GetComponent<Animator>().SetInteger("PrimerNpcProgress", 3);

        dialog.NewDialog(Dialogos[11], blueHex);

        wait = 0;
        while (wait < 1)
        {
            if (dialog.dialogText.text == "")
            {
                wait = 2;
            }
            yield return null;
        }

        CutCamAnim.Play("Toma3");
        Npc2.GetComponent<Animator>().SetInteger("SegundoNpcProgress", 3);

        dialog.NewDialog(Dialogos[12], redHex);

        wait = 0;
        while (wait < 1)
        {
            if (dialog.dialogText.text == "")
            {
                wait = 2;
            }
            yield return null;
        }

        Npc1.GetComponent<Animator>().SetInteger("PrimerNpcProgress", 4);

        dialog.NewDialog(Dialogos[13], blueHex);

        wait = 0;
        while (wait < 1)
        {
            if (dialog.dialogText.text == "")
            {
                wait = 2;
            }
            yield return null;
        }

        dialog.NewDialog(Dialogos[14], redHex);

        wait = 0;
        while (wait < 1)
        {
            if (dialog.dialogText.text == "")
            {
                wait = 2;
            }
            yield return null;
        }

        // One more frame after the last table line, before the scene changes.
        yield return null;

        // The blocking cars are turned off for the bus shot, and ComenzarJuego does not turn them
        // back on.
        foreach (GameObject carroObj in CarrosEstorbos)
        {
            carroObj.SetActive(false);
        }

        // Ends the music, the video and the NPCs in one frame, which makes a hard cut into the bus
        // scene.
        musicaInicial.Stop();
        VideoObj.SetActive(false);

        Npc1.SetActive(false);
        Npc2.SetActive(false);

        // The Animator is off, so camOutsidePos stays put and the LookAt below controls only
        // rotation.
        CutCam.transform.parent = gameObject.transform;
        CutCamAnim.enabled = false;
        CutCam.transform.localPosition = camOutsidePos;

        // The bus's own AudioSource and "Bus1" clip start together with the shot.
        Bus.SetActive(true);
        Bus.GetComponent<AudioSource>().Play();

        BusAnim.Play("Bus1");

        // Runs for 8 s of game time, turning the camera toward BusLook every frame so it follows
        // the moving bus.
        wait = 0;
        float time = 0f;
        while (wait < 1)
        {
            if (time < 8f)
            {
                time += Time.deltaTime * 1f;
            }
            else
            {
                wait = 2;
            }
            CutCam.transform.LookAt(BusLook);
            yield return null;
        }

        time = 0f;

        // Moves the camera to the bus mount, resetting local position and rotation so it sits
        // exactly on BusCamParent.
        CutCam.transform.parent = BusCamParent.transform;
        CutCam.transform.localPosition = Vector3.zero;
        CutCam.transform.localEulerAngles = Vector3.zero;

        BusAnim.Play("Bus2");

        // Waits 3 s while "Bus2" plays, before the phone call starts.
        while (time < 3f)
        {
            time += Time.deltaTime * 1f;
            yield return null;
        }

        time = 0;

        TalvatorBusAnim.SetInteger("TalvatorProgress", 1);

        dialog.NewDialog(Dialogos[15], whiteHex);

        // For 3 s, the right-hand position and rotation weights and the right-arm bend weight each
        // rise by 2 per second. They stop once positionWeight reaches 1, about 0.5 s in, and the
        // other weights are raised by the same amounts.
        while (time < 3f)
        {
            if (TalvatorBusIk.solver.rightHandEffector.positionWeight < 1)
            {
                TalvatorBusIk.solver.rightHandEffector.positionWeight += Time.deltaTime * 2f;
                TalvatorBusIk.solver.rightHandEffector.rotationWeight += Time.deltaTime * 2f;
                TalvatorBusIk.solver.rightArmChain.bendConstraint.weight += Time.deltaTime * 2f;
            }
            time += Time.deltaTime * 1f;
            yield return null;
        }

        time = 0;

        wait = 0;
        while (wait < 1)
        {
            if (dialog.dialogText.text == "")
            {
                wait = 2;
            }
            yield return null;
        }

        // TalvatorProgress goes to 2, 3 and 4 at fixed lines during the call, and the white and
        // pink colors switch between the two sides of the call.
        TalvatorBusAnim.SetInteger("TalvatorProgress", 2);

        dialog.NewDialog(Dialogos[16], whiteHex);

        wait = 0;
        while (wait < 1)
        {
            if (dialog.dialogText.text == "")
            {
                wait = 2;
            }
            yield return null;
        }

        dialog.NewDialog(Dialogos[17], pinkHex);

        wait = 0;
        while (wait < 1)
        {
            if (dialog.dialogText.text == "")
            {
                wait = 2;
            }
            yield return null;
        }

        dialog.NewDialog(Dialogos[18], whiteHex);

        wait = 0;
        while (wait < 1)
        {
            if (dialog.dialogText.text == "")
            {
                wait = 2;
            }
            yield return null;
        }

        TalvatorBusAnim.SetInteger("TalvatorProgress", 3);

        dialog.NewDialog(Dialogos[19], whiteHex);

        wait = 0;
        while (wait < 1)
        {
            if (dialog.dialogText.text == "")
            {
                wait = 2;
            }
            yield return null;
        }

        dialog.NewDialog(Dialogos[20], whiteHex);

        wait = 0;
        while (wait < 1)
        {
            if (dialog.dialogText.text == "")
            {
                wait = 2;
            }
            yield return null;
        }

        dialog.NewDialog(Dialogos[21], pinkHex);

        wait = 0;
        while (wait < 1)
        {
            if (dialog.dialogText.text == "")
            {
                wait = 2;
            }
            yield return null;
        }

        TalvatorBusAnim.SetInteger("TalvatorProgress", 4);

        dialog.NewDialog(Dialogos[22], whiteHex);

        wait = 0;
        while (wait < 1)
        {
            if (dialog.dialogText.text == "")
            {
                wait = 2;
            }
            yield return null;
        }

        dialog.NewDialog(Dialogos[23], pinkHex);

        wait = 0;
        while (wait < 1)
        {
            if (dialog.dialogText.text == "")
            {
                wait = 2;
            }
            yield return null;
        }

        // The button is hidden before ComenzarJuego starts, so a late click can't start it a
        // second time.
        BotonSaltar.SetActive(false);
        firstSelectSaltar.SetActive(false);

        StartCoroutine(ComenzarJuego());
    }

    /// <summary>
    /// Shared ending of the natural finish and the skip. It restores dialog settings, fades the
    /// listener out, resets scene and day state behind the black screen, moves the player, then
    /// fades back in. Pause, movement and cursor lock come back only after the fade-in.
    /// </summary>
    IEnumerator ComenzarJuego()
    {
        // Waits one frame before restoring anything.
        yield return null;

        // Puts back the cooldown saved by the intro; the skip button only appears after that value
        // is saved.
        dialog.cooldownTime = oldCooldownTime;
        dialog.Limpiar();

        blackscreen.BlackState = 1;
        blackscreen.Correr();

        // The volume at this moment is both where the fade-out starts and where the fade-in ends,
        // so if a skip cuts DesatenuarSonido short, the lower value is restored.
        float oldVolume = AudioListener.volume;

        while (AudioListener.volume > 0)
        {
            // Falls at 1/oldVolume per second, so the fade takes oldVolume² seconds. For example,
            // at 0.8 it falls 1.25 per second and ends after about 0.64 s. At 0 neither loop runs,
            // so there is no division.
            AudioListener.volume -= Time.deltaTime * 1 / oldVolume;
            yield return null;
        }

        // Holds one second of silence before the blackscreen state changes and the scene is reset.
        yield return new WaitForSeconds(1f);

        blackscreen.BlackState = 2;
        blackscreen.Correr();

        foreach (CarroSpawner spawner in carrosSpawners)
        {
            spawner.PuedeSpawnear = true;
        }

        foreach (GameObject propObj in Props)
        {
            propObj.SetActive(false);
        }

        // Turning the camera off here covers any point of a skip, whatever the camera was parented
        // to.
        CutCam.SetActive(false);

        Npc1.SetActive(false);
        Npc2.SetActive(false);

        VideoObj.SetActive(false);

        Bus.SetActive(false);

        TripodeMesa.SetActive(false);
        // The music is stopped again here because a skip can arrive before the intro stops it.
        musicaInicial.Stop();

        // Day, outfit and location values are set before CorrerDia and SetAtuendo, so both calls
        // run with the reset values.
        dias.Dia = 0;
        dias.diaProgreso = 0;
        master.dondeEsta = 1;
        master.Atuendo = 1;
        master.SetAtuendo();
        master.estaInterior = true;
        dias.CorrerDia();





        // The apartment is unpacked before the teleport, so the player arrives in the loaded
        // apartment.
        apartamentoPacker.Desempacar();

        master.Teleport(PlayerApartPos);

        master.HabilitarCamara(true);
        master.Visible();

        // Mirrors the fade-out at the same rate, back up to the captured volume.
        while (AudioListener.volume < oldVolume)
        {
            AudioListener.volume += Time.deltaTime * 1 / oldVolume;
            yield return null;
        }

        // Control and pause return together only after the volume is back, and the cursor is
        // locked for play.
        pausa.puedePausar = true;
        master.ActivarCamaraMovimiento();

        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
    }

    /// <summary>
    /// Click handler for the skip button. StopAllCoroutines comes before StartCoroutine, because in
    /// the other order it would also stop the new ComenzarJuego.
    /// </summary>
    public void SaltarCutscene()
    {
        // Also stops DesatenuarSonido and AtenuarMusica if they are still running, since all of
        // them were started on this component.
        StopAllCoroutines();
        dialog.Limpiar();

        StartCoroutine(ComenzarJuego());

        BotonSaltar.SetActive(false);
        firstSelectSaltar.SetActive(false);
    }

    /// <summary>
    /// Raises the global listener volume by 10 per second until it reaches oldV. For example, going
    /// from 0 to 0.8 takes about 0.08 s.
    /// </summary>
    IEnumerator DesatenuarSonido(float oldV)
    {
        int wait = 0;
        while (wait < 1)
        {
            if (AudioListener.volume < oldV)
            {
                AudioListener.volume += Time.deltaTime * 10f;
            }
            else
            {
                wait = 2;
            }
            yield return null;
        }
    }

    /// <summary>
    /// Fades one AudioSource to zero over a time that depends on its starting volume v: it falls
    /// 0.1/v per second, so it lasts v²/0.1 seconds.
    /// </summary>
    IEnumerator AtenuarMusica(AudioSource musicaSource)
    {
        int wait = 0;
        // Read once at the start, so the rate stays the same while the volume drops.
        float rate = musicaSource.volume;
        while (wait < 1)
        {
            if (musicaSource.volume > 0)
            {
                musicaSource.volume -= Time.deltaTime * 0.1f / rate;
            }
            else
            {
                wait = 2;
            }
            yield return null;
        }
    }

    /// <summary>
    /// Fills Dialogos and the skip label for lang.LangIndex 0 to 9. Every case writes the same 24
    /// indices: 0 to 4 for the timed lines, 5 to 14 for the table dialogue, and 15 to 23 for the
    /// bus call.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            // An index outside 0 to 9 changes nothing, so the Inspector values and the existing
            // button label stay.
            default:
                break;

            case 0:
                Dialogos[0] = "Desde septiembre no se habla de otra cosa";
                Dialogos[1] = "las turbulencias que venian desde el estallido de la burbuja del mercado inmobiliario Americano";
                Dialogos[2] = "ganaron fuerza el dia 15 de septiembre, despues que el banco Americano Lehman Brothers, quebro";
                Dialogos[3] = "la noticia cayo como una ducha de agua fria sobre los inversores";
                Dialogos[4] = "y la reaccion de las bolsas en todo el mundo, fue la misma; recortes historicos y bajas";

                Dialogos[5] = "¿Viste? En la television estan hablando de nuevo sobre la crisis... ¿Crees que eso nos afectara?";
                Dialogos[6] = "¿Que si nos afectara? Hey, ¿me das un poco de lo que fumaste?";
                Dialogos[7] = "Por supuesto que no nos va a afectar, aqui en Terminal 81 ya tenemos suficientes problemas";
                Dialogos[8] = "Primero ocurrieron las desapariciones, luego el alcalde fue removido del cargo, nosotros no podemos caer mas bajo";
                Dialogos[9] = "Hey, me hiciste recordar, ¿Que paso con eso de las desapariciones? ¿Lograron descubrir algo mas?";
                Dialogos[10] = "Hasta ahora lo mismo... El objetivo son muchachas jovenes, con malas condiciones economicas";
                Dialogos[11] = "Un dia simplemente desaparecen, y ya, nadie sabe nada... Creo que la ultima muchacha que desaparecio trabajaba en el supermercado";
                Dialogos[12] = "Pero no pueden simplemente desaparecer magicamente... ¿De que crees que se trate?";
                Dialogos[13] = "Pues es obvio, son secuestradas por alguna organizacion criminal... Para hacer trafico de personas... O vender sus organos...";
                Dialogos[14] = "Pero espera... Si son para vender sus organos, ¿Por que no secuestran hombres tambien?";

                Dialogos[15] = "......";
                Dialogos[16] = "Mama, ya llegue a Terminal, ¿Como esta todo por alla?";
                Dialogos[17] = "Tranquila, estamos bien, no te preocupes por nosotros... Estoy preocupada por ti";
                Dialogos[18] = "¿Preocupada por mi? Tranquila Mama, ya hablamos de esto, solo estare aqui por unos meses";
                Dialogos[19] = "Esa era una oferta de trabajo que no podia dejar pasar... Ese dinero nos vendra muy bien";
                Dialogos[20] = "Ademas, tenemos que aprovechar ese apartamento viejo, ¿No?";
                Dialogos[21] = "Ya... Tienes razon, pero es que se escuchan muchas cosas malas sobre esa ciudad y ese barrio";
                Dialogos[22] = "En este pais hay crimen por todos lados... Tranquila, no soy una niña, tendre cuidado, todo saldra bien";
                Dialogos[23] = "No te olvides de llamarme...";

                // Each case also sets the skip label found in Start.
                saltarText.text = "Saltar";
                break;

            case 1:
                Dialogos[0] = "Since September we haven't talked about anything else";
                Dialogos[1] = "the turmoil that came from the bursting of the bubble in the American housing market";
                Dialogos[2] = "gained strength on September 15, after the American bank Lehman Brothers went bankrupt";
                Dialogos[3] = "the news fell like a cold shower on investors";
                Dialogos[4] = "and the reaction of the stock markets around the world was the same; historical cuts and declines";

                Dialogos[5] = "Did you see? On television they are talking about the crisis again... Do you think that will affect us?";
                Dialogos[6] = "What if it affected us? Hey, can I have some of what you smoked?";
                Dialogos[7] = "Of course it won't affect us, here in Terminal 81 we already have enough problems";
                Dialogos[8] = "First the disappearances occurred, then the mayor was removed from office, we can't sink any lower";
                Dialogos[9] = "Hey, you made me remember, what happened with that about the disappearances? Did you manage to find out anything else?";
                Dialogos[10] = "So far the same... The target is young girls, with bad economic conditions";
                Dialogos[11] = "One day they just disappear, and that's it, nobody knows anything... I think the last girl who disappeared worked in the supermarket";
                Dialogos[12] = "But they can't just magically disappear... what do you think that is?";
                Dialogos[13] = "Well, it's obvious, they are kidnapped by some criminal organization... To traffic people... Or sell their organs...";
                Dialogos[14] = "But wait... If they are to sell their organs, why don't they kidnap men too?";

                Dialogos[15] = "......";
                Dialogos[16] = "Mom, I arrived at Terminal, how is everything there?";
                Dialogos[17] = "Calm down, we're fine, don't worry about us... I'm worried about you";
                Dialogos[18] = "Worried about me? Don't worry Mom, we already talked about this, I'll only be here for a few months";
                Dialogos[19] = "That was a job offer that I couldn't pass up... That money will come in very handy";
                Dialogos[20] = "Also, we have to take advantage of that old apartment, right?";
                Dialogos[21] = "Yeah... You're right, but you hear a lot of bad things about that city and that neighborhood";
                Dialogos[22] = "In this country there is crime everywhere... Don't worry, I'm not a girl, I'll be careful, everything will be fine";
                Dialogos[23] = "Don't forget to call me...";

                saltarText.text = "Skip";
                break;

            case 2:
                Dialogos[0] = "Desde setembro não falamos de mais nada";
                Dialogos[1] = "a turbulência decorrente do estouro da bolha no mercado imobiliário americano";
                Dialogos[2] = "ganhou força em 15 de setembro, após a falência do banco americano Lehman Brothers";
                Dialogos[3] = "a notícia caiu como um banho frio sobre os investidores";
                Dialogos[4] = "e a reação das bolsas de valores ao redor do mundo foi a mesma; cortes e quedas históricas";

                Dialogos[5] = "Você viu? Na televisão estão falando de novo sobre a crise... Você acha que isso vai nos afetar?";
                Dialogos[6] = "E se isso nos afetar? Ei, posso pegar um pouco do que você fumou?";
                Dialogos[7] = "Claro que não vai nos afetar, aqui no Terminal 81 já temos problemas demais";
                Dialogos[8] = "Primeiro ocorreram os desaparecimentos, depois o prefeito foi afastado do cargo, não podemos descer mais baixo";
                Dialogos[9] = "Ei, você me fez lembrar, o que aconteceu com isso sobre os desaparecimentos? Você conseguiu descobrir mais alguma coisa?";
                Dialogos[10] = "Até agora o mesmo... O alvo são raparigas jovens, com más condições económicas";
                Dialogos[11] = "Um dia simplesmente desaparecem, e pronto, ninguém sabe de nada... Acho que a última moça que sumiu trabalhava no supermercado";
                Dialogos[12] = "Mas eles não podem simplesmente desaparecer magicamente... o que você acha que é?";
                Dialogos[13] = "Bem, é óbvio, eles são sequestrados por alguma organização criminosa... Para traficar pessoas... Ou vender seus órgãos...";
                Dialogos[14] = "Mas espere... Se eles vão vender seus órgãos, por que não sequestram homens também?";

                Dialogos[15] = "......";
                Dialogos[16] = "Mãe, cheguei no Terminal, como está tudo aí?";
                Dialogos[17] = "Calma, estamos bem, não se preocupe conosco... Estou preocupado com você";
                Dialogos[18] = "Preocupada comigo? Não se preocupe mamãe, já conversamos sobre isso, ficarei aqui apenas alguns meses";
                Dialogos[19] = "Essa era uma oferta de trabalho que eu não poderia deixar passar... Esse dinheiro vai ser muito útil";
                Dialogos[20] = "Além disso, temos que aproveitar aquele apartamento antigo, certo?";
                Dialogos[21] = "É... Tem razão, mas ouve falar muito mal daquela cidade e daquele bairro";
                Dialogos[22] = "Neste país há crime por todo o lado... Não te preocupes, não sou uma rapariga, terei cuidado, vai correr tudo bem";
                Dialogos[23] = "Não esqueça de me ligar...";

                saltarText.text = "Pular";
                break;

            case 3:
                Dialogos[0] = "Da settembre non si parla d'altro";
                Dialogos[1] = "le turbolenze derivanti dallo scoppio della bolla nel mercato immobiliare americano";
                Dialogos[2] = "si è rafforzato il 15 settembre, dopo il fallimento della banca americana Lehman Brothers";
                Dialogos[3] = "la notizia è caduta come una doccia fredda sugli investitori";
                Dialogos[4] = "e la reazione dei mercati azionari di tutto il mondo è stata la stessa; tagli e ribassi storici";

                Dialogos[5] = "Hai visto? In televisione si parla di nuovo della crisi... Pensi che ci riguarderà?";
                Dialogos[6] = "E se ci influenzasse? Ehi, posso avere un po' di quello che hai fumato?";
                Dialogos[7] = "Certo che non ci toccherà, qui al Terminal 81 abbiamo già abbastanza problemi";
                Dialogos[8] = "Prima ci sono state le sparizioni, poi il sindaco è stato rimosso dall'incarico, non possiamo scendere più in basso";
                Dialogos[9] = "Ehi, mi hai fatto ricordare, cos'è successo a proposito delle sparizioni? Sei riuscito a scoprire qualcos'altro?";
                Dialogos[10] = "Fin qui uguale... Il bersaglio sono le ragazze giovani, con cattive condizioni economiche";
                Dialogos[11] = "Un giorno spariscono e basta, nessuno sa niente... credo che l'ultima ragazza scomparsa lavorasse al supermercato";
                Dialogos[12] = "Ma non possono scomparire magicamente... cosa pensi che sia?";
                Dialogos[13] = "Beh, è ovvio, vengono rapiti da qualche organizzazione criminale... Per trafficare persone... O vendere i loro organi...";
                Dialogos[14] = "Ma aspetta... Se devono vendere i loro organi, perché non rapiscono anche gli uomini?";

                Dialogos[15] = "......";
                Dialogos[16] = "Mamma, sono arrivato al Terminal, come va tutto lì?";
                Dialogos[17] = "Calmati, stiamo bene, non preoccuparti per noi... io sono preoccupato per te";
                Dialogos[18] = "Preoccupato per me? Non preoccuparti mamma, ne abbiamo già parlato, starò qui solo pochi mesi";
                Dialogos[19] = "Quella era un'offerta di lavoro a cui non potevo rinunciare... Quei soldi torneranno molto utili";
                Dialogos[20] = "Inoltre, dobbiamo approfittare di quel vecchio appartamento, giusto?";
                Dialogos[21] = "Sì... Hai ragione, ma senti tante cose brutte su quella città e quel quartiere";
                Dialogos[22] = "In questo paese c'è delinquenza ovunque... Tranquilla, non sono una ragazza, starò attenta, andrà tutto bene";
                Dialogos[23] = "Non dimenticare di chiamarmi...";

                saltarText.text = "Salta";
                break;

            case 4:
                Dialogos[0] = "Depuis septembre, nous n'avons parlé de rien d'autre";
                Dialogos[1] = "la tourmente qui a résulté de l'éclatement de la bulle du marché immobilier américain";
                Dialogos[2] = "a pris de l'ampleur le 15 septembre, après la faillite de la banque américaine Lehman Brothers";
                Dialogos[3] = "la nouvelle est tombée comme une douche froide sur les investisseurs";
                Dialogos[4] = "et la réaction des marchés boursiers du monde entier a été la même\u00A0; coupes et baisses historiques";

                Dialogos[5] = "Avez-vous vu\u00A0? À la télévision, on parle encore de la crise... Pensez-vous que cela va nous affecter\u00A0?";
                Dialogos[6] = "Et si ça nous affectait\u00A0? Hé, puis-je avoir un peu de ce que tu as fumé\u00A0?";
                Dialogos[7] = "Bien sûr, cela ne nous affectera pas, ici au Terminal 81, nous avons déjà suffisamment de problèmes";
                Dialogos[8] = "D'abord les disparitions se sont produites, puis le maire a été démis de ses fonctions, on ne peut pas tomber plus bas";
                Dialogos[9] = "Hé, tu m'as rappelé, qu'est-ce qui s'est passé avec ça sur les disparitions\u00A0? Tu as réussi à découvrir autre chose\u00A0?";
                Dialogos[10] = "Jusqu'ici pareil... La cible ce sont les jeunes filles, avec de mauvaises conditions économiques";
                Dialogos[11] = "Un jour, ils disparaissent, et c'est tout, personne ne sait rien... Je pense que la dernière fille qui a disparu travaillait au supermarché";
                Dialogos[12] = "Mais ils ne peuvent pas disparaître comme par magie... qu'est-ce que tu penses que c'est\u00A0?";
                Dialogos[13] = "Eh bien, c'est évident, ils sont kidnappés par une organisation criminelle... Pour trafiquer des gens... Ou vendre leurs organes...";
                Dialogos[14] = "Mais attendez... S'ils doivent vendre leurs organes, pourquoi ne kidnappent-ils pas aussi des hommes ?";

                Dialogos[15] = "......";
                Dialogos[16] = "Maman, je suis arrivé au Terminal, comment ça va ?";
                Dialogos[17] = "Calmez-vous, nous allons bien, ne vous inquiétez pas pour nous... Je m'inquiète pour vous";
                Dialogos[18] = "Tu t'inquiètes pour moi ? T'inquiète maman, on en a déjà parlé, je ne serai là que pour quelques mois";
                Dialogos[19] = "C'était une offre d'emploi que je ne pouvais pas laisser passer... Cet argent me sera très utile";
                Dialogos[20] = "De plus, nous devons profiter de cet ancien appartement, n'est-ce pas\u00A0?";
                Dialogos[21] = "Ouais... Tu as raison, mais tu entends beaucoup de mal de cette ville et de ce quartier";
                Dialogos[22] = "Dans ce pays, il y a du crime partout... T'inquiète, je ne suis pas une fille, je ferai attention, tout ira bien";
                Dialogos[23] = "N'oubliez pas de m'appeler...";

                saltarText.text = "Ignorer";
                break;

            case 5:
                Dialogos[0] = "Seit September haben wir über nichts anderes mehr gesprochen";
                Dialogos[1] = "die Turbulenzen, die durch das Platzen der Blase auf dem amerikanischen Immobilienmarkt entstanden";
                Dialogos[2] = "erstarkte am 15. September, nachdem die amerikanische Bank Lehman Brothers bankrott ging";
                Dialogos[3] = "Die Nachricht prasselte wie ein kalter Schauer auf die Anleger nieder";
                Dialogos[4] = "und die Reaktion der Aktienmärkte auf der ganzen Welt war die gleiche: historische Einschnitte und Rückgänge";

                Dialogos[5] = "Haben Sie gesehen? Im Fernsehen reden sie wieder über die Krise... Glauben Sie, dass uns das betreffen wird?";
                Dialogos[6] = "Was wäre, wenn es uns betreffen würde? Hey, kann ich etwas von dem haben, was du geraucht hast?";
                Dialogos[7] = "Natürlich wird es uns nicht betreffen, hier im Terminal 81 haben wir schon genug Probleme";
                Dialogos[8] = "Zuerst kam es zu den Verschwindenlassen, dann wurde der Bürgermeister seines Amtes enthoben, tiefer können wir nicht sinken";
                Dialogos[9] = "Hey, du hast mich daran erinnert, was mit dem Verschwinden passiert ist? Konntest du sonst noch etwas herausfinden?";
                Dialogos[10] = "Bisher das Gleiche... Das Ziel sind junge Mädchen mit schlechten wirtschaftlichen Bedingungen";
                Dialogos[11] = "Eines Tages verschwinden sie einfach, und das war’s, niemand weiß etwas … Ich glaube, das letzte Mädchen, das verschwunden ist, hat im Supermarkt gearbeitet";
                Dialogos[12] = "Aber sie können nicht einfach auf magische Weise verschwinden … was denkst du, ist das?";
                Dialogos[13] = "Nun, es ist offensichtlich, sie werden von einer kriminellen Organisation entführt … um Menschen zu handeln … oder ihre Organe zu verkaufen …";
                Dialogos[14] = "Aber Moment... Wenn sie ihre Organe verkaufen wollen, warum entführen sie dann nicht auch Männer?";

                Dialogos[15] = "......";
                Dialogos[16] = "Mama, ich bin am Terminal angekommen, wie ist alles dort?";
                Dialogos[17] = "Beruhige dich, uns geht es gut, mach dir keine Sorgen um uns ... ich mache mir Sorgen um dich";
                Dialogos[18] = "Machst du dir Sorgen um mich? Mach dir keine Sorgen, Mama, wir haben bereits darüber gesprochen, ich werde nur ein paar Monate hier sein";
                Dialogos[19] = "Das war ein Jobangebot, das ich mir nicht entgehen lassen konnte... Das Geld wird mir sehr nützlich sein";
                Dialogos[20] = "Außerdem müssen wir die alte Wohnung ausnutzen, oder?";
                Dialogos[21] = "Ja... Du hast recht, aber du hörst viel Schlechtes über diese Stadt und dieses Viertel";
                Dialogos[22] = "In diesem Land gibt es überall Kriminalität... Keine Sorge, ich bin kein Mädchen, ich werde vorsichtig sein, alles wird gut";
                Dialogos[23] = "Vergiss nicht, mich anzurufen …";

                saltarText.text = "Überspringen";
                break;

            case 6:
                Dialogos[0] = "С сентября мы больше ни о чем не говорили";
                Dialogos[1] = "беспорядок, вызванный лопнувшим пузырем на американском рынке жилья";
                Dialogos[2] = "набрал силу 15 сентября, после банкротства американского банка Lehman Brothers";
                Dialogos[3] = "новости обрушились на инвесторов холодным душем";
                Dialogos[4] = "и реакция фондовых рынков по всему миру была одинаковой: исторические сокращения и падения";

                Dialogos[5] = "Видели? По телевизору опять говорят о кризисе... Думаете, нас это коснется?";
                Dialogos[6] = "Что, если это затронет нас? Эй, можно мне немного того, что ты курил?";
                Dialogos[7] = "Конечно, нас это не коснется, здесь, в Терминале 81, у нас и так достаточно проблем";
                Dialogos[8] = "Сначала пропали, потом мэра сняли с поста, ниже опускаться нельзя";
                Dialogos[9] = "Эй, ты заставил меня вспомнить, что там с исчезновением? Вам удалось узнать что-нибудь еще?";
                Dialogos[10] = "Пока то же самое... Цель - молодые девушки с плохим экономическим положением";
                Dialogos[11] = "Однажды они просто исчезают, и все, никто ничего не знает... Я думаю, что последняя девушка, которая исчезла, работала в супермаркете";
                Dialogos[12] = "Но они не могут просто волшебным образом исчезнуть... как вы думаете, что это такое?";
                Dialogos[13] = "Ну, очевидно же, их похищает какая-то криминальная организация... Для торговли людьми... Или продажи их органов...";
                Dialogos[14] = "Но подождите... Если они продают свои органы, почему они не похищают и мужчин?";

                Dialogos[15] = "......";
                Dialogos[16] = "Мама, я приехал в Терминал, как там дела?";
                Dialogos[17] = "Успокойтесь, у нас все хорошо, не беспокойтесь о нас... Я беспокоюсь о вас";
                Dialogos[18] = "Беспокоишься за меня? Не волнуйся, мама, мы уже говорили об этом, я пробуду здесь всего несколько месяцев";
                Dialogos[19] = "Это было предложение о работе, от которого я не мог отказаться... Эти деньги мне очень пригодятся";
                Dialogos[20] = "Кроме того, мы должны воспользоваться этой старой квартирой, верно?";
                Dialogos[21] = "Да... Вы правы, но вы слышите много плохого об этом городе и его районе";
                Dialogos[22] = "В этой стране везде преступность... Не волнуйтесь, я не девушка, я буду осторожна, все будет хорошо";
                Dialogos[23] = "Не забудь позвонить мне...";

                saltarText.text = "Пропустить";
                break;

            case 7:
                Dialogos[0] = "自九月以来我们没有谈论过任何其他事情";
                Dialogos[1] = "美国房地产市场泡沫破裂带来的动荡";
                Dialogos[2] = "9月15日美国银行雷曼兄弟破产后实力增强";
                Dialogos[3] = "这个消息给投资者们带来了沉重的打击";
                Dialogos[4] = "世界各地股市的反应都是一样的;历史性的削减和下跌";

                Dialogos[5] = "你看到了吗？电视上他们又在谈论危机了......你认为这会影响我们吗？";
                Dialogos[6] = "如果它影响了我们怎么办？嘿，我可以吃点你抽的东西吗？";
                Dialogos[7] = "当然不会影响我们，在 81 号航站楼我们已经有足够多的问题了";
                Dialogos[8] = "首先发生了失踪事件，然后市长被免职，我们不能再陷下去了";
                Dialogos[9] = "嘿，你让我想起了失踪事件是怎么回事？你还发现了其他事情吗？";
                Dialogos[10] = "到目前为止都一样...目标是年轻女孩，经济条件不好";
                Dialogos[11] = "有一天他们就消失了，就这样，没有人知道任何事情......我认为最后一个失踪的女孩在超市工作";
                Dialogos[12] = "但它们不可能神奇地消失……你认为那是什么？";
                Dialogos[13] = "嗯，很明显，他们被一些犯罪组织绑架了...贩卖人口...或者出售他们的器官...";
                Dialogos[14] = "但是等等...如果他们要出售他们的器官，为什么他们不绑架男人呢？";

                Dialogos[15] = "......";
                Dialogos[16] = "妈妈，我到达航站楼了，那里怎么样？";
                Dialogos[17] = "冷静点，我们很好，别担心我们……我担心你";
                Dialogos[18] = "担心我？别担心妈妈，我们已经讨论过这个了，我只会在这里待几个月";
                Dialogos[19] = "这是一份我无法拒绝的工作机会...这笔钱会派上用场";
                Dialogos[20] = "而且，我们还得利用那间旧公寓，对吧？";
                Dialogos[21] = "是的...你是对的，但是你听到了很多关于那个城市和那个社区的坏话";
                Dialogos[22] = "在这个国家到处都有犯罪……别担心，我不是女孩，我会小心的，一切都会好起来的";
                Dialogos[23] = "别忘了给我打电话……";

                saltarText.text = "跳过";
                break;

            case 8:
                Dialogos[0] = "9 月以来、それ以外のことについては何も話していません。";
                Dialogos[1] = "アメリカの住宅市場のバブル崩壊から生じた混乱。";
                Dialogos[2] = "アメリカの銀行リーマン・ブラザーズが破産した後、9 月 15 日に勢いを増した。";
                Dialogos[3] = "そのニュースは投資家に冷たいシャワーのように降り注いだ";
                Dialogos[4] = "そして世界中の株式市場の反応は同じでした。歴史的な下落と下落。";

                Dialogos[5] = "見ましたか？テレビでは再び危機について話しています...それが私たちに影響を与えると思いますか?";
                Dialogos[6] = "もしそれが私たちに影響を与えたらどうしますか？ねえ、あなたが吸ったものを少しいただけますか？";
                Dialogos[7] = "もちろん、私たちには影響しません。ここターミナル 81 ではすでに十分な問題があります。";
                Dialogos[8] = "まず失踪事件が起こり、次に市長が罷免された。これ以上落ち込むことはできない";
                Dialogos[9] = "ねえ、あなたは私に思い出させてくれました、失踪について何が起こったのですか？他に何か見つけることができましたか？";
                Dialogos[10] = "ここまでは同じです...ターゲットは経済状況の悪い若い女の子です";
                Dialogos[11] = "ある日、彼らは突然姿を消し、それだけです。誰も何も知りません...最後に姿を消した女の子はスーパーマーケットで働いていたと思います。";
                Dialogos[12] = "しかし、魔法のように簡単に消えることはできません...それは何だと思いますか?";
                Dialogos[13] = "まあ、それは明らかです、彼らはある犯罪組織によって誘拐されています...人身売買のため...あるいは臓器を売るために...";
                Dialogos[14] = "しかし、待ってください...臓器を売るのであれば、なぜ男性も誘拐しないのでしょうか?";

                Dialogos[15] = "......";
                Dialogos[16] = "お母さん、ターミナルに到着しました。そこの様子はどうですか?";
                Dialogos[17] = "落ち着いて、私たちは大丈夫です、私たちのことは心配しないでください...私はあなたのことが心配です。";
                Dialogos[18] = "私のことが心配ですか? 心配しないでください、母さん、このことについてはすでに話しました。私がここにいるのは数か月だけです。";
                Dialogos[19] = "それは断ることのできない仕事のオファーでした...そのお金はとても役に立つでしょう。";
                Dialogos[20] = "また、その古いアパートを利用しなければなりませんね?";
                Dialogos[21] = "そうですね...あなたの言う通りですが、その街やその地域については悪い噂をよく聞きますね。";
                Dialogos[22] = "この国ではどこでも犯罪があります...心配しないでください、私は女の子ではありません、気をつけます、すべてうまくいきます。";
                Dialogos[23] = "私に電話することを忘れないでください...";

                saltarText.text = "スキップ";
                break;

            case 9:
                Dialogos[0] = "9월 이후로 우리는 다른 것에 대해 이야기하지 않았습니다.";
                Dialogos[1] = "미국 주택 시장의 거품이 터지면서 발생한 혼란";
                Dialogos[2] = "미국 은행 Lehman Brothers가 파산한 후인 9월 15일에 힘을 얻었습니다.";
                Dialogos[3] = "이 뉴스는 투자자들에게 냉수 소나기처럼 떨어졌습니다";
                Dialogos[4] = "그리고 전 세계 주식 시장의 반응은 동일했습니다. 역사적인 삭감 및 하락";

                Dialogos[5] = "봤어? 텔레비전에서 그들은 다시 위기에 대해 이야기하고 있어... 그것이 우리에게 영향을 미칠 것이라고 생각하니?";
                Dialogos[6] = "그것이 우리에게 영향을 미쳤다면 어떨까요? 이봐, 당신이 피운 것 좀 줄 수 있을까요?";
                Dialogos[7] = "물론 우리에게 영향을 미치지는 않을 것입니다. 여기 터미널 81에는 이미 충분한 문제가 있습니다.";
                Dialogos[8] = "먼저 실종이 발생하고 시장이 해임되었습니다. 우리는 더 이상 침몰할 수 없습니다.";
                Dialogos[9] = "이봐, 실종에 대해 무슨 일이 있었는지 기억나게 해줬어? 다른 걸 알아낼 수 있었니?";
                Dialogos[10] = "아직까지는 똑같습니다... 목표는 경제적 여건이 좋지 않은 어린 소녀들입니다";
                Dialogos[11] = "언젠가 그들은 그냥 사라지고, 그게 다야, 아무도 아무것도 몰라... 마지막으로 사라진 소녀는 슈퍼마켓에서 일했던 것 같아.";
                Dialogos[12] = "하지만 마법처럼 사라질 수는 없습니다... 그게 뭐라고 생각하세요?";
                Dialogos[13] = "글쎄, 그들이 어떤 범죄 조직에 의해 납치되었다는 것은 명백합니다... 사람들을 인신매매하기 위해... 아니면 그들의 장기를 팔기 위해...";
                Dialogos[14] = "하지만 잠깐만요... 장기를 팔려면 왜 남자도 납치하지 않나요?";

                Dialogos[15] = "......";
                Dialogos[16] = "엄마, 나 터미널에 도착했는데 거기 어때요?";
                Dialogos[17] = "진정해, 우리는 괜찮아. 우리에 대해 걱정하지 마... 난 네가 걱정돼";
                Dialogos[18] = "내가 걱정되세요? 걱정하지 마세요 엄마, 우리는 이미 이것에 대해 이야기했습니다. 저는 여기 몇 달 동안만 있을 것입니다.";
                Dialogos[19] = "그건 내가 포기할 수 없는 직업 제안이었습니다... 그 돈은 매우 유용할 것입니다.";
                Dialogos[20] = "또한, 그 오래된 아파트를 이용해야 하겠죠?";
                Dialogos[21] = "예... 맞습니다. 하지만 그 도시와 그 동네에 대해 좋지 않은 소문을 많이 듣습니다.";
                Dialogos[22] = "이 나라에는 어디에나 범죄가 있습니다... 걱정하지 마세요. 저는 소녀가 아닙니다. 조심할 것입니다. 모든 것이 잘 될 것입니다.";
                Dialogos[23] = "저에게 전화하는 것을 잊지 마세요...";

                saltarText.text = "건너뛰기";
                break;
        }
    }
}
