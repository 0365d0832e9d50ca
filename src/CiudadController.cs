/*
 * Randomizes which city objects are active and opens or closes a fair area. Start can turn on fog
 * and run the car and NPC rolls, depending on inspector flags, and always refreshes the
 * billboards. Each roll decides every object on its own with Random.Range: most groups are a coin
 * flip, while club and fair NPCs appear three times out of four. AbrirFeria and CerrarFeria toggle
 * the same door, animator, sound and fair-NPC arrays in opposite directions, and opening rolls
 * fresh fair NPCs. SortearNpcs ends by rolling the fair NPCs too, whether or not the fair is open.
 */
using UnityEngine;

public class CiudadController : MonoBehaviour
{
    public bool activarFog;
    public bool SortearCarrosStart;
    public bool SortearNpcsStart;
    public BillboardScript[] billboards;
    public GameObject[] PuertasFeria;
    public Animator[] FeriaAnims;
    public AudioSource FeriaSound;
    public GameObject[] Carros;
    public GameObject[] NpcsNegocios;
    public GameObject[] NpcsClub;
    public GameObject[] NpcsCancha;
    public GameObject[] NpcsPolicia;
    public GameObject[] NpcsFeria;
    public GameObject[] NpcsFeriaPersistentes;
    public GameObject[] NpcsParque;
    public GameObject[] NpcsVagabundos;
    public GameObject[] NpcsMotel;

    // Start is called before the first frame update
    void Start()
    {
        if(activarFog == true)
        {
            RenderSettings.fog = enabled;
        }

        if(SortearCarrosStart == true)
        {
            SortearCarros();
        }

        if(SortearNpcsStart == true)
        {
            SortearNpcs();
        }

        // Billboards are refreshed on every Start, independent of both inspector flags.
        sortearBillboards();
    }

    public void SortearCarros()
    {
        foreach(GameObject g in Carros)
        {
            // Random.Range with int arguments excludes the upper bound, so this yields 0 or 1 and
            // each car has an even chance of being shown.
            int CarActivo = Random.Range(0, 2);
            switch(CarActivo)
            {
                case 0:
                    g.SetActive(true);
                    break;
                case 1:
                    g.SetActive(false);
                    break;
            }
        }
    }

    public void sortearBillboards()
    {
        foreach(BillboardScript b in billboards)
        {
            b.PonerPosters();
        }
    }

    /// <summary>
    /// Opening hides the door objects, switches the fair animators to their animated state, starts
    /// the sound and rolls which fair NPCs appear.
    /// </summary>
    public void AbrirFeria()
    {
        foreach(GameObject g in PuertasFeria)
        {
            g.SetActive(false);
        }
        foreach(Animator a in FeriaAnims)
        {
            a.Play("Animar");
        }
        FeriaSound.Play();
        SortearNpcsFeria();
    }

    /// <summary>
    /// Closing reverses AbrirFeria and also hides every fair NPC, including the persistent ones
    /// that SortearNpcsFeria always turns on.
    /// </summary>
    public void CerrarFeria()
    {
        foreach(GameObject g in PuertasFeria)
        {
            g.SetActive(true);
        }
        foreach(Animator a in FeriaAnims)
        {
            a.Play("NoAnim");
        }
        foreach(GameObject g in NpcsFeria)
        {
            g.SetActive(false);
        }
        foreach(GameObject g in NpcsFeriaPersistentes)
        {
            g.SetActive(false);
        }
        FeriaSound.Stop();
    }

    /// <summary>
    /// Each list is rolled object by object, so the number of active NPCs per area varies from none
    /// to all on every call.
    /// </summary>
    public void SortearNpcs()
    {
        foreach(GameObject g in NpcsNegocios)
        {
            int NpcActivo = Random.Range(0, 2);
            switch(NpcActivo)
            {
                case 0:
                    g.SetActive(true);
                    break;
                case 1:
                    g.SetActive(false);
                    break;
            }
        }

        foreach(GameObject g in NpcsClub)
        {
            // Values 0 to 3; three of the four cases activate, giving each club NPC a 75% chance.
            int NpcActivo = Random.Range(0, 4);
            switch(NpcActivo)
            {
                case 0:
                    g.SetActive(true);
                    break;
                case 1:
                    g.SetActive(true);
                    break;
                case 2:
                    g.SetActive(true);
                    break;
                case 3:
                    g.SetActive(false);
                    break;
            }
        }

        foreach(GameObject g in NpcsCancha)
        {
            int NpcActivo = Random.Range(0, 2);
            switch(NpcActivo)
            {
                case 0:
                    g.SetActive(true);
                    break;
                case 1:
                    g.SetActive(false);
                    break;
            }
        }

        foreach(GameObject g in NpcsPolicia)
        {
            int NpcActivo = Random.Range(0, 2);
            switch(NpcActivo)
            {
                case 0:
                    g.SetActive(true);
                    break;
                case 1:
                    g.SetActive(false);
                    break;
            }
        }

        foreach(GameObject g in NpcsParque)
        {
            int NpcActivo = Random.Range(0, 2);
            switch(NpcActivo)
            {
                case 0:
                    g.SetActive(true);
                    break;
                case 1:
                    g.SetActive(false);
                    break;
            }
        }

        foreach(GameObject g in NpcsVagabundos)
        {
            int NpcActivo = Random.Range(0, 2);
            switch(NpcActivo)
            {
                case 0:
                    g.SetActive(true);
                    break;
                case 1:
                    g.SetActive(false);
                    break;
            }
        }

        foreach(GameObject g in NpcsMotel)
        {
            int NpcActivo = Random.Range(0, 2);
            switch(NpcActivo)
            {
                case 0:
                    g.SetActive(true);
                    break;
                case 1:
                    g.SetActive(false);
                    break;
            }
        }
        // Fair NPCs are rolled here as well, so calling SortearNpcs while the fair is closed can
        // show fair NPCs that CerrarFeria had hidden.
        SortearNpcsFeria();
    }

    public void SortearNpcsFeria()
    {
        foreach(GameObject g in NpcsFeria)
        {
            // Same three-in-four chance as the club NPCs.
            int NpcActivo = Random.Range(0, 4);
            switch(NpcActivo)
            {
                case 0:
                    g.SetActive(true);
                    break;
                case 1:
                    g.SetActive(true);
                    break;
                case 2:
                    g.SetActive(true);
                    break;
                case 3:
                    g.SetActive(false);
                    break;
            }
        }

        // Persistent fair NPCs skip the roll and are shown every time the fair NPCs are rolled.
        foreach(GameObject g in NpcsFeriaPersistentes)
        {
            g.SetActive(true);
        }
    }
}
