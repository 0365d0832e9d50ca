/*
 * Toggles a zoomed binocular view for an item held in the inventory. A click narrows the camera to
 * a 5-degree field of view, shows the overlay, blocks running and inventory sorting, and divides
 * mouse sensitivity by five; a second click restores them. References are fetched one frame after
 * enabling. OnDisable leaves zoom, so the camera is not left narrowed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BinocularScript : MonoBehaviour
{
    ObjetoScript obj;
    public bool UsandoBinocular;
    public GameObject BinocularView;
    MasterPlayer master;
    InputManager input;
    float sensibilidadAntigua;
    private void OnEnable()
    {
        StartCoroutine(GetNextFrame());
        UsandoBinocular = false;
    }
    IEnumerator GetNextFrame()
    {
        yield return null;
        if(BinocularView == null)
        {
            GameObject PlayerCanvas = GameObject.Find("/PlayerCanvas");
            // Used only when the field is unassigned. It expects a root object named PlayerCanvas
            // with a child named BinocularView.
            BinocularView = PlayerCanvas.transform.Find("BinocularView").gameObject;
        }
        if(obj == null)
        {
            obj = gameObject.GetComponent<ObjetoScript>();
            master = obj.master;
            input = obj.input;
        }
        if(master != null && obj.EnInventario == true)
        {
            master.ray.PuedeInteractuar = false;
        }
    }
    private void OnDisable()
    {
        if (UsandoBinocular) UsarBinocular();
        if(master != null && obj.EnInventario == true)
        {
            master.ray.PuedeInteractuar = true;
        }
    }
    void Tirado()
    {
        if (UsandoBinocular) UsarBinocular();
        master.ray.PuedeInteractuar = true;
    }
    private void Update()
    {
        if (obj != null && BinocularView != null && obj.EnInventario == true)
        {
            master.ray.NoInteraccion();
            if (input.clickOnce)
            {
                UsarBinocular();
            }
        }
    }
    void UsarBinocular()
    {
        if (!UsandoBinocular)
        {
            master.move.canRun = false;
            master.inv.PuedeSortear = false;
            master.MainCam.GetComponent<Camera>().fieldOfView = 5;
            BinocularView.SetActive(true);
            gameObject.GetComponent<AudioSource>().Play();
            // The prior sensitivity is saved here and restored on exit; for example, 2.0 becomes
            // 0.4 while zoomed.
            sensibilidadAntigua = master.mouse.mouseSensitivity;
            float sensibilidadNueva = sensibilidadAntigua / 5;
            master.mouse.mouseSensitivity = sensibilidadNueva;
            UsandoBinocular = true;
        }
        else
        {
            master.move.canRun = true;
            master.inv.PuedeSortear = true;
            // Exiting sets the field of view to a fixed 55, not to a saved value.
            master.MainCam.GetComponent<Camera>().fieldOfView = 55;
            BinocularView.SetActive(false);
            gameObject.GetComponent<AudioSource>().Play();
            master.mouse.mouseSensitivity = sensibilidadAntigua;
            UsandoBinocular = false;
        }
    }
}
