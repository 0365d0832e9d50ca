/*
 * Toggles a door between its Abrir and Cerrar animations when Interaction is called on a frame the
 * left mouse button goes down. This happens only while SePuedeAbrir is set, and Abierta records
 * which of the two played last.
 */
using UnityEngine;

public class PuertaBasicaScript : MonoBehaviour
    {
        public bool Abierta;
        public bool SePuedeAbrir;
        Animator doorAnim;
        // Start is called before the first frame update
        void Start()
        {
            doorAnim = gameObject.GetComponent<Animator>();
        }

        void Interaction()
        {
            if (SePuedeAbrir && Input.GetKeyDown(KeyCode.Mouse0))
            {
                if (!Abierta)
                {
                    doorAnim.Play("Abrir");
                    Abierta = true;
                }
                else
                {
                    doorAnim.Play("Cerrar");
                    Abierta = false;
                }
            }
        }
    }
