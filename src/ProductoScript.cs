/*
 * Holds shop data for an item: its price, paid and bagged flags, and a name in ten languages.
 * GenerateText copies the name for the sibling ObjetoScript's lang.LangIndex into nombre, so
 * callers read nombre after calling it.
 */
using UnityEngine;

public class ProductoScript : MonoBehaviour
{
    public bool productoGrande;
    [SerializeField] private string nombreSPA;
    [SerializeField] private string nombreENG;
    [SerializeField] private string nombrePOR;
    [SerializeField] private string nombreITA;
    [SerializeField] private string nombreFRA;
    [SerializeField] private string nombreGER;
    [SerializeField] private string nombreRUS;
    [SerializeField] private string nombreCHN;
    [SerializeField] private string nombreJAP;
    [SerializeField] private string nombreCOR;
    
    /// <summary>
    /// Filled only by GenerateText.
    /// </summary>
    [HideInInspector] public string nombre;

    public int precio;
    public bool pagado;
    public bool embolsado;

    private ObjetoScript inv;
    // Start is called before the first frame update
    void Start()
    {
        // GenerateText reads the language through this, so it needs Start to have run and an
        // ObjetoScript on the same object.
        inv = gameObject.GetComponent<ObjetoScript>();
    }

    /// <summary>
    /// Index 0 to 9 picks nombreSPA through nombreCOR in field order; any other index leaves nombre
    /// unchanged.
    /// </summary>
    public void GenerateText()
    {
        switch (inv.lang.LangIndex)
        {
            case 0:
                nombre = nombreSPA;
                break;
            case 1:
                nombre = nombreENG;
                break;
            case 2:
                nombre = nombrePOR;
                break;
            case 3:
                nombre = nombreITA;
                break;
            case 4:
                nombre = nombreFRA;
                break;
            case 5:
                nombre = nombreGER;
                break;
            case 6:
                nombre = nombreRUS;
                break;
            case 7:
                nombre = nombreCHN;
                break;
            case 8:
                nombre = nombreJAP;
                break;
            case 9:
                nombre = nombreCOR;
                break;
        }
    }
}
