/*
 * Tracks player health, stun, fright and death, and drives the camera, sound, animation and UI
 * effects for each. Four flags gate one another: aturdido blocks new damage and stuns, muerto
 * blocks damage and both frights, and Jumpscared blocks the soft fright. Damage lowers Salud, and
 * the hit that brings it to exactly zero starts the death sequence instead of the stun. The death
 * sequence slows time and audio, fades in the retry UI, and ReintentarPartida restores both before
 * reloading the scene. Several sequences save AudioListener.volume, silence it and fade it back
 * through DesatenuarSonido10Sec.
 */
using System.Collections;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class PlayerHealth : MonoBehaviour
{
    public LangController lang;
    public bool Jumpscared;
    public bool softJumpscared;
    public bool aturdido;
    public bool muerto;
    /// <summary>
    /// Hits remaining; the hit that brings this to exactly 0 kills the player.
    /// </summary>
    public int Salud;
    PlayerMovement move;
    [HideInInspector] public SecuestradorScript secuestradorActual;
    [HideInInspector] public AudioSource JumpscareSoundStart;
    [HideInInspector] public AudioSource JumpscareSoundLoop;
    public AudioSource TalvatorAsustadaSound;
    public AudioSource GolpeSound;
    public AudioSource DañoPlayer;
    public AudioClip[] DañoSounds;
    public AudioSource TalvatorSorprendida;
    public PausaScript pausa;
    public NotaController nota;
    [HideInInspector] public Animator DañoAnim;
    public GameObject[] UIMoriste;
    public TextMeshProUGUI MoristeText;
    public TextMeshProUGUI ReintentarText;
    public Button BotonReintentar;
    [HideInInspector] public Animator ViñetaAnim;
    [HideInInspector] public BlackscreenScript black;
    [HideInInspector] public CameraFilterPack_FX_Glitch1 fx1;
    [HideInInspector] public CameraFilterPack_TV_VHS_Rewind fx2;
    MasterPlayer master;
    /// <summary>
    /// Listener volume saved when death starts, so ReintentarPartida can restore it after the death
    /// sequence lowered it.
    /// </summary>
    float oldVolume;
    string moriste;
    string reintentar;
    /// <summary>
    /// Handle to the running soft-fright timer, kept so Asustado can cancel it.
    /// </summary>
    Coroutine softAsustadoRoutine;

    // Start is called before the first frame update
    void Start()
    {
        // Both components are read from this GameObject, so it must also carry MasterPlayer and
        // PlayerMovement.
        master = this.gameObject.GetComponent<MasterPlayer>();
        move = this.gameObject.GetComponent<PlayerMovement>();
    }

    public void Daño()
    {
        // While stunned or dead, hits are ignored completely, so the stun window after a hit also
        // serves as invulnerability.
        if(!aturdido && !muerto)
        {
            Salud -= 1;
            // Example: Salud 3 becomes 2 and plays the hurt animation with Daño set to 2; a later
            // hit from 1 to 0 takes the death branch.
            if(Salud != 0)
            {
                master.DesactivarCamaraMovimiento();
                SonidoDaño();
                StartCoroutine(DañoCoroutine());
                aturdido = true;
                DañoAnim.Play("NuevoDaño");
                // The remaining health goes into the animator, so the hurt visuals can depend on
                // how many hits are left.
                DañoAnim.SetInteger("Daño", Salud);

            }
            else
            {
                muerto = true;
                master.DesactivarCamaraMovimiento();
                pausa.puedePausar = false;
                // Fright effects and sounds are cleared before the death slowdown so they do not
                // carry into the death screen.
                Desasustar();
                oldVolume = AudioListener.volume;
                AudioListener.volume = 0.25f;
                // Time runs at one fifth speed from here until ReintentarPartida resets it.
                Time.timeScale = 0.2f;
                DañoAnim.Play("DañoMuerte");
                master.loreAnim.TalvatorAnim.Play("Tirado");
                StartCoroutine(muerteCoroutine());
            }
        }
        // A note being read is closed on any call, including hits ignored by the guard above.
        if(master.leyendoNota)
        { 
            nota.ForzarQuitarNota();
        }
    }

    IEnumerator muerteCoroutine()
    {
        // The cursor is freed so the retry button can be clicked.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        yield return null;
        foreach(GameObject g in UIMoriste)
        {
            g.SetActive(true);
        }
        GenerateText();
        MoristeText.text = moriste;
        ReintentarText.text = reintentar;
        BotonReintentar.interactable = false;
        Color ColorBoton = new Color(1f,1f,1f,0f);
        ReintentarText.color = ColorBoton;
        Color ColorMoriste = new Color(1f,0f,0f,0f);
        MoristeText.color = ColorMoriste;
        // Real-time waits are used because timeScale is 0.2 here; a scaled WaitForSeconds(5) would
        // take 25 real seconds.
        yield return new WaitForSecondsRealtime(5f);
        while(ColorMoriste.a < 1f)
        {
            // Time.deltaTime is scaled, so at timeScale 0.2 alpha rises by 0.2 per real second and
            // the fade to full takes about 5 real seconds.
            ColorMoriste.a += Time.deltaTime * 1f;
            MoristeText.color = ColorMoriste;
            yield return null;
        }
        yield return new WaitForSecondsRealtime(3f);
        while(ColorBoton.a < 1f)
        {
            ColorBoton.a += Time.deltaTime * 1f;
            ReintentarText.color = ColorBoton;
            yield return null;
        }
        // The button becomes clickable only after both fades finish, so retry cannot be pressed
        // while the text is still invisible.
        BotonReintentar.interactable = true;
    }

    public void ReintentarPartida()
    {
        // Saves a flag in PlayerPrefs before the reload; this code only writes it.
        PlayerPrefs.SetInt("Reintentar", 1);
        PlayerPrefs.Save();
        // Listener volume and timeScale are global and survive a scene load, so they are restored
        // before reloading.
        AudioListener.volume = oldVolume;
        Time.timeScale = 1f;
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }

    /// <summary>
    /// Movement returns after 4.9 scaled seconds, and clearing aturdido at the end also ends the
    /// invulnerability Daño checks.
    /// </summary>
    IEnumerator DañoCoroutine()
    {
        yield return null;
        master.loreAnim.TalvatorAnim.Play("Daño");
        master.camPosCopier.LockRot = true;
        TalvatorAsustadaSound.Play();
        yield return new WaitForSeconds(4.9f);
        master.camPosCopier.LockRot = false;
        master.camPosCopier.gameObject.transform.localEulerAngles = Vector3.zero;
        master.ActivarCamaraMovimiento();
        TalvatorAsustadaSound.Stop();
        aturdido = false;
    }

    /// <summary>
    /// Does nothing while already stunned, so repeated calls cannot stack coroutines.
    /// </summary>
    public void Aturdido(bool levantarse)
    {
        if(!aturdido)
        {
            master.DesactivarCamaraMovimiento();
            master.inv.ActiveSlot = 0;
            black.Oscurecer();
            SonidoDaño();
            StartCoroutine(AturdidoCoroutine(levantarse));
            aturdido = true;
        }       
    }

    /// <summary>
    /// When levantarse is false the glitch effects still turn off after one second, but aturdido
    /// stays true and the camera stays locked; levantarseManual runs the same recovery as the true
    /// branch without the waits before it.
    /// </summary>
    IEnumerator AturdidoCoroutine(bool levantarse)
    {
        yield return new WaitForSeconds(1f);
        fx1.enabled = false;
        fx2.enabled = false;
        if(levantarse == true)
        {
            TalvatorAsustadaSound.Play();
            float volumenViejo = AudioListener.volume;
            pausa.puedePausar = false;
            AudioListener.volume = 0f;
            yield return new WaitForSeconds(5f);
            master.loreAnim.TalvatorAnim.Play("LevantarseAturdido");
            master.camPosCopier.LockRot = true;
            black.BlackState = 2;//desoscurecer
            black.Correr();
            StartCoroutine(DesatenuarSonido10Sec(volumenViejo));
            // This wait matches the LevantarseAturdido animation length used in
            // LevantarseManualCoroutine too; control returns only after it ends.
            yield return new WaitForSeconds(11.467f);
            ViñetaAnim.Play("Normal");
            master.camPosCopier.gameObject.transform.localEulerAngles = Vector3.zero;
            TalvatorAsustadaSound.Stop();
            master.camPosCopier.LockRot = false;
            master.ActivarCamaraMovimiento();
            pausa.puedePausar = true;
            aturdido = false;
            Jumpscared = false;
        }
    }

    public void levantarseManual()
    {      
        StartCoroutine(LevantarseManualCoroutine());
    }

    IEnumerator LevantarseManualCoroutine()
    {
        TalvatorAsustadaSound.Play();
        float volumenViejo = AudioListener.volume;
        pausa.puedePausar = false;
        AudioListener.volume = 0f;
        master.loreAnim.TalvatorAnim.Play("LevantarseAturdido");
        master.camPosCopier.LockRot = true;
        black.BlackState = 2;//desoscurecer
        black.Correr();
        StartCoroutine(DesatenuarSonido10Sec(volumenViejo));
        yield return new WaitForSeconds(11.467f);
        ViñetaAnim.Play("Normal");
        TalvatorAsustadaSound.Stop();
        master.camPosCopier.LockRot = false;
        master.camPosCopier.gameObject.transform.localEulerAngles = Vector3.zero;
        master.ActivarCamaraMovimiento();
        pausa.puedePausar = true;
        aturdido = false;
        Jumpscared = false;
    }

    public void SonidoDaño()
    {
        GolpeSound.Play();
        int DañoIndex = Random.Range(0, DañoSounds.Length);
        DañoPlayer.clip = DañoSounds[DañoIndex];
        DañoPlayer.Play();
    }

    /// <summary>
    /// Requires that the player can move, so a fright cannot start during stun, death or any state
    /// where PlayerMovement.canMove is false.
    /// </summary>
    public void Asustado()
    {
        if(!aturdido && !Jumpscared && !muerto && move.canMove)
        {
            if(JumpscareSoundStart != null)
            {
                JumpscareSoundStart.Play();
            }
            if(JumpscareSoundLoop != null)
            {
                JumpscareSoundLoop.Play();
            }
            Jumpscared = true;
            softJumpscared = false;
            // A pending soft-fright timer is stopped so it cannot clear softJumpscared after the
            // full fright has taken over.
            if(softAsustadoRoutine != null)
            {
                StopCoroutine(softAsustadoRoutine);
            }
            fx1.enabled = true;
            fx2.enabled = true;
            ViñetaAnim.Play("ViñetaAsustada");
            StopCoroutine(DesasustarCoroutine());
        }      
    }

    public void softAsustado()
    {
        if(!softJumpscared && !Jumpscared && move.canMove && !muerto)
        {
            softJumpscared = true;
            fx1.enabled = true;
            TalvatorSorprendida.Play();
            softAsustadoRoutine = StartCoroutine(EndSoftAsustado());
        }
    }

    /// <summary>
    /// Glitch effect lasts 1 second and softJumpscared stays set for 19 more. If a kidnapper is
    /// assigned, the flag is held further, checked each frame, until its vioSecuestrador turns
    /// false.
    /// </summary>
    IEnumerator EndSoftAsustado()
    {
        yield return new WaitForSeconds(1f);
        fx1.enabled = false;
        yield return new WaitForSeconds(19f);
        if(secuestradorActual != null)
        {
            bool ActivarBucle = true;
        while(ActivarBucle)
            {
                if(!secuestradorActual.vioSecuestrador)
                {
                    softJumpscared = false;
                    ActivarBucle = false;
                }
                yield return null;
            }
        }
        else
        {
            softJumpscared = false;
        }
    }

    /// <summary>
    /// Clears every fright flag and effect at once. Daño calls it before the death sequence.
    /// </summary>
    public void Desasustar()
    {
        if(JumpscareSoundStart != null)
        {
            JumpscareSoundStart.Stop();
        }     
        if(JumpscareSoundLoop != null)
        {
            JumpscareSoundLoop.Stop();
        }    
        fx1.enabled = false;
        fx2.enabled = false;
        Jumpscared = false;
        softJumpscared = false;
        ViñetaAnim.Play("Normal");
    }

    IEnumerator DesasustarCoroutine()
    {
        yield return null;
    }

    /// <summary>
    /// The fade rate is scaled by 1/oldVolume, so the total time is oldVolume squared: 0.5 takes
    /// 0.25 seconds, and 0 leaves the loop at once.
    /// </summary>
    IEnumerator DesatenuarSonido(AudioSource sonido)
    {
        float oldVolume = sonido.volume;
        sonido.volume = 0f;
        while(sonido.volume < oldVolume)
        {
            sonido.volume += Time.deltaTime * 1f/oldVolume;
            yield return null;
        }
    }

    /// <summary>
    /// The rate is 0.1/volumenViejo per second, so the fade lasts 10 × volumenViejo² seconds: 10 at
    /// volume 1 and 2.5 at volume 0.5. A saved volume of 0 skips the loop and leaves the listener
    /// silent.
    /// </summary>
    IEnumerator DesatenuarSonido10Sec(float volumenViejo)
    {
        AudioListener.volume = 0f;
        while(AudioListener.volume < volumenViejo)
        {
            AudioListener.volume += Time.deltaTime * 0.1f/volumenViejo;
            yield return null;
        }
    }

    /// <summary>
    /// An unlisted LangIndex keeps the previous strings, which are null if none was ever set.
    /// </summary>
    void GenerateText()
    {
        switch(lang.LangIndex)
        {
            default:
                break;
            case 0:
                moriste = "Has Muerto";
                reintentar = "Reintentar";
                break;
            case 1:
                moriste = "You died";
                reintentar = "Retry";
                break;
            case 2:
                moriste = "Você morreu";
                reintentar = "Tentar novamente";
                break;
        case 3:
                moriste = "Sei morto";
                reintentar = "Riprova";
                break;
            case 4:
                moriste = "Tu es mort";
                reintentar = "Réessayer";
                break;
            case 5:
                moriste = "Du bist gestorben";
                reintentar = "Wiederholen";
                break;
            case 6:
                moriste = "Ты умер";
                reintentar = "Повторить попытку";
                break;
            case 7:
                moriste = "你死了";
                reintentar = "重试";
                break;
            case 8:
                moriste = "あなたは死んだ";
                reintentar = "再試行";
                break;
            case 9:
                moriste = "당신은 죽었다";
                reintentar = "재시도";
                break;
        }
    }
}
