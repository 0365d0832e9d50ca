/*
 * Runs a rifle item. While its ObjetoScript says it is in the inventory, each frame it rebuilds
 * the ammo message in the current language and shows it on the shared info text for four seconds
 * after the rifle is enabled or fired. A click starts a shot when firing is allowed. A shot spends
 * a bullet, plays the sound, raycasts from the main camera, then swings the IK hand targets out
 * and back before firing is allowed again. Enable, disable and Tirado set the raycaster's
 * PuedeInteractuar flag.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class RifleScript : MonoBehaviour
{
    private ObjetoScript objScript;
    private MasterPlayer master;
    private InputManager input;
    public bool puedeDisparar;
    private string teQuedanBalas;
    private string noTeQuedanBalas;
    public int balas;

    AudioSource sonido;

    /// <summary>
    /// Seconds since the last enable or shot. The ammo message shows while this is below 4.
    /// </summary>
    float timer;

    private void Start()
    {
        objScript = gameObject.GetComponent<ObjetoScript>();
        master = objScript.master;
        input = objScript.input;
        sonido = gameObject.GetComponent<AudioSource>();
    }

    private void Update()
    {
        if (objScript.EnInventario)
        {
            // Rebuilt every frame so the text follows the current balas count and language.
            GenerateText();
            if (timer < 4)
            {
                if (balas > 0)
                {
                    master.ray.InfoText.text = teQuedanBalas;
                }

                else
                {
                    master.ray.InfoText.text = noTeQuedanBalas;
                }
                // The timer only grows inside this branch, so it stops once it reaches 4. From
                // then on the text is cleared each frame until an enable or a shot resets it.
                timer = timer + (Time.deltaTime * 1);
            }

            else 
            {
                master.ray.InfoText.text = "";
            }
            // puedeDisparar stays false for the whole coroutine, so clicks are ignored until the
            // recoil motion ends.
            if(puedeDisparar && balas > 0 && input.clickOnce)
            {
                StartCoroutine(Disparar());
            }
        }
        
    }

    IEnumerator Disparar()
    {
        balas -=1;
        // Records whether this shot turned PuedeSortear off, so that only this shot turns it back
        // on.
        bool desactivoSorteo = false;
        if (master.inv.PuedeSortear)
        {
            master.inv.PuedeSortear = false;
            desactivoSorteo = true;
        }
        
        sonido.Play();
       
        puedeDisparar = false;
        // Resetting the timer shows the new bullet count for another four seconds.
        timer = 0;
        RaycastHit hit;
        Vector3 fwd = master.MainCam.transform.TransformDirection(Vector3.forward);
        // Only colliders within 10 units of the camera, along its forward axis, are hit.
        if (Physics.Raycast(master.MainCam.transform.position, fwd, out hit, 10))
        {
            if (hit.collider.CompareTag("Objetivo"))
            {
                // DontRequireReceiver lets a tagged collider without a Disparado method take the
                // hit without raising an error.
                hit.collider.SendMessage("Disparado", SendMessageOptions.DontRequireReceiver);
            }
        }

        
        // The starting pose is captured so both loops interpolate between fixed ends rather than
        // drifting.
        Vector3 RHandOriginalRot = master.ik.RHandTarget.localEulerAngles;
        Vector3 RHandRotatedRot = new Vector3(RHandOriginalRot.x, RHandOriginalRot.y, RHandOriginalRot.z + 10);
        
        Vector3 LHandOriginalPos = master.ik.LHandTarget.localPosition;
        Vector3 LHandAlteredPos = new Vector3(LHandOriginalPos.x, LHandOriginalPos.y + 0.04f, LHandOriginalPos.z);
        

        // At 10 units per second, each half of the motion takes about 0.1 s, which is about 6
        // frames at 60 fps. i can overshoot past 1 or below 0, but Lerp clamps t. That means the
        // last frame of the return loop puts the hands back exactly at the captured pose.
        float i = 0;
        while(i < 1)
        {
            i += Time.deltaTime * 10;
            master.ik.RHandTarget.localEulerAngles = Vector3.Lerp(RHandOriginalRot, RHandRotatedRot, i);
            master.ik.LHandTarget.localPosition = Vector3.Lerp(LHandOriginalPos, LHandAlteredPos, i);
            yield return null;
        }

        while (i > 0)
        {
            i -= Time.deltaTime * 10;
            master.ik.RHandTarget.localEulerAngles = Vector3.Lerp(RHandOriginalRot, RHandRotatedRot, i);
            master.ik.LHandTarget.localPosition = Vector3.Lerp(LHandOriginalPos, LHandAlteredPos, i);
            yield return null;
        }

        puedeDisparar = true;
        if (desactivoSorteo)
        {
            master.inv.PuedeSortear = true;
        }


    }

    /// <summary>
    /// On the first enable, OnEnable runs before Start, so objScript is still null and this step is
    /// skipped.
    /// </summary>
    private void OnEnable()
    {
        if (objScript != null)
        {
            if (objScript.EnInventario)
            {
                master.ray.PuedeInteractuar = false;
            }
        }
        timer = 0;
    }

    /// <summary>
    /// Turns interaction back on without checking EnInventario.
    /// </summary>
    void Tirado()
    {
        master.ray.PuedeInteractuar = true;
    }

    private void OnDisable()
    {
        if (objScript != null)
        {
            if (objScript.EnInventario)
            {
                master.ray.PuedeInteractuar = true;
            }
        }
        
    }

    /// <summary>
    /// For a LangIndex outside 0 to 9, neither string is changed. They keep their earlier text, or
    /// stay null if nothing was ever set.
    /// </summary>
    void GenerateText() {
        switch (objScript.lang.LangIndex) {
            case 0:
                teQuedanBalas = "Te quedan " + balas.ToString() + " balas";
                noTeQuedanBalas = "No te quedan balas";
                break;
            case 1:
                teQuedanBalas = "You have " + balas.ToString() + " bullets left ";
                noTeQuedanBalas = "You have no bullets left";
                break;
            case 2:
                teQuedanBalas = "Você tem " + balas.ToString() + " marcadores restantes ";
                noTeQuedanBalas = "Você não tem balas restantes";
                break;
            case 3:
                teQuedanBalas = "Ti sono rimasti " + balas.ToString() + " pallottole ";
                noTeQuedanBalas = "Non hai più proiettili";
                break;
            case 4:
                teQuedanBalas = "Il vous reste " + balas.ToString() + " balles ";
                noTeQuedanBalas = "Vous n'avez plus de balles";
                break;
            case 5:
                teQuedanBalas = "Du hast " + balas.ToString() + " Kugeln übrig ";
                noTeQuedanBalas = "Du hast keine Kugeln mehr";
                break;
            case 6:
                teQuedanBalas = "У вас осталось " + balas.ToString() + " пуль ";
                noTeQuedanBalas = "У вас не осталось патронов";
                break;
            case 7:
                teQuedanBalas = "你还有 " + balas.ToString() + " 还剩子弹 ";
                noTeQuedanBalas = "你已经没有子弹了";
                break;
            case 8:
                teQuedanBalas = balas.ToString() + " 弾が残っています";
                noTeQuedanBalas = "弾はもう残っていない";
                break;
            case 9:
                teQuedanBalas = "당신은 " + balas.ToString() + " 남은 총알이 있습니다 ";
                noTeQuedanBalas = "남은 총알이 없습니다";
                break;
        }
    }
}
