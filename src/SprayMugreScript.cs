/*
 * Handles one dirt spot that shares its object with a door, and only intercepts interactions while
 * the spot is dirty and the player holds the spray. Ensuciar makes the dirt fully opaque and
 * enables cleaning. Repeated clicks raise a 0–1 progress, stepping the dirt's alpha down and
 * playing sound and particles. Between clicks the progress decays. At full progress the dirt
 * becomes invisible, the spray task is completed, and the door's collider is switched off for 1.5
 * seconds. Any other interaction is passed to the door.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;

public class SprayMugreScript : MonoBehaviour
{
    public MasterPlayer master;
    public LangController lang;
    public InputManager input;

    public bool puedeLimpiar;

    public GameObject Mugre, Spray;
    /// <summary>
    /// The shared material is used, so alpha changes apply to every renderer that uses it.
    /// </summary>
    Material Mugremat;

    /// <summary>
    /// The indirect door script on this same object receives every interaction this script does not
    /// handle.
    /// </summary>
    normalDoorScriptIndirect door;

    public TareaSprayScript sprayScript;

    public float rociado;

    string PresionaSpray;

    public ParticleSystem sprayParticle;
    public AudioSource spraySound;

    /// <summary>
    /// White with alpha steps 1, 0.6, 0.3 and 0, for fully dirty through clean.
    /// </summary>
    Color c1, c2, c3, c4;
    private void Start()
    {
        Mugremat = Mugre.GetComponent<Renderer>().sharedMaterial;

        door = gameObject.GetComponent<normalDoorScriptIndirect>();
        c1 = new Color(1f, 1f, 1f, 1f);
        c2 = new Color(1f, 1f, 1f, 0.6f);
        c3 = new Color(1f, 1f, 1f, 0.3f);
        c4 = new Color(1f, 1f, 1f, 0f);
        // The dirt starts invisible and cannot be cleaned until Ensuciar is called.
        Mugremat.color = c4;
        puedeLimpiar = false;

    }

    /// <summary>
    /// TareaSprayScript.PrepararTarea calls this on one randomly chosen spot.
    /// </summary>
    public void Ensuciar()
    {
        rociado = 0;
        puedeLimpiar = true;
        Mugremat.color = c1;
    }


    void Interaction()
    {
        if (puedeLimpiar)
        {
            if (master.inv.currentObj != null)
            {
                if (master.inv.currentObj == Spray)
                {
                    // The completion branch runs on the first interaction frame after progress
                    // reaches 1.
                    if (rociado < 1)
                    {
                        GenerateText();
                        master.ray.InfoText.text = PresionaSpray;
                        master.ray.CrosshairRojo();
                        master.ray.radialBar.fillAmount = rociado;
                        // Each discrete click counts. Holding the button does not.
                        if (input.clickOnce)
                        {
                            if (!spraySound.isPlaying)
                            {
                                spraySound.Play();
                            }
                            if (!sprayParticle.isPlaying)
                            {
                                sprayParticle.Play();
                            }
                            // The alpha is checked against the progress before this click's
                            // increment. It drops to 0.6 once progress is between 0.33 and 0.66,
                            // and to 0.3 above 0.66. Below 0.33, or at either exact boundary, the
                            // alpha is left as is.
                            if (rociado > 0.33f && rociado < 0.66f)
                            {
                                if (Mugremat.color != c2)
                                {
                                    Mugremat.color = c2;
                                }
                            }
                            else if (rociado > 0.66f)
                            {
                                if (Mugremat.color != c3)
                                {
                                    Mugremat.color = c3;
                                }
                            }

                            // Each click adds 0.035, so 29 clicks without pauses take progress
                            // past 1.
                            rociado = rociado + (1f * 0.025f * 1.4f);

                        }
                        else
                        {
                            if (rociado > 0)
                            {
                                // The progress decays 0.1 per second between clicks.
                                rociado = rociado - (Time.deltaTime / 10f);
                            }
                        }
                    }
                    else
                    {
                        // puedeLimpiar is cleared first, so later interactions go straight to the
                        // door.
                        rociado = 0;
                        puedeLimpiar = false;
                        master.ray.NoInteraccion();
                        master.ray.radialBar.fillAmount = 0;
                        sprayScript.CompletarTarea();
                        // The door's collider is disabled, so interaction cannot reach the door
                        // until the coroutine re-enables it.
                        door.gameObject.GetComponent<Collider>().enabled = false;
                        StartCoroutine(SePuedeAbrirDeNuevo());
                        Mugremat.color = c4;

                    }
                }
                else
                {
                    // A spot that is dirty, but approached without the spray, still behaves as a
                    // normal door.
                    door.InteractionIndirect();
                }

            }
            else
            {
                door.InteractionIndirect();
            }
        }
        else
        {
            door.InteractionIndirect();
        }

    }

    /// <summary>
    /// Re-enables the door's collider 1.5 seconds after cleaning finishes.
    /// </summary>
    IEnumerator SePuedeAbrirDeNuevo()
    {
        yield return new WaitForSeconds(1.5f);
        door.gameObject.GetComponent<Collider>().enabled = true;
    }

    void GenerateText()
    {
        // An index outside 0–9 keeps the previous prompt text.
        switch (lang.LangIndex)
        {
            case 0:
                PresionaSpray = input.InteractGeneric + "repetidamente para rociar la suciedad";
                break;
            case 1:
                PresionaSpray = input.InteractGeneric + "repeatedly to spray the dirt";
                break;
            case 2:
                PresionaSpray = input.InteractGeneric + "repetidamente para borrifar a sujeira";
                break;
            case 3:
                PresionaSpray = input.InteractGeneric + "ripetutamente per spruzzare lo sporco";
                break;
            case 4:
                PresionaSpray = input.InteractGeneric + "à plusieurs reprises pour pulvériser la saleté";
                break;
            case 5:
                PresionaSpray = input.InteractGeneric + "den Schmutz wiederholt versprühen";
                break;
            case 6:
                PresionaSpray = input.InteractGeneric + "неоднократно распылять грязь";
                break;
            case 7:
                PresionaSpray = input.InteractGeneric + "反复喷洒污垢";
                break;
            case 8:
                PresionaSpray = input.InteractGeneric + "繰り返し汚れをスプレーします";
                break;
            case 9:
                PresionaSpray = input.InteractGeneric + "반복적으로 먼지를 뿌립니다";
                break;

        }
    }


}
