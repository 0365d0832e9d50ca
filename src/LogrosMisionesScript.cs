/*
 * Holds mission progress values and flags as public fields; on Start, or whenever SetFantasma is
 * called again, it hides the fantasma object once habloFantasma is true.
 */
using UnityEngine;

public class LogrosMisionesScript : MonoBehaviour
{
    [Header("Otros")]
    public bool ViejoVariedadesIntro;
    public int mision1State;
    public int mision2State;
    public int mision3State;
    public int mision4State;
    public int mision5State;
    public bool habloFantasma;
    public GameObject fantasma;

    // Start is called before the first frame update
    void Start()
    {
        SetFantasma();
    }

    public void SetFantasma()
    {
        if(habloFantasma)
        {
            fantasma.SetActive(false);
        }
    }





}
