/*
 * A breakable cell fixture that the player hits with the Roca item until Salud reaches 0, then
 * uses to escape. Each click has a one-in-two chance to lower Salud. A click that leaves Salud
 * above 0 plays the hit animation and sound and locks input for 1.2 seconds, while the hit that
 * reaches 0 calls Romper to knock MetalBlock loose. With Salud at 0 or below, any Interaction call
 * offers the escape prompt whatever the held item, and a click runs EscaparCoroutine to black out,
 * teleport the player to PlayerTPPoint and fade back.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RocaCeldaScript : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public bool puedeInteractuar;
    /// <summary>
    /// Hits left before the block breaks; Interaction only lowers it while it is above 0, so clicks
    /// stop counting at 0.
    /// </summary>
    public int Salud;

    public GameObject Roca;

    public GameObject MetalBlock;
    [HideInInspector]   
    public Vector3 MetalBlockStartPos;
    [HideInInspector]
    public Quaternion MetalBlockStartRot;
    public Transform PlayerTPPoint;

    Animator anim;
    AudioSource source;

    void Start()
    {
        anim = gameObject.GetComponent<Animator>();
        source = gameObject.GetComponent<AudioSource>();

        // Local position and rotation of MetalBlock as placed, captured before Romper unparents
        // it.
        MetalBlockStartPos = MetalBlock.transform.localPosition;
        MetalBlockStartRot = MetalBlock.transform.localRotation;
    }

    void Interaction()
    {
        if(puedeInteractuar == true)
        {
            // Salud at or below 0 switches to the escape branch, so a fixture set up with Salud 0
            // skips the hitting stage.
            if(Salud> 0)
            {
                if(master.inv.currentObj != null)
                {
                    if(master.inv.currentObj == Roca)
                    {
                            GenerateText();
                            master.ray.CrosshairRojo();
                            master.ray.InfoText.text = golpear;
                            if(input.clickOnce)
                            {
                                // Random.Range with int bounds excludes the upper bound and
                                // returns 0 or 1, so each click lowers Salud half the time; with
                                // Salud 3 it takes six clicks on average.
                                if(Random.Range(0,2) == 1)
                                {
                                  Salud--;
                                }

                                // A miss also reaches this check: Salud stays above 0, so the
                                // animation and sound still play as for a normal hit.
                                if(Salud == 0)
                                {
                                    Romper();
                                }
                                else
                                {
                                  anim.Play("Anim");
                                  source.Play();
                                  puedeInteractuar = false;
                                  // The 1.2 s Invoke restores interaction and spaces out clicks.
                                  Invoke("cooldown", 1.2f);
                                }
                            } 
                    }   
                    else
                    {
                        master.ray.NoInteraccion();
                        master.ray.InfoText.text = "";
                    } 
                }
                else
                {
                    master.ray.NoInteraccion();
                    master.ray.InfoText.text = "";
                }  
            }
            else
            {
                // There is no item check here, so empty hands or any item can trigger the escape.
                GenerateText();
                master.ray.CrosshairRojo();
                master.ray.InfoText.text = escapar;
                if(input.clickOnce)
                {
                    StartCoroutine(EscaparCoroutine());
                    // No cooldown is scheduled here, so interaction stays off after escaping.
                    puedeInteractuar = false;
                }
            }
        }
        else
        {
            master.ray.NoInteraccion();
            master.ray.InfoText.text = "";
        }
    }




    /// <summary>
    /// Detaches MetalBlock from its parent so it moves in world space, makes its rigidbody dynamic
    /// and pushes it along its own forward axis with an impulse of 2, playing the same sound at
    /// pitch 1.5. Interaction returns after 1.2 s, now showing the escape prompt.
    /// </summary>
    void Romper()
    {
        MetalBlock.transform.parent = null;
        Rigidbody rb = MetalBlock.GetComponent<Rigidbody>();
        source.pitch = 1.5f;
        source.Play();
        rb.isKinematic = false;
        rb.AddForce(MetalBlock.transform.forward * 2, ForceMode.Impulse);
        puedeInteractuar = false;
        Invoke("cooldown", 1.2f);
    }

    /// <summary>
    /// Input is frozen and the prompt cleared before the black pass; the teleport happens only
    /// after the 1.2 s wait, and control returns 1.2 s after the state-2 pass, 2.4 s in all.
    /// </summary>
    IEnumerator EscaparCoroutine()
    {
        master.DesactivarCamaraMovimiento();
        master.ray.NoInteraccion();
        master.ray.InfoText.text = "";
        master.black.BlackState = 1;
        master.black.Correr();
        yield return new WaitForSeconds(1.2f);
        master.Teleport(PlayerTPPoint);
        master.black.BlackState = 2;
        master.black.Correr();
        yield return new WaitForSeconds(1.2f);
        master.ActivarCamaraMovimiento();
    }

    void cooldown()
     {
         puedeInteractuar = true;
     }

  string golpear;
  string escapar;

    /// <summary>
    /// Builds both prompts for the current LangIndex; values outside 0 to 9 keep the previous
    /// strings.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            //SPA
            case 0:
                golpear = input.InteractGeneric + "para golpear el trozo de metal";
                escapar = input.InteractGeneric + "para escapar";
            break;
            //ENG
            case 1:
                golpear = input.InteractGeneric + "to hit the piece of metal";
                escapar = input.InteractGeneric + "to escape";
            break;
            //POR
            case 2:
                golpear = input.InteractGeneric + "para bater no pedaço de metal";
                escapar = input.InteractGeneric + "para escapar";
            break;
            //ITA
            case 3:
                golpear = input.InteractGeneric + "per colpire il pezzo di metallo";
                escapar = input.InteractGeneric + "per fuggire";
            break;
            //FRA
            case 4:
                golpear = input.InteractGeneric + "pour frapper le morceau de métal";
                escapar = input.InteractGeneric + "pour échapper";
            break;
            //GER
            case 5:
                golpear = input.InteractGeneric + "um das Metallstück zu treffen";
                escapar = input.InteractGeneric + "to escape";
            break;
            //RUS
            case 6:
                golpear = input.InteractGeneric + "ударить по железке";
                escapar = input.InteractGeneric + "убежать";
            break;
            //CHN
            case 7:
                golpear = input.InteractGeneric + "击中金属片";
                escapar = input.InteractGeneric + "逃脱";
            break;
            //JAP
            case 8:
                golpear = input.InteractGeneric + "金属片を叩く";
                escapar = input.InteractGeneric + "エスケープする";
            break;
            //COR
            case 9:
                golpear = input.InteractGeneric + "금속 조각을 치다";
                escapar = input.InteractGeneric + "탈출하다";
            break;
        }
    }
}
