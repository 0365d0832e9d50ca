/*
 * Drives a cinematic camera. On start it turns off the player's camera control. One frame later it
 * unpacks every ObjectPacker and activates all NPC groups held by the CiudadController, so the
 * whole city is populated. Each frame, F toggles the flash object and the digit keys 1 to 8 play
 * the Animator states anim1 to anim8.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using static UnityEngine.EventSystems.EventTrigger;

public class CamCinematicScript : MonoBehaviour
{
    public CiudadController ciudad;
    public MasterPlayer master;

    public ObjectPacker[] packers;

    public GameObject flash;
    Animator anim;

    private void Start()
    {
        master.DesactivarCamaraMovimiento();
        master.DeshabilitarCamara(true);

        anim = gameObject.GetComponent<Animator>();

        // CancelarDesempacar also stops each packer's repeating distance check, so its objects
        // stay shown wherever the camera or player moves.
        StartCoroutine(nextframe());

    }
    IEnumerator nextframe()
    {
        yield return null;
        
        foreach (ObjectPacker oPack in packers)
        {
            oPack.CancelarDesempacar();
        }

        // Six NPC groups are activated one after another; any new group on CiudadController needs
        // its own loop here.
        foreach (GameObject npc in ciudad.NpcsCancha)
        {
            npc.SetActive(true);
        }
      
        foreach (GameObject npc in ciudad.NpcsClub)
        {
            npc.SetActive(true);
        }
     
        foreach (GameObject npc in ciudad.NpcsFeria)
        {
            npc.SetActive(true);
        }
    
        foreach (GameObject npc in ciudad.NpcsNegocios)
        {
            npc.SetActive(true);
        }
    
        foreach (GameObject npc in ciudad.NpcsParque)
        {
            npc.SetActive(true);
        }
    
        foreach (GameObject npc in ciudad.NpcsPolicia)
        {
            npc.SetActive(true);
        }
    }

    private void Update()
    {
        if(UnityEngine.InputSystem.Keyboard.current.fKey.wasPressedThisFrame)
        {
            // The toggle reads activeInHierarchy, so while a parent is inactive each press sets
            // the flash active again rather than flipping it.
            if(flash.activeInHierarchy)
            {
                flash.SetActive(false);
            }
            else
            {
                flash.SetActive(true);
            }
        }
        if (UnityEngine.InputSystem.Keyboard.current.digit1Key.wasPressedThisFrame)
        {
            // Animator.Play switches straight to the named state without blending; if several
            // digit keys are pressed in one frame, the last one checked wins.
            anim.Play("anim1");
        }

        if (UnityEngine.InputSystem.Keyboard.current.digit2Key.wasPressedThisFrame)
        {
            anim.Play("anim2");
        }

        if (UnityEngine.InputSystem.Keyboard.current.digit3Key.wasPressedThisFrame)
        {
            anim.Play("anim3");

        }

        if (UnityEngine.InputSystem.Keyboard.current.digit4Key.wasPressedThisFrame)
        {
            anim.Play("anim4");

        }

        if (UnityEngine.InputSystem.Keyboard.current.digit5Key.wasPressedThisFrame)
        {
            anim.Play("anim5");

        }

        if (UnityEngine.InputSystem.Keyboard.current.digit6Key.wasPressedThisFrame)
        {
            anim.Play("anim6");

        }

        if (UnityEngine.InputSystem.Keyboard.current.digit7Key.wasPressedThisFrame)
        {
            anim.Play("anim7");

        }

        if (UnityEngine.InputSystem.Keyboard.current.digit8Key.wasPressedThisFrame)
        {
            anim.Play("anim8");

        }
    }

}
