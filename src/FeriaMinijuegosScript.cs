/*
 * Runs three fair minigames: ball throwing, ring tossing and rifle shooting. Start records where
 * the balls, rings and rifle rest and hides them. Each Comenzar method mutes the sound and fades
 * it back in, darkens the screen, hides that game's NPC, teleports the player and shows the props.
 * It then starts a coroutine that counts down, waits until every object is thrown or the rifle is
 * empty, fades out, puts everything back in its saved place and returns control. PuntosFeria
 * accumulates through NuevosPuntos, which the target scripts call.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using UnityEngine.Rendering.PostProcessing;

public class FeriaMinijuegosScript : MonoBehaviour
{
    /// <summary>
    /// Running fair score. NuevosPuntos adds to it and nothing here resets it, so it carries over
    /// from one minigame to the next.
    /// </summary>
    public int PuntosFeria;

    public BlackscreenScript black;
    public MasterPlayer master;
    public InputManager input;
    public LangController lang;

    public PuntosPopupScript popup;
    public PuntuacionScript puntuacion;
    public TextMeshProUGUI TextoNumeros;
    public AudioSource MusicaFeria;
    public AudioSource MusicaMinijuego;
    public AudioSource PuntoSound;

    public PausaScript pausa;

    [Header("Minijuego Tira la Bola")]
    public GameObject NPCBolas;
    public Animator TiraBolasAnim;
    public ObjetoLanzableScript[] Bolas;
    [HideInInspector]
    public Vector3[] BolasPosOriginales;
    public Transform PlayerBolasPos;
    /// <summary>
    /// Taken from the first ball only, and every ball is reparented to it on reset.
    /// </summary>
    private Transform BolasOriginalParent;
    public GameObject[] PuntuadoresBolas;

    [Header("Minijuego Lance Anillos")]
    public GameObject NPCAnillos;
    public Animator LanzaAnillosAnim;
    public ObjetoLanzableScript[] Anillos;
    [HideInInspector]
    public Vector3[] AnillosPosOriginales;
    [HideInInspector]
    public Quaternion[] AnillosRotOriginales;
    public Transform PlayerAnillosPos;
    private Transform AnillosOriginalParent;
    public GameObject[] PuntuadoresAnillos;

    [Header("Minijuego Cazadores")]
    public GameObject NPCCazadores;
    public Animator[] AnimalesAnim;
    public RifleScript Rifle;
    private Transform RifleOriginalParent;
    private Vector3 RifleOriginalPos;
    private Quaternion RifleOriginalRot;
    public Transform CazadoresPlayerPoint;
    

    /// <summary>
    /// Captures the rest poses and hides the props before any minigame runs, so each coroutine's
    /// reset has values to restore. Bolas and Anillos need at least one element, or indexing [0]
    /// throws.
    /// </summary>
    void Start()
    {
        BolasOriginalParent = Bolas[0].gameObject.transform.parent;
        for (int i = 0; i < Bolas.Length; i++)
        {
            BolasPosOriginales[i] = Bolas[i].gameObject.transform.localPosition;
            Bolas[i].gameObject.SetActive(false);
        }


        AnillosOriginalParent = Anillos[0].gameObject.transform.parent;
        for (int i = 0; i < Anillos.Length; i++)
        {
            AnillosPosOriginales[i] = Anillos[i].gameObject.transform.localPosition;
            AnillosRotOriginales[i] = Anillos[i].gameObject.transform.localRotation;
            Anillos[i].gameObject.SetActive(false);
        }

        RifleOriginalParent = Rifle.gameObject.transform.parent;
        RifleOriginalPos = Rifle.gameObject.transform.localPosition;
        RifleOriginalRot = Rifle.gameObject.transform.localRotation;
        Rifle.gameObject.SetActive(false);
    }

    public void ComenzarTiraBolas(float oldVolume)
    {
        pausa.puedePausar = false;
        // Sound drops to zero and DesatenuarSonido raises it back to oldVolume, the level the
        // caller passes in.
        AudioListener.volume = 0;
        StartCoroutine(DesatenuarSonido(oldVolume));
        black.Oscurecer();
        NPCBolas.GetComponent<NPcTiraBolasDial>().HacerInvisible();
        master.DesactivarCamaraMovimiento();
        master.Teleport(PlayerBolasPos);
        TiraBolasAnim.Play("TiraBolasAnim");

        foreach(GameObject g in PuntuadoresBolas)
        {
            
            g.SetActive(true);
        }

        foreach(ObjetoLanzableScript obj in Bolas)
        {
            obj.gameObject.SetActive(true);
        }

        StartCoroutine(TiraBolasCoroutine());
    }

    IEnumerator TiraBolasCoroutine()
    {
        yield return null;

        MusicaFeria.Pause();
        MusicaMinijuego.Play();

        yield return new WaitForSeconds(0.5f);
        puntuacion.ActivarPuntuacion();
        popup.ActivarPopup();
        puntuacion.UpdateOutput(true, false, false, PuntosFeria, 0, 0);

        // The BlackState 2 plus Correr pair runs once the scene is set and again after the reset;
        // BlackState 1 runs before the reset.
        black.BlackState = 2;
        black.Correr();
        yield return new WaitForSeconds(1);

        // Pausing is switched off for every screen transition and back on here, for the countdown
        // and play.
        pausa.puedePausar = true;
        // The countdown takes four seconds: 3, 2 and 1 show for one second each, then Go!
        TextoNumeros.text = "3";
        yield return new WaitForSeconds(1);
        TextoNumeros.text = "2";
        yield return new WaitForSeconds(1);
        TextoNumeros.text = "1";
        yield return new WaitForSeconds(1);
        TextoNumeros.text = "<color=yellow>Go!";

        // Camera control returns while canMove stays false, so the player can look around but not
        // walk.
        master.ActivarCamaraMovimiento();
        master.move.canMove = false;
        yield return new WaitForSeconds(1);

        TextoNumeros.text = "";

        // time serves only as a loop flag: it starts at 0 and is set to 2 to leave the loop.
        int time = 0;
        while (time < 1)
        {
            bool termino = true;
            
            // Every ball is checked each frame, and the loop ends only when all have lanzado set.
            // Score and popup are refreshed every frame until then.
            foreach(ObjetoLanzableScript obj in Bolas)
            {
                if (!obj.lanzado)
                {
                    termino = false;
                }
            }

            puntuacion.UpdateOutput(true, false, false, PuntosFeria, 0, 0);
            popup.UpdateOutput();

            if (termino)
            {
                time = 2;
            }
            yield return null;
        }

        // The fade-out starts four seconds after the last throw, and the score display is not
        // refreshed during this wait.
        yield return new WaitForSeconds(4);

        pausa.puedePausar = false;
        black.BlackState = 1;
        black.Correr();
        // The current volume is saved before fading to zero, so DesatenuarSonido can restore the
        // same level after the reset.
        float oldVolume = AudioListener.volume;
        StartCoroutine(AtenuarSonido(oldVolume));
        yield return new WaitForSeconds(1.25f);

        puntuacion.DesactivarPuntuacion();
        popup.DesactivarPopup();

        foreach (GameObject g in PuntuadoresBolas)
        {
            g.SetActive(false);  
        }
        TiraBolasAnim.Play("TiraBolasNormal");
        MusicaFeria.Play();
        MusicaMinijuego.Stop();
        master.DesactivarCamaraMovimiento();
        NPCBolas.GetComponent<NPcTiraBolasDial>().HacerVisible();

        // Each ball is made pickable, kinematic and collidable again, reparented and returned to
        // its saved local position. puedeLanzar and lanzado are reset so the next run's end check
        // starts false, and the ball is hidden until ComenzarTiraBolas shows it. Ball rotation is
        // not restored.
        for (int i = 0; i < Bolas.Length;i++)
        {
            Bolas[i].gameObject.GetComponent<ObjetoScript>().PuedeSerRecogido = true;
            Bolas[i].gameObject.GetComponent<Rigidbody>().isKinematic = true;
            Bolas[i].gameObject.GetComponent<Collider>().enabled = true;
            Bolas[i].transform.parent = BolasOriginalParent;
            Bolas[i].transform.localPosition = BolasPosOriginales[i];
            Bolas[i].puedeLanzar = true;
            Bolas[i].lanzado = false;
            Bolas[i].gameObject.SetActive(false);
        }
        
        black.BlackState = 2;
        black.Correr();
        StartCoroutine(DesatenuarSonido(oldVolume));
        yield return new WaitForSeconds(1);
        // Camera control and pausing return one second after the final fade starts.
        master.ActivarCamaraMovimiento();
        pausa.puedePausar = true;
    }

    /// <summary>
    /// Same sequence as ComenzarTiraBolas for the ring game, with its own NPC, spot, animation and
    /// targets.
    /// </summary>
    public void ComenzarLanceAnillos(float oldVolume)
    {
        pausa.puedePausar = false;
        AudioListener.volume = 0;
        StartCoroutine(DesatenuarSonido(oldVolume));
        black.Oscurecer();
        NPCAnillos.GetComponent<NPCLanceAnillosDial>().HacerInvisible();
        master.DesactivarCamaraMovimiento();
        master.Teleport(PlayerAnillosPos);
        LanzaAnillosAnim.Play("LanceAnillosAnim");

        foreach (GameObject g in PuntuadoresAnillos)
        {
            
            g.SetActive(true);
        }

        foreach(ObjetoLanzableScript obj in Anillos)
        {
            obj.gameObject.SetActive(true);
        }

        StartCoroutine(LanceAnillosCoroutine());
    }

    /// <summary>
    /// Follows TiraBolasCoroutine step for step over Anillos; the reset also restores each ring's
    /// saved local rotation.
    /// </summary>
    IEnumerator LanceAnillosCoroutine()
    {
        yield return null;

        MusicaFeria.Pause();
        MusicaMinijuego.Play();

        yield return new WaitForSeconds(0.5f);
        puntuacion.ActivarPuntuacion();
        popup.ActivarPopup();
        puntuacion.UpdateOutput(true, false, false, PuntosFeria, 0, 0);

        black.BlackState = 2;
        black.Correr();
        yield return new WaitForSeconds(1);

        pausa.puedePausar = true;
        TextoNumeros.text = "3";
        yield return new WaitForSeconds(1);
        TextoNumeros.text = "2";
        yield return new WaitForSeconds(1);
        TextoNumeros.text = "1";
        yield return new WaitForSeconds(1);
        TextoNumeros.text = "<color=yellow>Go!";
        
        master.ActivarCamaraMovimiento();
        master.move.canMove = false;
        yield return new WaitForSeconds(1);

        TextoNumeros.text = "";

        int time = 0;
        while (time < 1)
        {
            bool termino = true;
            
            foreach(ObjetoLanzableScript obj in Anillos)
            {
                if (!obj.lanzado)
                {
                    termino = false;
                }
            }

            puntuacion.UpdateOutput(true, false, false, PuntosFeria, 0, 0);
            popup.UpdateOutput();

            if (termino)
            {
                time = 2;
            }
            yield return null;
        }

        yield return new WaitForSeconds(4);

        pausa.puedePausar = false;
        black.BlackState = 1;
        black.Correr();
        float oldVolume = AudioListener.volume;
        StartCoroutine(AtenuarSonido(oldVolume));
        yield return new WaitForSeconds(1.25f);
        puntuacion.DesactivarPuntuacion();
        popup.DesactivarPopup();

        foreach (GameObject g in PuntuadoresAnillos)
        {
            g.SetActive(false);  
        }
        LanzaAnillosAnim.Play("LanceAnillosNormal");
        MusicaFeria.Play();
        MusicaMinijuego.Stop();
        master.DesactivarCamaraMovimiento();
        NPCAnillos.GetComponent<NPCLanceAnillosDial>().HacerVisible();

        for (int i = 0; i < Anillos.Length;i++)
        {
            Anillos[i].gameObject.GetComponent<ObjetoScript>().PuedeSerRecogido = true;
            Anillos[i].gameObject.GetComponent<Rigidbody>().isKinematic = true;
            Anillos[i].gameObject.GetComponent<Collider>().enabled = true;
            Anillos[i].transform.parent = AnillosOriginalParent;
            Anillos[i].transform.localPosition = AnillosPosOriginales[i];
            Anillos[i].transform.localRotation = AnillosRotOriginales[i];
            Anillos[i].puedeLanzar = true;
            Anillos[i].lanzado = false;
            Anillos[i].gameObject.SetActive(false);
        }
        
        black.BlackState = 2;
        black.Correr();
        StartCoroutine(DesatenuarSonido(oldVolume));
        yield return new WaitForSeconds(1);
        master.ActivarCamaraMovimiento();
        pausa.puedePausar = true;
    }

    /// <summary>
    /// Rifle version: it starts every animal's Anim state and shows the rifle in place of thrown
    /// props.
    /// </summary>
    public void ComenzarCazadores(float oldVolume)
    {
        pausa.puedePausar = false;
        AudioListener.volume = 0;
        StartCoroutine(DesatenuarSonido(oldVolume));
        black.Oscurecer();
        NPCCazadores.GetComponent<NPCCazadoresDial>().HacerInvisible();
        master.DesactivarCamaraMovimiento();
        master.Teleport(CazadoresPlayerPoint);

        foreach (Animator a in AnimalesAnim)
        {
            a.Play("Anim");
        }

        Rifle.gameObject.SetActive(true);
        

        StartCoroutine(CazadoresCoroutine());
        
    }

    /// <summary>
    /// Same timeline as the other games, but play ends when Rifle.balas reaches 0 rather than when
    /// objects are thrown.
    /// </summary>
    IEnumerator CazadoresCoroutine()
    {
        yield return null;

        MusicaFeria.Pause();
        MusicaMinijuego.Play();

        yield return new WaitForSeconds(0.5f);
        puntuacion.ActivarPuntuacion();
        popup.ActivarPopup();
        puntuacion.UpdateOutput(true, false, false, PuntosFeria, 0, 0);

        black.BlackState = 2;
        black.Correr();
        yield return new WaitForSeconds(1);

        pausa.puedePausar = true;
        TextoNumeros.text = "3";
        yield return new WaitForSeconds(1);
        TextoNumeros.text = "2";
        yield return new WaitForSeconds(1);
        TextoNumeros.text = "1";
        yield return new WaitForSeconds(1);
        TextoNumeros.text = "<color=yellow>Go!";

        master.ActivarCamaraMovimiento();
        master.move.canMove = false;
        yield return new WaitForSeconds(1);

        TextoNumeros.text = "";

        int time = 0;
        while (time < 1)
        {
            

            // Play ends only when balas is exactly 0; the reset below reloads it to 6.
            if (Rifle.balas == 0)
            {
                time = 2;
            }

            puntuacion.UpdateOutput(true, false, false, PuntosFeria, 0, 0);
            popup.UpdateOutput();

            yield return null;
        }

        yield return new WaitForSeconds(4);

        pausa.puedePausar = false;
        black.BlackState = 1;
        black.Correr();
        float oldVolume = AudioListener.volume;
        StartCoroutine(AtenuarSonido(oldVolume));
        yield return new WaitForSeconds(1.25f);
        puntuacion.DesactivarPuntuacion();
        popup.DesactivarPopup();

        foreach (Animator a in AnimalesAnim)
        {
            a.Play("Normal");
        }
        // If the rifle is in the inventory, Consumido is called on it first. Both branches then
        // activate it, reparent it to its saved place, make it kinematic, reload it to 6 and hide
        // it.
        ObjetoScript obj = Rifle.gameObject.GetComponent<ObjetoScript>();
        
        if (obj.EnInventario)
        {
            obj.Consumido();
            
            Rifle.gameObject.SetActive(true);
            Rifle.gameObject.transform.parent = RifleOriginalParent;
            Rifle.gameObject.transform.localPosition = RifleOriginalPos;
            Rifle.gameObject.transform.localRotation = RifleOriginalRot;
            Rifle.gameObject.GetComponent<Rigidbody>().isKinematic = true;

            this.Rifle.balas = 6;

            Rifle.gameObject.SetActive(false);
        }
        else
        {
            Rifle.gameObject.SetActive(true);
            Rifle.gameObject.transform.parent = RifleOriginalParent;
            Rifle.gameObject.transform.localPosition = RifleOriginalPos;
            Rifle.gameObject.transform.localRotation = RifleOriginalRot;
            Rifle.gameObject.GetComponent<Rigidbody>().isKinematic = true;

            this.Rifle.balas = 6;

            Rifle.gameObject.SetActive(false);
        }

        MusicaFeria.Play();
        MusicaMinijuego.Stop();
        master.DesactivarCamaraMovimiento();
        NPCCazadores.GetComponent<NPCCazadoresDial>().HacerVisible();

        black.BlackState = 2;
        black.Correr();
        StartCoroutine(DesatenuarSonido(oldVolume));
        yield return new WaitForSeconds(1);
        // The inventory flags PuedeSortear and puedeDropear are set back to true only here, at the
        // end of the rifle game.
        master.inv.PuedeSortear = true;
        master.inv.puedeDropear = true;
        master.ActivarCamaraMovimiento();
        pausa.puedePausar = true;
    }

    /// <summary>
    /// Adds puntos to the total, then picks a pitch and a popup tier. 25 gives pitch 0.8 and tier
    /// 1, 50 gives 1 and tier 2, and 100, 150, 200 and 300 give 1.2 and tier 3. Any other amount is
    /// still added but plays no sound and sends tier 0.
    /// </summary>
    public void NuevosPuntos (int puntos)
    {
        this.PuntosFeria += puntos;

        int aux = 0;

        switch(puntos)
        {
            case 25:
                
                PuntoSound.pitch = 0.8f;
                PuntoSound.Play();
                aux = 1;
                break;
            case 50:
                PuntoSound.pitch = 1;
                PuntoSound.Play();
                aux = 2;
                break;
            case 100:
                PuntoSound.pitch = 1.2f;
                PuntoSound.Play();
                aux = 3;
                break;
            case 150:
                PuntoSound.pitch = 1.2f;
                PuntoSound.Play();
                aux = 3;
                break;
            
            case 200:
                PuntoSound.pitch = 1.2f;
                PuntoSound.Play();
                aux = 3;
                break;
            
            case 300:
                PuntoSound.pitch = 1.2f;
                PuntoSound.Play();
                aux = 3;
                break;
        }

        popup.NuevosPuntos(puntos, aux, false);
    }

    /// <summary>
    /// Raises the listener volume each frame until it reaches oldVolume, by deltaTime divided by
    /// oldVolume; with oldVolume 1 the rise takes about one second.
    /// </summary>
    public IEnumerator DesatenuarSonido(float oldVolume)
    {
        StopCoroutine(AtenuarSonido(0));
        while (AudioListener.volume < oldVolume)
        {
            AudioListener.volume += Time.deltaTime * 1 / oldVolume;
            yield return null;
        }
    }

    /// <summary>
    /// Lowers the listener volume each frame until it is no longer above 0, by deltaTime divided by
    /// oldVolume. With oldVolume 0.5 that is 2 per second, so from 0.5 it reaches 0 in about a
    /// quarter second.
    /// </summary>
    public IEnumerator AtenuarSonido(float oldVolume)
    {
        StopCoroutine(DesatenuarSonido(0));
        while (AudioListener.volume > 0)
        {
            AudioListener.volume -= Time.deltaTime * 1/oldVolume;
            yield return null;
        }
    }
}
