/*
 * Handles a hinged door through the public InteractionIndirect method. Each call shows a localized
 * prompt with the door crosshair, or a locked message when SePuedeAbrir is false. A click plays
 * the open or close animation, starts a timed interaction on MasterPlayer, points the hand IK at
 * the HandTarget child and toggles Abierta. The Animator and AudioSource are cached in Start and
 * public while hidden in the Inspector.
 */
using TMPro;
using UnityEngine;

public class normalDoorScriptIndirect : MonoBehaviour
    {

        /// <summary>
        /// Abierta decides which animation the next click plays, so any script that plays Abrir or
        /// Cerrar directly must set it to match.
        /// </summary>
        public bool Abierta;
        public bool SePuedeAbrir;
        [HideInInspector] public Animator doorAnim;
        [HideInInspector] public AudioSource doorSound;
        public LangController lang;
        public InputManager input;
        public MasterPlayer master;

        string InteractuarPuerta;
        string PuertaCerrada;

        void Start()
        {
            doorAnim = gameObject.GetComponent<Animator>();
            doorSound = gameObject.GetComponent<AudioSource>();
        }
        /// <summary>
        /// Nothing here checks what the player is looking at; the caller decides when this runs,
        /// and clickOnce is read on that same call.
        /// </summary>
        public void InteractionIndirect()
        {
       
            if (!master.ik.ManosOcupadas)
            {
                GenerateText();
                // A locked door only changes the text; the crosshair keeps whatever sprite it had.
                if (SePuedeAbrir)
                {
                (master.ray.InfoText).text = InteractuarPuerta;
                    master.ray.CrosshairPuerta();
                    if (input.clickOnce)
                    {
                        if (!Abierta)
                        {
                            doorAnim.Play("Abrir");
                            master.NuevaInteraccion(0.7f);
                            // Transform.Find returns null if the door has no direct child named
                            // HandTarget, and that null is what the IK call receives.
                            master.ik.NuevaInteraccion(transform.Find("HandTarget"), true);
                            doorSound.Play();
                            Abierta = true;
                        }
                        else
                        {
                            doorAnim.Play("Cerrar");
                            master.NuevaInteraccion(0.7f);
                            master.ik.NuevaInteraccion(transform.Find("HandTarget"), true);
                            doorSound.Play();
                            Abierta = false;
                        }
                    }
                }
                else
                {
                (master.ray.InfoText).text = PuertaCerrada;
                }
            }
            else
            {
                // With busy hands, the IK component's message replaces any door prompt and clicks
                // are ignored.
                master.ray.CrosshairNormal();
                master.ik.GenerateText();
                master.ray.InfoText.text = master.ik.ManosOcupadasString;
            }

        }
        void GenerateText()
        {
            // Both strings are rebuilt on every call. The InteractText phrase is joined with no
            // separator, and an index outside 0 to 9 keeps the previous strings.
            switch (lang.LangIndex)
            {
                case 0:
                    InteractuarPuerta = input.InteractText + "con la puerta";
                    PuertaCerrada = "Esta puerta esta cerrada";
                    break;
                case 1:
                    InteractuarPuerta = input.InteractText + "with the door";
                    PuertaCerrada = "This door is locked";
                    break;
                case 2:
                    InteractuarPuerta = input.InteractText + "com a porta";
                    PuertaCerrada = "Essa porta está trancada";
                    break;
                case 3:
                    InteractuarPuerta = input.InteractText + "con la porta";
                    PuertaCerrada = "Questa porta è chiusa";
                    break;
                case 4:
                    InteractuarPuerta = input.InteractText + "avec la porte";
                    PuertaCerrada = "Cette porte est verrouillée";
                    break;
                case 5:
                    InteractuarPuerta = input.InteractText + "mit der Tür";
                    PuertaCerrada = "Diese Tür ist verschlossen";
                    break;
                case 6:
                    InteractuarPuerta = input.InteractText + "с дверью";
                    PuertaCerrada = "Эта дверь закрыта";
                    break;
                case 7:
                    InteractuarPuerta = input.InteractText + "有了这扇门";
                    PuertaCerrada = "这扇门是锁着的";
                    break;
                case 8:
                    InteractuarPuerta = input.InteractText + "このドアと";
                    PuertaCerrada = "このドアはロックされています";
                    break;
                case 9:
                    InteractuarPuerta = input.InteractText + "이 문으로";
                    PuertaCerrada = "이 문은 잠겨 있습니다";
                    break;
            }
        }
    }
