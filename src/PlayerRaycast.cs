/*
 * Casts a ray each frame from MainCam along its forward axis against the Interact layer. Depending
 * on the collider's tag, it sends an Interaction message to the object hit. On a miss or an
 * untagged hit it clears the prompt, crosshair and radial bar. The public methods let interacted
 * objects switch crosshair sprites and fade the HUD in and out. They can also play a pickup sound
 * through an AudioSource created in Start.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class PlayerRaycast : MonoBehaviour
{
    [Header("Objetos Importantes")]
    public GameObject MainCam;
    [Header("Crosshairs y Textos")]
    public TextMeshProUGUI InfoText;
    public Image Crosshair;
    public Image radialBar;
    [SerializeField] private Sprite WhiteCross;
    [SerializeField] private Sprite RedCross;
    [SerializeField] private Sprite doorCross;
    [SerializeField] private Sprite handCross;
    [SerializeField] private Sprite mouthCross;
    [SerializeField] private Sprite eyeCross;
    [Header("Valores")]
    public bool PuedeInteractuar;
    public bool PuedeRecolectar;
    public bool EncontroInteraccion;
    public float LarguraRaycast;
    [Header("Otros Recursos")]
    public AudioClip pickedSound;
    AudioSource aud;

    LayerMask InteractLayer;

    [HideInInspector]
    public GameObject raycastedObj;


    void Start()
    {

        InteractLayer = LayerMask.GetMask("Interact");

        // The pickup source is added at runtime and set not to play on awake or loop.
        aud = gameObject.AddComponent<AudioSource>();
        aud.playOnAwake = false;
        aud.loop = false;
        aud.clip = pickedSound;
        aud.volume = 0.4f;
    }

    // Update is called once per frame
    void Update()
    {
        SetRayLargura();
        // Skipped while timeScale is 0, so nothing is cleared or sent while paused and the HUD
        // keeps its last state.
        if (PuedeInteractuar && Time.timeScale != 0f)
        {
            RaycastHit hit;
            Vector3 fwd = MainCam.transform.TransformDirection(Vector3.forward);

            if (Physics.Raycast(MainCam.transform.position, fwd, out hit, LarguraRaycast, InteractLayer.value))
            {
                // These three tags send with a required receiver, so Unity logs an error if the
                // hit object has no Interaction method.
                if (hit.collider.CompareTag("InteractNoHands"))
                {
                    EncontroInteraccion = true;
                    hit.transform.SendMessage("Interaction");
                }
                else if (hit.collider.CompareTag("InteractHands"))
                {
                    EncontroInteraccion = true;
                    hit.transform.SendMessage("Interaction");
                }
                else if (hit.collider.CompareTag("InteractObj"))
                {
                    EncontroInteraccion = true;
                    hit.transform.SendMessage("Interaction");
                }
                else if (hit.collider.CompareTag("InteractNPC"))
                {
                    // DontRequireReceiver lets NPCs without Interaction stay silent; unlike the
                    // other tags, EncontroInteraccion and the HUD are left untouched.
                    hit.transform.SendMessage("Interaction", SendMessageOptions.DontRequireReceiver);
                }
                else
                {
                    NoInteraccion();
                }
            }
            else
            {
                NoInteraccion();
            }
        }
    }

    void SetRayLargura()
    {
        // localEulerAngles.x runs 0 to 360. Pitch more than 40 degrees down, or more than 25
        // degrees up (below 335), gets 2.75 units. For example, 50 gives 2.75, while 10 or 350
        // gives 2.
        if (MainCam.transform.localEulerAngles.x > 40 && MainCam.transform.localEulerAngles.x < 335)
            LarguraRaycast = 2.75f;
        else
            LarguraRaycast = 2;
    }



    public void PlaySound()
    {
        aud.Play();
    }
    public void NoInteraccion()
    {
        EncontroInteraccion = false;
        InfoText.text = "";
        CrosshairNormal();
        radialBar.fillAmount = 0;

    }
    public void CrosshairNormal()
    {
        Crosshair.sprite = WhiteCross;
    }
    public void CrosshairRojo()
    {
        Crosshair.sprite = RedCross;
    }
    public void CrosshairPuerta()
    {
        Crosshair.sprite = doorCross;
    }
    public void CrosshairMano()
    {
        Crosshair.sprite = handCross;
    }
    public void CrosshairBoca()
    {
        Crosshair.sprite = mouthCross;
    }
    public void CrosshairOjo()
    {
        Crosshair.sprite = eyeCross;
    }
    /// <summary>
    /// Only alpha changes, so sprites and colors are kept and HabilitarCrosshair restores full
    /// opacity.
    /// </summary>
    public void DeshabilitarCrosshair()
    {
        Color tmp = Crosshair.color;
        tmp.a = 0f;
        Crosshair.color = tmp;

        tmp = InfoText.color;
        tmp.a = 0f;
        InfoText.color = tmp;

        tmp = radialBar.color;
        tmp.a = 0f;
        radialBar.color = tmp;
    }
    public void HabilitarCrosshair()
    {
        Color tmp = Crosshair.color;
        tmp.a = 1f;
        Crosshair.color = tmp;

        tmp = InfoText.color;
        tmp.a = 1f;
        InfoText.color = tmp;

        tmp = radialBar.color;
        tmp.a = 1f;
        radialBar.color = tmp;
    }
}
