/*
 * Swaps apartment furniture sets according to five purchase flags and reports each purchase
 * through logros. SetMuebles applies every flag that is true at once, hiding the old pieces and
 * showing the new ones. Start runs it so that flags already true at load take effect. Each Compro
 * method sets its flag, reapplies every set and then calls logros.NuevoLogro.
 */
using UnityEngine;

public class MueblesController : MonoBehaviour
{
    public LogrosController logros;

    public GameObject[] CocinaNueva;
    public GameObject[] CuartoViejo;
    public GameObject[] CuartoNuevo;
    public GameObject[] ComedorViejo;
    public GameObject[] ComedorNuevo;
    public GameObject[] SalaVieja;
    public GameObject[] SalaNueva;
    public GameObject[] BañoViejo;
    public GameObject[] BañoNuevo;

    public bool comproCocina;
    public bool comproCuarto;
    public bool comproComedor;
    public bool comproSala;
    public bool comproBaño;

    // Start is called before the first frame update
    void Start()
    {
        SetMuebles();
    }

    /// <summary>
    /// Only reads the flags, so repeated calls give the same result. Setting a flag back to false
    /// does not bring the old pieces back. The kitchen has no old array, so buying it only turns
    /// CocinaNueva on.
    /// </summary>
    public void SetMuebles()
    {
        if(comproCocina)
        {
            foreach(GameObject c in CocinaNueva)
            {
                c.SetActive(true);
            }
        }

        if(comproCuarto)
        {
            foreach (GameObject c in CuartoViejo)
            {
                c.SetActive(false);
            }
            foreach (GameObject c in CuartoNuevo)
            {
                c.SetActive(true);
            }
        }

        if (comproComedor)
        {
            foreach (GameObject c in ComedorViejo)
            {
                c.SetActive(false);
            }
            foreach (GameObject c in ComedorNuevo)
            {
                c.SetActive(true);
            }
        }

        if (comproSala)
        {
            foreach (GameObject c in SalaVieja)
            {
                c.SetActive(false);
            }
            foreach (GameObject c in SalaNueva)
            {
                c.SetActive(true);
            }
        }

        if (comproBaño)
        {
            foreach (GameObject c in BañoViejo)
            {
                c.SetActive(false);
            }
            foreach (GameObject c in BañoNuevo)
            {
                c.SetActive(true);
            }
        }
    }

    /// <summary>
    /// The flag must be set before SetMuebles for the swap to happen. All five purchase methods
    /// follow this order and pass the same value, 0, to NuevoLogro.
    /// </summary>
    public void ComproCocina()
    {
        comproCocina = true;
        SetMuebles();

        //CALL LOGRO
        logros.NuevoLogro(0);
    }

    public void ComproCuarto()
    {
        comproCuarto = true;
        SetMuebles();

        //CALL LOGRO
        logros.NuevoLogro(0);
    }

    public void ComproComedor()
    {
        comproComedor = true;
        SetMuebles();

        //CALL LOGRO
        logros.NuevoLogro(0);
    }

    public void ComproBaño()
    {
        comproBaño = true;
        SetMuebles();

        //CALL LOGRO
        logros.NuevoLogro(0);
    }

    public void ComproSala()
    {
        comproSala = true;
        SetMuebles();

        //CALL LOGRO
        logros.NuevoLogro(0);
    }
}
