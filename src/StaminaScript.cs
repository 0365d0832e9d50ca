/*
 * Drains stamina while running and refills it otherwise, with an exhausted state that blocks
 * running for three seconds. Update changes stamina and picks a camera FOV state, and the FOV
 * block then eases the camera toward 55 when resting, 65 when running or 40 when exhausted.
 * Exhaustion turns off PlayerMovement.canRun, which stops the drain, and Recuperado, invoked after
 * three seconds, turns it back on with a small stamina bonus.
 */
using UnityEngine;

public class StaminaScript : MonoBehaviour
{
    public PlayerMovement move;
    public GameObject MainCam;
    Camera cam;
    public UIStamina ui;
    public float stamina;
    public bool cansado;
    /// <summary>
    /// 0 rest, 1 running, 2 exhausted. State 2 switches itself to 0 once its zoom finishes.
    /// </summary>
    public int camFOVstate;
    public AudioSource cansadoSound;
    public Animator ViñetaRoja;
    /// <summary>
    /// Shared lerp factor for all FOV states: it rises toward 1 when running or exhausted and falls
    /// toward 0 when resting.
    /// </summary>
    float tiempoFOV;
    void Start()
    {
        cam = MainCam.GetComponent<Camera>();
    }

    void Update()
    {
        if(!move.isRunning)
        {
            if(stamina < 1f && !cansado)
            {
                // Refill runs at 0.075 per second, so an empty bar takes about 13.3 seconds to
                // fill; it does not refill while exhausted.
                stamina += Time.deltaTime * 0.075f;
                if(camFOVstate != 0)
                {
                    camFOVstate = 0;
                }
            }
        }
        else
        {
            if(stamina > 0.001f && !cansado)
            {
                // Drain runs at 0.1 per second, so a full bar gives about 10 seconds of running.
                stamina -= Time.deltaTime * 0.1f;
                if(camFOVstate != 1)
                {
                    camFOVstate = 1;
                }
            }
            else
            {
                if(!cansado)
                {
                    move.canRun = false;
                    cansado = true;
                    // The lerp factor restarts from 0 so the exhaustion zoom starts gradually.
                    tiempoFOV = 0f;
                    camFOVstate = 2;
                    cansadoSound.Play();
                    ViñetaRoja.Play("Cansado");
                    ui.Cansado();
                    Invoke("Recuperado", 3f);
                }
            }
        }

        // The exhausted state 2 sets canRun false, so this FOV block runs only for state 2 until
        // Recuperado restores it.
        if(move.canRun == true || camFOVstate == 2)
        {
            switch(camFOVstate)
            {
                default:
                    break;
                case 0:
                    // With Lerp(55, current, t) and t falling, the result moves toward 55 as t
                    // nears 0.
                    cam.fieldOfView = Mathf.Lerp(55f, cam.fieldOfView, tiempoFOV);
                    if(tiempoFOV > 0.001f)
                    {
                        tiempoFOV -= Time.deltaTime * 1f;
                    }
                    break;
                case 1:
                    cam.fieldOfView = Mathf.Lerp(cam.fieldOfView, 65f, tiempoFOV);
                    if(tiempoFOV < 0.999f)
                    {
                        tiempoFOV += Time.deltaTime * 1f;
                    }
                    break;
                case 2:
                    if(tiempoFOV < 0.999f)
                    {
                        tiempoFOV += Time.deltaTime * 1f;
                    }
                    else
                    {
                        camFOVstate = 0;
                    }
                    cam.fieldOfView = Mathf.Lerp(cam.fieldOfView, 40f, tiempoFOV);
                    break;
            }
        }
    }

    /// <summary>
    /// Called by name through Invoke, so renaming this method breaks recovery. The +0.05 lets
    /// running resume before the bar drains to exhaustion again.
    /// </summary>
    public void Recuperado()
    {
        cansado = false;
        move.canRun = true;
        stamina += 0.05f;
    }
}
