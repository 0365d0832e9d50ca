/*
 * A shootable target. The first Disparado call freezes its Animator and reports puntos to the fair
 * controller. Further hits are ignored until Reset runs two seconds later and restarts the
 * animation.
 */
using UnityEngine;

public class DisparoPuntuadorScript : MonoBehaviour
{
    public bool disparoOnce;
    public int puntos;
    public FeriaMinijuegosScript feria;

    public void Disparado()
    {
        if (!disparoOnce)
        {
            this.gameObject.GetComponent<Animator>().speed = 0;
            feria.NuevosPuntos(puntos);
            disparoOnce = true;
            Invoke("Reset", 2);

        }
    }
    public void Reset()
    {
        disparoOnce = false;
        this.gameObject.GetComponent<Animator>().speed = 1;
    }
}
