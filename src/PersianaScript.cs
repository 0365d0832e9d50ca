/*
 * Swaps one blind object for another when the player clicks it. Interaction is reached by name
 * through SendMessage, as PlayerRaycast sends it. Each call shows a localized prompt with a red
 * crosshair. On a click it enables otraPersiana, plays its sound and deactivates this object.
 */
using TMPro;
using UnityEngine;

public class PersianaScript : MonoBehaviour
    {
        public LangController lang;
        public InputManager input;
        public MasterPlayer master;
        public GameObject otraPersiana;
        string abrirPersiana;



        /// <summary>
        /// With busy hands the prompt shows the IK component's own message with a normal crosshair,
        /// and clicks are ignored.
        /// </summary>
        void Interaction()
        {
            if (!master.ik.ManosOcupadas)
            {
                GenerateText();
                master.ray.CrosshairRojo();
                master.ray.InfoText.text = abrirPersiana;
                // clickOnce is read on the same call that shows the prompt, so a click counts only
                // on a call where the hands are free.
                if (input.clickOnce)
                {
                    otraPersiana.SetActive(true);
                    otraPersiana.GetComponent<AudioSource>().Play();
                    gameObject.SetActive(false);
                }
            }
            else
            {
                master.ray.CrosshairNormal();
                master.ik.GenerateText();
                master.ray.InfoText.text = master.ik.ManosOcupadasString;
            }
        }
        void GenerateText()
        {
            // Rebuilt on every call, so a language change shows at once; the phrase is appended to
            // InteractText with no space added, and an index outside 0 to 9 keeps the previous
            // text.
            switch (lang.LangIndex)
            {
                case 0:
                    abrirPersiana = input.InteractText + "con la persiana";
                    break;
                case 1:
                    abrirPersiana = input.InteractText + "with the blinds";
                    break;
                case 2:
                    abrirPersiana = input.InteractText + "com a persiana";
                    break;
                case 3:
                    abrirPersiana = input.InteractText + "con le tapparelle";
                    break;
                case 4:
                    abrirPersiana = input.InteractText + "avec les stores";
                    break;
                case 5:
                    abrirPersiana = input.InteractText + "mit den Jalousien";
                    break;
                case 6:
                    abrirPersiana = input.InteractText + "с оконными жалюзи";
                    break;
                case 7:
                    abrirPersiana = input.InteractText + "与百叶窗";
                    break;
                case 8:
                    abrirPersiana = input.InteractText + "窓のブラインドで";
                    break;
                case 9:
                    abrirPersiana = input.InteractText + "블라인드와 함께";
                    break;
            }
        }
    }
