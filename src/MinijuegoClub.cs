/*
 * Runs a club rhythm minigame. ComenzarMinijuego moves the player to a dance spot, switches
 * cameras, scenery and music, and starts one of three song coroutines. Each coroutine advances its
 * own clock every frame, spawns arrow prefabs at an interval that changes with time windows, and
 * when its song ends restores the scene and player and, in competitive runs, compares score with
 * reqScore to give rewards through one dancer script. LateUpdate grades direction input against
 * the oldest arrow in arrowsList by its x position, adds points and drives the character animator.
 * Quitar, enabled two seconds into a run, stops every coroutine and runs the same restoration
 * without any result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class MinijuegoClub : MonoBehaviour
{
    public int highScore;
    /// <summary>
    /// Selects which dancer SetBailarines shows (0 to 2 show one, 3 hides all); a competitive win
    /// adds one.
    /// </summary>
    public int nivel;
    /// <summary>
    /// Gate for quitting with the pause input: false for the first two seconds of a run, and
    /// cleared again when the song's end sequence starts or a quit fires.
    /// </summary>
    public bool puedeQuitar;
    /// <summary>
    /// Points earned in the current run by LateUpdate; compared with reqScore at the end and set
    /// back to 0 on every exit path.
    /// </summary>
    public int score;
    /// <summary>
    /// Target a competitive run must strictly exceed; set back to 0 whenever a run ends or is quit.
    /// </summary>
    public int reqScore;
    public bool partidaCompetitiva;
    public LogrosController logros;
    /// <summary>
    /// Counts arrows spawned in the current run; only ComenzarMinijuego resets it.
    /// </summary>
    public int flechasSpawneadas = 0;
    /// <summary>
    /// Seconds elapsed in the run, advanced by the song coroutine with Time.deltaTime; it selects
    /// the spawn window and decides when the loop ends.
    /// </summary>
    public float tiempoMusica;
    public int musicaProgress;


    [HideInInspector] public GameObject BailarinesParent, Bailarin0, Bailarin1, Bailarin2;
    /// <summary>
    /// Each script serves one song: Musica1Coroutine uses baila0Script, Musica2Coroutine
    /// baila1Script and Musica3Coroutine baila2Script for the end-of-run text and dialog.
    /// </summary>
    public Bailarin0Script baila0Script; public Bailarin1Script baila1Script; public Bailarin2Script baila2Script;

    /// <summary>
    /// Pose the player is put back into at the end of every run; this class only reads it, so it
    /// must be set before a run ends.
    /// </summary>
    [HideInInspector] public Vector3 originalPlayerPos;
    [HideInInspector] public Quaternion originalPlayerRot;
    [HideInInspector] public Transform playerDancePos;
    [HideInInspector] public GameObject DanceCamera, Bailarines, Animadores;
    private Animator DanceCameraAnim;

    [HideInInspector] public InputManager input;
    [HideInInspector] public MasterPlayer master;
    [HideInInspector] public PausaScript pausa;





    [HideInInspector] public GameObject RhythmParent;
    [HideInInspector] public BlackscreenScript black;
    [HideInInspector] public MusicaClubScript musicaclub;
    [HideInInspector] public CreditosMusicaScript creds;
    [HideInInspector] public UIDineroScript dinero;
    [HideInInspector] public UIEnergyScript energy;
    private Animator RhythmAnim;
    private Animator LoreAnim;

    [HideInInspector] public GameObject ArrowsPrefab;
    [HideInInspector] public Transform startArrow, endArrow;
    /// <summary>
    /// While true, LateUpdate grades input and refreshes the score UI; set by ComenzarMinijuego and
    /// cleared when the song ends or Quitar runs.
    /// </summary>
    public bool comenzoJuego;
    /// <summary>
    /// Handed to every new arrow and halved into mitadTiempo, which shifts all spawn windows
    /// earlier; all three songs use 0.25.
    /// </summary>
    [HideInInspector] public float velocidadFlechas;
    AudioSource musicaPlayer;
    /// <summary>
    /// Indexed 0 to 2 for songs 1 to 3; each clip's length minus a per-song margin decides when its
    /// coroutine stops looping.
    /// </summary>
    public AudioClip[] musicas;


    /// <summary>
    /// Arrow being graded; null after it is resolved until a frame with no direction input picks
    /// the next one.
    /// </summary>
    [HideInInspector] public GameObject currentArrow;
    [HideInInspector] public PuntuacionScript puntuacion;
    [HideInInspector] public PuntosPopupScript popup;
    [HideInInspector] public ParticleSystem confettiParticle;





    /// <summary>
    /// RhythmParent, DanceCamera and master must be assigned before Start, since their components
    /// are cached here and used by every run.
    /// </summary>
    private void Start()
    {


        RhythmAnim = RhythmParent.GetComponent<Animator>();
        DanceCameraAnim = DanceCamera.GetComponent<Animator>();
        musicaPlayer = this.gameObject.GetComponent<AudioSource>();
        LoreAnim = master.loreAnim.TalvatorAnim;
        SetBailarines();
    }

    /// <summary>
    /// Always activates the parent; for nivel 0 to 2 exactly one dancer is shown, for 3 none, and
    /// any other value leaves the three as they were.
    /// </summary>
    public void SetBailarines()
    {
        BailarinesParent.SetActive(true);
        switch (nivel)
        {
            case 0: Bailarin0.SetActive(true); Bailarin1.SetActive(false); Bailarin2.SetActive(false); break;
            case 1: Bailarin0.SetActive(false); Bailarin1.SetActive(true); Bailarin2.SetActive(false); break;
            case 2: Bailarin0.SetActive(false); Bailarin1.SetActive(false); Bailarin2.SetActive(true); break;
            case 3: Bailarin0.SetActive(false); Bailarin1.SetActive(false); Bailarin2.SetActive(false); break;
        }
    }




    /// <summary>
    /// Sets up a run in this order: run flags, quitting delay, transition, scenery swap, player
    /// teleport, club music pause, dance camera and rhythm UI, then the chosen song. reqScore only
    /// matters when competitivo is true.
    /// </summary>
    public void ComenzarMinijuego(int cualMusica, int puntuacionNecesaria, bool competitivo)
    {
        // Read again here, not only in Start, so the run drives the animator master currently
        // exposes.
        LoreAnim = master.loreAnim.TalvatorAnim;
        partidaCompetitiva = competitivo;
        master.Interactuando = true;
        tiempoMusica = 0;
        musicaProgress = 0;
        flechasSpawneadas = 0;
        BailarinesParent.SetActive(false);
        reqScore = puntuacionNecesaria;
        pausa.puedePausar = false;
        // Invoked by name, so renaming HabilitarQuitar breaks this call without a compile error;
        // until it fires the pause input cannot quit.
        Invoke("HabilitarQuitar", 2f);

        black.BlackState = 2;
        black.Correr();
        confettiParticle.Play();
        Bailarines.SetActive(false);
        Animadores.SetActive(true);
        master.DesactivarCamaraMovimiento();
        master.DeshabilitarCamara(false);
        master.Teleport(playerDancePos);
        //APAGAR MUSICA
        musicaclub.PausarMusica();
        DanceCamera.SetActive(true);
        DanceCameraAnim.Play("DanceCamStart");
        LoreAnim.Play("DanceIdle");
        RhythmParent.SetActive(true);
        // From the next LateUpdate on, presses are graded and the score UI is refreshed.
        comenzoJuego = true;
        puntuacion.ActivarPuntuacion();
        popup.ActivarPopup();
        // Values other than 1 to 3 start no song and no coroutine; the scene stays in dance mode
        // until Quitar runs.
        switch (cualMusica)
        {
            case 1:
                velocidadFlechas = 0.25f;
                // The coroutine runs at once up to its first yield, reading clip lengths from
                // musicas rather than the player, so it does not depend on the clip being assigned
                // below.
                StartCoroutine(Musica1Coroutine());
                musicaPlayer.clip = musicas[0];
                musicaPlayer.volume = 0.125f;
                // Must follow the volume line: the coroutine takes that volume as its target and
                // zeroes it before Play, so the song fades in from silence.
                StartCoroutine(desatenuarSonido());
                musicaPlayer.Play(); break;
            case 2:
                velocidadFlechas = 0.25f;
                StartCoroutine(Musica2Coroutine());
                musicaPlayer.clip = musicas[1];
                musicaPlayer.volume = 0.125f;
                StartCoroutine(desatenuarSonido());
                musicaPlayer.Play();
                break;
            case 3:
                velocidadFlechas = 0.25f;
                StartCoroutine(Musica3Coroutine());
                musicaPlayer.clip = musicas[2];
                musicaPlayer.volume = 0.1f;
                StartCoroutine(desatenuarSonido());
                musicaPlayer.Play();
                break;

        }
    }


    /// <summary>
    /// Drives song 1 frame by frame: advances tiempoMusica, shows credits once, spawns arrows at
    /// the interval of the current window, then runs the end sequence and, in competitive runs, the
    /// result.
    /// </summary>
    IEnumerator Musica1Coroutine()
    {
        
        // With velocidadFlechas 0.25, mitadTiempo is 0.125, so every window boundary moves 0.125 s
        // earlier; spawning starts at 6.875 s instead of 7.
        float mitadTiempo = velocidadFlechas / 2;
        //animar camara cuando caen notas
        InvokeRepeating("AnimarCamara", (7f - mitadTiempo), 5f);
        bool spawnearFlechas = false;
        bool avisarNombreMusica = false;

        float tiempoSpawneo = 0;
        float maxSpawnTiempo = 0;

        // The loop stops 10 s before the clip's end; a 200 s clip would end the run at
        // tiempoMusica 190.
        while (tiempoMusica < musicas[0].length - 10)
        {
            tiempoMusica += Time.deltaTime * 1;
            // The flag keeps the credits to a single call, on the first frame past 3 s.
            if (tiempoMusica > 3f && avisarNombreMusica == false)
            {
                creds.NuevosCreditos("Jay Someday - One Love");
                avisarNombreMusica = true;
            }

            // tiempoSpawneo accumulates until it reaches maxSpawnTiempo, then one arrow spawns and
            // the timer restarts; with 0.6 that is one arrow about every 0.6 s plus a frame. This
            // runs before the window check, so a new interval applies from the next frame, and the
            // first arrow appears one full interval after spawning is switched on.
            if (spawnearFlechas){
                if (tiempoSpawneo < maxSpawnTiempo) {
                    tiempoSpawneo += Time.deltaTime * 1;
                }  else {
                    SpawnearArrow(0);
                    flechasSpawneadas += 1;
                    tiempoSpawneo = 0;
                }
            }

            // Windows are tested in order with inclusive bounds, so a time exactly on a boundary
            // takes the earlier window. Only the first and last branches change spawnearFlechas;
            // the others only change the interval.
            if (tiempoMusica >= (0f) && tiempoMusica <= (7f - mitadTiempo))
            {
                maxSpawnTiempo = 0;
                spawnearFlechas = false;
            }
            else if (tiempoMusica >= (7f - mitadTiempo) && tiempoMusica <= (17f - mitadTiempo))
            {
                maxSpawnTiempo = 1f;
                spawnearFlechas = true;
            }
            else if (tiempoMusica >= (17f - mitadTiempo) && tiempoMusica <= (34f - mitadTiempo))
            {
                maxSpawnTiempo = 0.8f;
            }
            else if (tiempoMusica >= (34f - mitadTiempo) && tiempoMusica <= (68f - mitadTiempo))
            {
                maxSpawnTiempo = 0.6f;
            }
            else if (tiempoMusica >= (68f - mitadTiempo) && tiempoMusica <= (77f - mitadTiempo))
            {
                maxSpawnTiempo = 1f;
            }
            else if (tiempoMusica >= (77f - mitadTiempo) && tiempoMusica <= (85f - mitadTiempo))
            {
                maxSpawnTiempo = 0.8f;
            }
            else if (tiempoMusica >= (85f - mitadTiempo) && tiempoMusica <= (101f - mitadTiempo))
            {
                maxSpawnTiempo = 0.7f;
            }
            else if (tiempoMusica >= (101f - mitadTiempo) && tiempoMusica <= (134f - mitadTiempo))
            {
                maxSpawnTiempo = 0.6f;
            }
            else if (tiempoMusica >= (134f - mitadTiempo) && tiempoMusica <= (151f - mitadTiempo))
            {
                maxSpawnTiempo = 1.2f;
            }    
            else if (tiempoMusica >= (151f - mitadTiempo) && tiempoMusica <= 183f - mitadTiempo)
            {
                maxSpawnTiempo = 0.6f;
            }
            else if (tiempoMusica >= 183f - mitadTiempo)
            {
                // From 182.875 s no more arrows spawn, if the loop is still running by then.
                maxSpawnTiempo = 0;
                spawnearFlechas = false;
            }

            yield return null;
        }

        // End sequence: stops camera cuts, resets the animator parameters and blocks quitting and
        // grading before the transition starts.
        CancelInvoke("AnimarCamara");
        LoreAnim.SetBool("Caida", false);
        LoreAnim.SetInteger("Dance", 0);
        puedeQuitar = false;
        comenzoJuego = false;
        black.BlackState = 1;
        black.Correr();
        // The 1 s wait lets the BlackState 1 transition run before the scenery and player are
        // restored below.
        yield return new WaitForSeconds(1f);
        tiempoMusica = 0;
        musicaProgress = 0;
        BailarinesParent.SetActive(true);
        confettiParticle.Stop();
        RhythmParent.SetActive(false);
        // Destroys every arrow still on the track; the Clear is needed so LateUpdate and the next
        // run never index destroyed objects.
        if (arrowsList.Count != 0) {
            foreach (GameObject arrow in arrowsList) {
                Destroy(arrow);
            }
        }
        arrowsList.Clear();
        yield return new WaitForSeconds(0.5f);

        pausa.puedePausar = true;
        Bailarines.SetActive(true);
        Animadores.SetActive(false);
        // Moves master's own transform to the saved pose, then hands that same transform to
        // Teleport.
        Transform masterTransform = master.gameObject.transform;
        masterTransform.SetPositionAndRotation(originalPlayerPos, originalPlayerRot);
        master.Teleport(masterTransform);
        //VOLVER A ENCENDER MUSICA
        musicaclub.ReanudarMusica();

        DanceCamera.SetActive(false);
        master.HabilitarCamara(false);
        LoreAnim.Play("Idle");

        puntuacion.DesactivarPuntuacion();
        popup.DesactivarPopup();
        musicaPlayer.Stop();
        
        black.BlackState = 2;
        black.Correr();

        // Both outcomes cost 0.2 energy; only a win raises nivel and pays 50. The comparison is
        // strict: with reqScore 3000, a score of 3000 is a loss.
        if (partidaCompetitiva)
        {
            baila0Script.GenerateText();
            

            if (score > reqScore)
            {
                nivel += 1;
                energy.NuevaEnergia(-0.2f,false);
                dinero.NuevoDinero(50);
                baila0Script.dialogScript.NewDialog(baila0Script.dialogo1, baila0Script.HEXColor);
            }
            else
            {
                energy.NuevaEnergia(-0.2f, false);
                baila0Script.dialogScript.NewDialog(baila0Script.dialogo2, baila0Script.HEXColor);
            }
        }
        // Cleared after the result, since the comparison above needs both values.
        score = 0;
        reqScore = 0;
        yield return new WaitForSeconds(1f);
        // Camera movement and Interactuando come back one second after the BlackState 2 transition
        // starts.
        master.ActivarCamaraMovimiento();
        master.Interactuando = false;
    }





    /// <summary>
    /// Same structure as Musica1Coroutine with song 2's windows: spawning starts at 2.875 s, the
    /// loop ends 14 s before the clip's end, and a competitive win pays 75 through baila1Script.
    /// </summary>
    IEnumerator Musica2Coroutine()
    {
        float mitadTiempo = velocidadFlechas / 2;
        InvokeRepeating("AnimarCamara", (3f - mitadTiempo), 5f);
        bool spawnearFlechas = false;
        bool avisarNombreMusica = false;

        float tiempoSpawneo = 0;
        float maxSpawnTiempo = 0;

        while (tiempoMusica < musicas[1].length - 14)
        {
            tiempoMusica += Time.deltaTime * 1;
            if (tiempoMusica > 3f && avisarNombreMusica == false)
            {
                creds.NuevosCreditos("Lou & J2x - Gentleman");
                avisarNombreMusica = true;
            }

            if (spawnearFlechas)
            {
                if (tiempoSpawneo < maxSpawnTiempo)
                {
                    tiempoSpawneo += Time.deltaTime * 1;
                }
                else
                {
                    SpawnearArrow(0);
                    flechasSpawneadas += 1;
                    tiempoSpawneo = 0;
                }
            }

            if (tiempoMusica >= (0f) && tiempoMusica <= (3f - mitadTiempo))
            {
                maxSpawnTiempo = 0;
                spawnearFlechas = false;
            }
            else if (tiempoMusica >= (3f - mitadTiempo) && tiempoMusica <= (22f - mitadTiempo))
            {
                maxSpawnTiempo = 0.8f;
                spawnearFlechas = true;
            }
            else if (tiempoMusica >= (22f - mitadTiempo) && tiempoMusica <= (40f - mitadTiempo))
            {
                maxSpawnTiempo = 0.7f;
            }
            else if (tiempoMusica >= (40f - mitadTiempo) && tiempoMusica <= (46f - mitadTiempo))
            {
                maxSpawnTiempo = 0.8f;
            }
            else if (tiempoMusica >= (46f - mitadTiempo) && tiempoMusica <= (50f - mitadTiempo))
            {
                maxSpawnTiempo = 0.55f;
            }
            else if (tiempoMusica >= (50f - mitadTiempo) && tiempoMusica <= (55f - mitadTiempo))
            {
                maxSpawnTiempo = 0.8f;
            }
            else if (tiempoMusica >= (55f - mitadTiempo) && tiempoMusica <= (95f - mitadTiempo))
            {
                maxSpawnTiempo = 0.55f;
            }
            else if (tiempoMusica >= (95f - mitadTiempo) && tiempoMusica <= (100f - mitadTiempo))
            {
                maxSpawnTiempo = 0.8f;
            }
            else if (tiempoMusica >= (100f - mitadTiempo) && tiempoMusica <= (105f - mitadTiempo))
            {
                maxSpawnTiempo = 0.55f;
            }
            else if (tiempoMusica >= (105f - mitadTiempo) && tiempoMusica <= (109f - mitadTiempo))
            {
                maxSpawnTiempo = 0.8f;
            }
            else if (tiempoMusica >= (109f - mitadTiempo) && tiempoMusica <= (113f - mitadTiempo))
            {
                maxSpawnTiempo = 0.55f;
            }
            else if (tiempoMusica >= (113f - mitadTiempo) && tiempoMusica <= (131f - mitadTiempo))
            {
                maxSpawnTiempo = 0.65f;
            }
            else if (tiempoMusica >= (131f - mitadTiempo) && tiempoMusica <= (167f - mitadTiempo))
            {
                maxSpawnTiempo = 0.55f;
            }
            else if (tiempoMusica >= (167f - mitadTiempo))
            {
                // From 166.875 s no more arrows spawn.
                maxSpawnTiempo = 0;
                spawnearFlechas = false;
            }

            yield return null;
        }

        CancelInvoke("AnimarCamara");
        LoreAnim.SetBool("Caida", false);
        LoreAnim.SetInteger("Dance", 0);
        puedeQuitar = false;
        comenzoJuego = false;
        black.BlackState = 1;
        black.Correr();
        yield return new WaitForSeconds(1f);
        tiempoMusica = 0;
        musicaProgress = 0;
        BailarinesParent.SetActive(true);
        confettiParticle.Stop();
        RhythmParent.SetActive(false);
        if (arrowsList.Count != 0)
        {
            foreach (GameObject arrow in arrowsList)
            {
                Destroy(arrow);
            }
        }
        arrowsList.Clear();
        yield return new WaitForSeconds(0.5f);

        pausa.puedePausar = true;
        Bailarines.SetActive(true);
        Animadores.SetActive(false);
        Transform masterTransform = master.gameObject.transform;
        masterTransform.SetPositionAndRotation(originalPlayerPos, originalPlayerRot);
        master.Teleport(masterTransform);
        //VOLVER A ENCENDER MUSICA
        musicaclub.ReanudarMusica();

        DanceCamera.SetActive(false);
        master.HabilitarCamara(false);
        LoreAnim.Play("Idle");

        puntuacion.DesactivarPuntuacion();
        popup.DesactivarPopup();
        musicaPlayer.Stop();
        
        black.BlackState = 2;
        black.Correr();

        if (partidaCompetitiva)
        {
            baila1Script.GenerateText();

            if (score > reqScore)
            {
                nivel += 1;
                energy.NuevaEnergia(-0.2f, false);
                // This song's win pays 75, against 50 for the other two.
                dinero.NuevoDinero(75);
                baila1Script.dialogScript.NewDialog(baila1Script.dialogo1, baila1Script.HEXColor);
            }
            else
            {
                energy.NuevaEnergia(-0.2f, false);
                baila1Script.dialogScript.NewDialog(baila1Script.dialogo2, baila1Script.HEXColor);
            }
        }
        score = 0;
        reqScore = 0;
        yield return new WaitForSeconds(1f);
        master.ActivarCamaraMovimiento();
        master.Interactuando = false;
    }


    /// <summary>
    /// Same structure for song 3: spawning starts at 4.875 s, the loop ends 2 s before the clip's
    /// end, and a competitive win goes through baila2Script and also calls NuevoLogro(10).
    /// </summary>
    IEnumerator Musica3Coroutine()
    {
        float mitadTiempo = velocidadFlechas / 2;
        InvokeRepeating("AnimarCamara", (5f - mitadTiempo), 5f);
        bool spawnearFlechas = false;
        bool avisarNombreMusica = false;

        float tiempoSpawneo = 0;
        float maxSpawnTiempo = 0;

        while (tiempoMusica < musicas[2].length - 2)
        {
            tiempoMusica += Time.deltaTime * 1;
            if (tiempoMusica > 3f && avisarNombreMusica == false)
            {
                creds.NuevosCreditos("Teen Asty - Dancing In The Rain");
                avisarNombreMusica = true;
            }

            if (spawnearFlechas)
            {
                if (tiempoSpawneo < maxSpawnTiempo)
                {
                    tiempoSpawneo += Time.deltaTime * 1;
                }
                else
                {
                    SpawnearArrow(0);
                    flechasSpawneadas += 1;
                    tiempoSpawneo = 0;
                }
            }


            if (tiempoMusica >= (0f) && tiempoMusica <= (5f - mitadTiempo))
            {
                maxSpawnTiempo = 0;
                spawnearFlechas = false;
            }
            else if (tiempoMusica >= (5f - mitadTiempo) && tiempoMusica <= (12f - mitadTiempo))
            {
                maxSpawnTiempo = 0.8f;
                spawnearFlechas = true;
            }
            else if (tiempoMusica >= (12f - mitadTiempo) && tiempoMusica <= (34f - mitadTiempo))
            {
                maxSpawnTiempo = 0.6f;
            }
            else if (tiempoMusica >= (34f - mitadTiempo) && tiempoMusica <= (42f - mitadTiempo))
            {
                maxSpawnTiempo = 0.5f;
            }
            else if (tiempoMusica >= (42f - mitadTiempo) && tiempoMusica <= (49f - mitadTiempo))
            {
                maxSpawnTiempo = 0.4f;
            }
            else if (tiempoMusica >= (49f - mitadTiempo) && tiempoMusica <= (65f - mitadTiempo))
            {
                maxSpawnTiempo = 0.5f;
            }
            else if (tiempoMusica >= (65f - mitadTiempo) && tiempoMusica <= (80f - mitadTiempo))
            {
                maxSpawnTiempo = 0.8f;
            }
            else if (tiempoMusica >= (80f - mitadTiempo) && tiempoMusica <= (86f - mitadTiempo))
            {
                maxSpawnTiempo = 0.7f;
            }
            else if (tiempoMusica >= (86f - mitadTiempo) && tiempoMusica <= (94f - mitadTiempo))
            {
                maxSpawnTiempo = 0.5f;
            }
            else if (tiempoMusica >= (94f - mitadTiempo) && tiempoMusica <= (102f - mitadTiempo))
            {
                maxSpawnTiempo = 0.4f;
            }
            else if (tiempoMusica >= (102f - mitadTiempo) && tiempoMusica <= (117f - mitadTiempo))
            {
                maxSpawnTiempo = 0.5f;
            }
            else if (tiempoMusica >= (117f - mitadTiempo) && tiempoMusica <= (132f - mitadTiempo))
            {
                maxSpawnTiempo = 0.8f;
            }
            else if (tiempoMusica >= (132f - mitadTiempo) && tiempoMusica <= (140f - mitadTiempo))
            {
                maxSpawnTiempo = 0.5f;
            }
            else if (tiempoMusica >= (140f - mitadTiempo) && tiempoMusica <= (147f - mitadTiempo))
            {
                maxSpawnTiempo = 0.4f;
            }
            else if (tiempoMusica >= (147f - mitadTiempo) && tiempoMusica <= 177 - mitadTiempo)
            {
                // The int bounds 177 and 190 are promoted to float, so these comparisons behave
                // like the others.
                maxSpawnTiempo = 0.5f;
            }
            else if (tiempoMusica >= (177f - mitadTiempo) && tiempoMusica <= 190 - mitadTiempo)
            {
                maxSpawnTiempo = 1f;
            }
            else if (tiempoMusica >= (190f - mitadTiempo))
            {
                // From 189.875 s no more arrows spawn.
                maxSpawnTiempo = 0;
                spawnearFlechas = false;
            }

            yield return null;
        }

        CancelInvoke("AnimarCamara");
        LoreAnim.SetBool("Caida", false);
        LoreAnim.SetInteger("Dance", 0);
        puedeQuitar = false;
        comenzoJuego = false;
        black.BlackState = 1;
        black.Correr();
        yield return new WaitForSeconds(1f);
        tiempoMusica = 0;
        musicaProgress = 0;
        BailarinesParent.SetActive(true);
        confettiParticle.Stop();
        RhythmParent.SetActive(false);
        if (arrowsList.Count != 0)
        {
            foreach (GameObject arrow in arrowsList)
            {
                Destroy(arrow);
            }
        }
        arrowsList.Clear();
        yield return new WaitForSeconds(0.5f);

        pausa.puedePausar = true;
        Bailarines.SetActive(true);
        Animadores.SetActive(false);
        Transform masterTransform = master.gameObject.transform;
        masterTransform.SetPositionAndRotation(originalPlayerPos, originalPlayerRot);
        master.Teleport(masterTransform);
        //VOLVER A ENCENDER MUSICA
        musicaclub.ReanudarMusica();

        DanceCamera.SetActive(false);
        master.HabilitarCamara(false);
        LoreAnim.Play("Idle");

        puntuacion.DesactivarPuntuacion();
        popup.DesactivarPopup();
        musicaPlayer.Stop();
        
        black.BlackState = 2;
        black.Correr();

        if (partidaCompetitiva)
        {
            baila2Script.GenerateText();

            if (score > reqScore)
            {
                nivel += 1;
                energy.NuevaEnergia(-0.2f, false);
                dinero.NuevoDinero(50);
                // Of the three songs, only this win calls NuevoLogro.
                logros.NuevoLogro(10);
                baila2Script.dialogScript.NewDialog(baila2Script.dialogo1, baila2Script.HEXColor);
            }
            else
            {
                energy.NuevaEnergia(-0.2f, false);
                baila2Script.dialogScript.NewDialog(baila2Script.dialogo2, baila2Script.HEXColor);
            }
        }
        score = 0;
        reqScore = 0;
        yield return new WaitForSeconds(1f);
        master.ActivarCamaraMovimiento();
        master.Interactuando = false;
    }
    






    /// <summary>
    /// Creates one arrow on the rhythm track, gives it speed, input and end point, then starts it
    /// moving.
    /// </summary>
    public void SpawnearArrow(int dir)
    {
        // Passing false keeps the prefab's local values, so the localPosition set next is in
        // RhythmParent's space, matching startArrow.
        GameObject newArrow = Instantiate(ArrowsPrefab, RhythmParent.transform, false) as GameObject;
        newArrow.transform.localPosition = startArrow.localPosition;
        ClubArrowScript arrowScript = newArrow.GetComponent<ClubArrowScript>();
        arrowScript.velocidad = velocidadFlechas;
        arrowScript.input = input;
        // Added before initialization, so the arrow is tracked for grading and cleanup; list order
        // is spawn order.
        arrowsList.Add(newArrow);
        
        arrowScript.endPos = endArrow.localPosition;

        
        // Every call in this class passes 0.
        arrowScript.InicializarArrow(dir);
        arrowScript.mover = true;

       
        
    }


    /// <summary>
    /// Live arrows, oldest first; LateUpdate grades index 0 and removes resolved arrows, and each
    /// end sequence destroys and clears the rest.
    /// </summary>
    List<GameObject> arrowsList = new List<GameObject>();



    /// <summary>
    /// LateUpdate grades one arrow per frame at most, then refreshes the score UI and checks for a
    /// quit.
    /// </summary>
    void LateUpdate()
    {
        if (comenzoJuego)
        {
           
            
            if (arrowsList.Count != 0)
            {
                // The target is chosen only on frames without direction input, so on a press frame
                // the arrow picked on the frame before is graded.
                if (!input.frontOnce && !input.backOnce && !input.rightOnce && !input.leftOnce)
                {
                    currentArrow = arrowsList[0];
                }
                if (currentArrow != null)
                {
                    ClubArrowScript arrowScript = currentArrow.GetComponent<ClubArrowScript>();
                    RectTransform arrowPos = currentArrow.GetComponent<RectTransform>();
                    if (input.frontOnce || input.backOnce || input.rightOnce || input.leftOnce)
                    {
                        // Presses count only while the arrow's x is between -300 and 50; presses
                        // outside that range leave it in play.
                        if (arrowPos.localPosition.x > -300f && arrowPos.localPosition.x < 50f)
                        {
                            // When the arrow's presionado flag is false, the press is a miss
                            // wherever the arrow is.
                            if (arrowScript.presionado)
                            {
                                // Grading by distance from x 0: within 20 gives 100 (rank 3),
                                // within 30 gives 50, within 50 gives 25, anything else is a miss.
                                // For example, x -25 gives 50, x -45 gives 25 and x -120 is a
                                // miss.
                                if (arrowPos.localPosition.x > -20f && arrowPos.localPosition.x < 20f)
                                {
                                    arrowsList.Remove(currentArrow);
                                    RhythmAnim.Play("CirclePerfecto");
                                    arrowScript.TerminarArrow(3);
                                    score += 100;
                                    popup.NuevosPuntos(100, 3, true);
                                    currentArrow = null;
                                    // Each hit clears Caida and picks a new random dance.
                                    TalvatorBaile();
                                }
                                else if (arrowPos.localPosition.x > -30f && arrowPos.localPosition.x < 30f)
                                {
                                    arrowsList.Remove(currentArrow);
                                    RhythmAnim.Play("CircleBien");
                                    arrowScript.TerminarArrow(2);
                                    score += 50;
                                    popup.NuevosPuntos(50, 2, true);
                                    currentArrow = null;
                                    TalvatorBaile();
                                }
                                else if (arrowPos.localPosition.x > -50f && arrowPos.localPosition.x < 50f)
                                {
                                    arrowsList.Remove(currentArrow);
                                    RhythmAnim.Play("CircleRegular");
                                    arrowScript.TerminarArrow(1);
                                    score += 25;
                                    popup.NuevosPuntos(25, 1, true);
                                    currentArrow = null;
                                    TalvatorBaile();
                                }
                                else
                                {
                                    // A press too far from the centre scores 0 and plays the fall.
                                    arrowsList.Remove(currentArrow);
                                    RhythmAnim.Play("CircleFallaste");
                                    arrowScript.TerminarArrow(0);
                                    popup.NuevosPuntos(0, 0, true);
                                    currentArrow = null;
                                    TalvatorCaida();
                                }
                            } else
                            {
                                arrowsList.Remove(currentArrow);
                                arrowScript.TerminarArrow(0);
                                RhythmAnim.Play("CircleFallaste");
                                popup.NuevosPuntos(0, 0, true);
                                currentArrow = null;
                                TalvatorCaida();
                            }
                        }
                    } 
                    // Runs every frame, with or without a press: an arrow whose x has passed 50 is
                    // a miss.
                    if (arrowPos.localPosition.x > 50f)
                    {
                        arrowsList.Remove(currentArrow);
                        RhythmAnim.Play("CircleFallaste");
                        arrowScript.TerminarArrow(0);
                        popup.NuevosPuntos(0, 0, true);
                        currentArrow = null;
                        TalvatorCaida();
                    }
                }
            }
  
            // Only competitive runs show the target; the third argument switches that display.
            if (partidaCompetitiva)
            {puntuacion.UpdateOutput(true, false, true, score, 0, reqScore); }
            else
            { puntuacion.UpdateOutput(true, false, false, score, 0, 0); }
            popup.UpdateOutput();
            // Clearing puedeQuitar makes one pause press start only one quit.
            if (puedeQuitar && input.pause)
            {
                Quitar();
                puedeQuitar = false;
            }
        }
    }



    private void AnimarCamara()
    {
        // Range with ints excludes the upper bound, giving 0 to 8; 4 plays "DanceCam4".
        int Randomizer = UnityEngine.Random.Range(0, 9);
        string DanceCam = "DanceCam" + Randomizer.ToString();

        DanceCameraAnim.Play(DanceCam);

    }



    private void TalvatorBaile()
    {
        
        LoreAnim.SetBool("Caida", false);
        // Gives 1 to 5, so the value 0 that the end sequences set is never a hit dance.
        int Randomizer = UnityEngine.Random.Range(1,6);
        LoreAnim.SetInteger("Dance", Randomizer);
    }



    private void TalvatorCaida()
    {
        
        // Only Caida is set; Dance keeps its last value until the next hit.
        LoreAnim.SetBool("Caida", true);
    }



    /// <summary>
    /// Fades the song in from 0 to the volume it finds on start.
    /// </summary>
    IEnumerator desatenuarSonido()
       {
        float vol = musicaPlayer.volume;
        musicaPlayer.volume = 0;
        while (musicaPlayer.volume < vol)
        {
            // Each frame adds deltaTime * 0.25 / vol: for vol 0.125 that is 2 per second, reaching
            // 0.125 in about 0.0625 s. The last step can overshoot by up to one frame's amount.
            musicaPlayer.volume = musicaPlayer.volume + Time.deltaTime * 0.25F / vol;
            yield return null;
        }

    }






    public void Quitar()
    {
        // This also stops the song coroutine before its end sequence, so a quit gives no result,
        // no energy cost and no nivel change.
        StopAllCoroutines();
        CancelInvoke("AnimarCamara");
        comenzoJuego = false;
        black.BlackState = 1;
        black.Correr();
        // Started after StopAllCoroutines so the restoration is not stopped with the rest.
        StartCoroutine(QuitarCoroutine());
    }



    /// <summary>
    /// Restores the scene as the song end sequences do, with no competitive result; score and
    /// reqScore are cleared earlier here.
    /// </summary>
    IEnumerator QuitarCoroutine()
    {
        yield return new WaitForSeconds(1f);

        tiempoMusica = 0;
        musicaProgress = 0;
        BailarinesParent.SetActive(true);
        reqScore = 0;
        score = 0;
        pausa.puedePausar = true;
        confettiParticle.Stop();
        RhythmParent.SetActive(false);
        if (arrowsList.Count != 0)
        {
            foreach (GameObject arrow in arrowsList)
            {
                Destroy(arrow);
            }
        }
        arrowsList.Clear();
        yield return new WaitForSeconds(0.5f);

        
        Bailarines.SetActive(true);
        Animadores.SetActive(false);
        Transform masterTransform = master.gameObject.transform;
        masterTransform.SetPositionAndRotation(originalPlayerPos, originalPlayerRot);
        master.Teleport(masterTransform);
        //VOLVER A ENCENDER MUSICA
        musicaclub.ReanudarMusica();

        DanceCamera.SetActive(false);
        master.HabilitarCamara(false);
        // Needed here because Quitar skips the song coroutine's own animator reset.
        LoreAnim.SetBool("Caida", false);
        LoreAnim.SetInteger("Dance", 0);
        LoreAnim.Play("Idle");

        puntuacion.DesactivarPuntuacion();
        popup.DesactivarPopup();
        musicaPlayer.Stop();
        
        black.BlackState = 2;
        black.Correr();
        yield return new WaitForSeconds(1f);
        master.ActivarCamaraMovimiento();
        master.Interactuando = false;
    }
    /// <summary>
    /// Called only by name through Invoke in ComenzarMinijuego.
    /// </summary>
    public void HabilitarQuitar()
    {
        puedeQuitar = true;
    }


}
