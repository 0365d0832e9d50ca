/*
 * Tracks the player's energy and drunkenness on a 0 to 1 scale and drains energy every frame,
 * faster while running or jumping. Energy is shown as a coloured fill bar that fades and slides in
 * and out like the other HUD panels. Tiempo is the visibility timer; it is reset by the extra
 * input, by NuevaEnergia and whenever a new fatigue stage begins. Each frame Update drains, paints
 * and fades, then calls Cansancio and Embriagueza. These use paired flags so that each threshold
 * applies its movement speeds and camera filter settings once, on entering a stage. NuevaEnergia
 * and NuevoAlcohol raise the levels, capped at 1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UIEnergyScript : MonoBehaviour
{
    public InputManager input;
    public MasterPlayer master;
    public TutorialController tuto;
    /// <summary>
    /// cansancioMinimo and cansancioMaximo are drain rates per second, scaled by Time.deltaTime.
    /// </summary>
    public float Energia, Embriaguez, cansancioMinimo, cansancioMaximo, Tiempo;
    public Color alta, media, baja;
    public Image Barra, Icono;
    RectTransform rect;
    Vector3 PosicionNormal;
    Vector3 PosicionOculta;
    public UIStamina stamina;
    public PlayerMovement move;
    public CameraFilterPack_Distortion_Flag cansancioEffect;
    public CameraFilterPack_Distortion_Dream2 borrachoEffect1;
    public CameraFilterPack_Distortion_Dissipation borrachoEffect2;
    bool CansancioEffect1, CansancioEffect2, EmbriaguezEffect1, EmbriaguezEffect2;

    // Start is called before the first frame update
    void Start()
    {
        PosicionNormal = new Vector3(-865f, -279f, 0f);
        PosicionOculta = new Vector3(-960.4f, -279f, 0f);
        rect = gameObject.GetComponent<RectTransform>();
    }

    // Update is called once per frame
    void Update()
    {
        if (input.extra && master.move.canMove)
        {
            Tiempo = 0f;
        }
        if (Energia > 0)
        {
            if (master.move.isRunning || master.move.isJumping)
            {
                Energia -= cansancioMaximo * Time.deltaTime;
            }
            else
            {
                Energia -= cansancioMinimo * Time.deltaTime;
            }
        }
        Barra.fillAmount = Energia;

        // The colour blends in two halves: 1 to 0.5 goes from alta to media, and 0.5 to 0 goes
        // from media to baja. For example, Energia 0.75 gives interp 0.5, halfway between alta and
        // media.
        if (Energia > 0.5f)
        {
            float interp = Mathf.InverseLerp(1f, 0.5f, Energia);
            Barra.color = Color.Lerp(alta, media, interp);
            Icono.color = Color.Lerp(alta, media, interp);
        }
        else
        {
            float interp = Mathf.InverseLerp(0.5f, 0f, Energia);
            Barra.color = Color.Lerp(media, baja, interp);
            Icono.color = Color.Lerp(media, baja, interp);
        }

        if (Tiempo < 4f)
        {
            Tiempo += Time.deltaTime * 1f;

            if (media.a < 0.9999f)
            {
                alta.a += Time.deltaTime * 1f;
                baja.a += Time.deltaTime * 1f;
                media.a += Time.deltaTime * 1f;
            }
        }
        else if (media.a > 0.0001f)
        {
            alta.a -= Time.deltaTime * 1f;
            baja.a -= Time.deltaTime * 1f;
            media.a -= Time.deltaTime * 1f;
        }

        // The panel slides with media's alpha and reaches its normal position at alpha 0.5.
        float interp3 = Mathf.InverseLerp(0f, 0.5f, media.a);
        rect.transform.localPosition = Vector3.Lerp(PosicionOculta, PosicionNormal, interp3);

        Cansancio();
        Embriagueza();
    }

    public void NuevaEnergia(float cantidad, bool boostStamina)
    {
        Tiempo = 0f;
        Energia += cantidad;
        if (Energia > 1f)
        {
            Energia = 1f;
        }
        GetComponent<Animator>().Play("Electro");
        if (boostStamina)
        {
            // The stamina boost is double the requested amount, even when Energia was capped at 1.
            float boostMultiplicado = cantidad * 2f;
            stamina.newBoost(boostMultiplicado);
        }
        // The sound plays after a 0.75 s delay at normal pitch; the fatigue stages reuse it at
        // pitch 0.5.
        StartCoroutine(ReproducirSonido(0.75f, 1f));

    }
    public void NuevoAlcohol(float cantidad)
    {
        Embriaguez += cantidad;
        if (Embriaguez > 1f)
        {
            Embriaguez = 1f;
        }
    }

    IEnumerator ReproducirSonido(float tiempo, float pitch)
    {
        yield return new WaitForSeconds(tiempo);
        GetComponent<AudioSource>().pitch = pitch;
        GetComponent<AudioSource>().Play();
    }

    /// <summary>
    /// There are three stages. Above 0.3, speeds are 2 base and 5 max. From 0.1 to 0.3, speeds drop
    /// to 1.5 and 4.5 with distortion 0.05. Below 0.1, speeds drop to 1 and 4 with distortion 0.1.
    /// The flags record the current stage, so the tutorial, animation and sound fire once per entry
    /// rather than every frame.
    /// </summary>
    void Cansancio()
    {
        if (Energia > 0.3f)
        {
            // Speeds and the filter are restored only when leaving a fatigue stage, not rewritten
            // every frame.
            if (CansancioEffect1 || CansancioEffect2)
            {
                move.baseSpeed = 2f;
                move.maxSpeed = 5f;
                cansancioEffect.enabled = false;
                cansancioEffect.Distortion = 0f;
                CansancioEffect1 = false;
                CansancioEffect2 = false;
            }
        }
        else if (Energia > 0.0999f && Energia < 0.31f)
        {
            if (!CansancioEffect1)
            {
                tuto.TutorialEnergia();
                Tiempo = 0f;
                GetComponent<Animator>().Play("Fuego");
                StartCoroutine(ReproducirSonido(0.75f, 0.5f));
                move.baseSpeed = 1.5f;
                move.maxSpeed = 4.5f;
                cansancioEffect.enabled = true;
                cansancioEffect.Distortion = 0.05f;
                CansancioEffect1 = true;
                CansancioEffect2 = false;
            }
        }
        else if (Energia < 0.1f)
        {
            if (!CansancioEffect2)
            {
                tuto.TutorialEnergia();
                Tiempo = 0f;
                GetComponent<Animator>().Play("Fuego");
                StartCoroutine(ReproducirSonido(0.75f, 0.5f));
                move.baseSpeed = 1f;
                move.maxSpeed = 4f;
                cansancioEffect.enabled = true;
                cansancioEffect.Distortion = 0.1f;
                CansancioEffect1 = false;
                CansancioEffect2 = true;
            }
        }
    }

    /// <summary>
    /// Drunkenness decays by 0.002 per second while at or above 0.01; below that, both filters are
    /// switched off. The mild branch is checked first, so the strong stage only holds at 0.5 and
    /// above. For example, from 1 it takes (1 - 0.5) / 0.002 = 250 s to fall into the mild stage,
    /// and another 245 s to clear.
    /// </summary>
    void Embriagueza()
    {
        if (Embriaguez < 0.01f)
        {
            if (EmbriaguezEffect1 || EmbriaguezEffect2)
            {
                borrachoEffect1.Distortion = 0f;
                borrachoEffect1.Speed = 0f;
                borrachoEffect1.enabled = false;
                borrachoEffect2.Dissipation = 0f;
                borrachoEffect2.enabled = false;
                EmbriaguezEffect1 = false;
                EmbriaguezEffect2 = false;
            }
        }
        else if (Embriaguez > 0f && Embriaguez < 0.5f)
        {
            Embriaguez -= 0.002f * Time.deltaTime;
            if (!EmbriaguezEffect1)
            {
                borrachoEffect1.Distortion = 2f;
                borrachoEffect1.Speed = 1f;
                borrachoEffect1.enabled = true;
                borrachoEffect2.Dissipation = 0.6f;
                borrachoEffect2.enabled = true;
                EmbriaguezEffect1 = true;
                EmbriaguezEffect2 = false;
            }
        }
        else if (Embriaguez > 0.49f)
        {
            Embriaguez -= 0.002f * Time.deltaTime;
            if (!EmbriaguezEffect2)
            {
                borrachoEffect1.Distortion = 3f;
                borrachoEffect1.Speed = 1.5f;
                borrachoEffect1.enabled = true;
                borrachoEffect2.Dissipation = 1f;
                borrachoEffect2.enabled = true;
                EmbriaguezEffect1 = false;
                EmbriaguezEffect2 = true;
            }
        }
    }
}
