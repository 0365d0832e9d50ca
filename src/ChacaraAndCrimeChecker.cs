/*
 * Tracks two one-time rewards in the DP.es3 save. When SteamIntegration reports a connection,
 * CheckJuegos asks it about two app IDs. For each owned app not yet rewarded, it plays the bell,
 * shows the matching card and sets the flag. Flags load in Awake and are written on quit or by
 * calling Guardar.
 */
using UnityEngine;

public class ChacaraAndCrimeChecker : MonoBehaviour
{
    public bool recompensoChacara;
    public bool recompensoCrime;
    public SteamIntegration steam;
    public GameObject ChacaraCarta;
    public GameObject CrimeCarta;
    public AudioSource Cascabel;

    private void Awake()
    {
        try
        {
            // Missing keys default to false; a load error leaves the flags at their Inspector
            // values.
            recompensoChacara = ES3.Load<bool>("rChacara", "DP.es3", false);
            recompensoCrime = ES3.Load<bool>("rCrime", "DP.es3", false);
        }
        catch
        {
            Debug.Log("NO SE PUDIERON CARGAR LOS OTROS JUEGOS");
        }
    }
    private void OnApplicationQuit()
    {
        Guardar();
    }
    public void Guardar()
    {
        try
        {
            ES3.Save<bool>("rChacara", recompensoChacara, "DP.es3");
            ES3.Save<bool>("rCrime", recompensoCrime, "DP.es3");
        }
        catch
        {
            Debug.Log("NO SE PUDIERON GUARDAR LOS OTROS JUEGOS");
        }
    }

    public void CheckJuegos()
    {
        if (steam.Conectado)
        {
            // The two checks are independent, so both rewards can fire in one call. Once saved, a
            // set flag blocks any repeat.
            if (steam.tieneApp(2147640) == true && recompensoChacara == false)
            {
                if(!Cascabel.isPlaying)
                {
                    Cascabel.Play();
                }
                ChacaraCarta.SetActive(true);
                recompensoChacara = true;
                Debug.Log("tiene Chacara");
            }
            if (steam.tieneApp(2282330) == true && recompensoCrime == false)
            {
                if (!Cascabel.isPlaying)
                {
                    Cascabel.Play();
                }
                CrimeCarta.SetActive(true);
                recompensoCrime = true;
                Debug.Log("tiene Crime");
            }
        }
    }
}
