/*
 * Each frame tests a sphere of radius 0.1 at this object's position against layer masks built in
 * Start from named layers. It stores a numeric code for the first matching mask in Pisando, or 0
 * when no tested layer is touched.
 */
using UnityEngine;

public class PlayerGrounding : MonoBehaviour
{
    public int Pisando;
    LayerMask ConcreteMask;
    LayerMask TierraMask;
    LayerMask MetalMask;
    LayerMask HojasMask;
    LayerMask HierbaMask;
    LayerMask MaderaMask;

    void Start()
    {
        // Concreto and Concreto2 share one mask, so either layer yields code 1.
        ConcreteMask = LayerMask.GetMask("Concreto", "Concreto2");
        TierraMask = LayerMask.GetMask("Tierra");
        MetalMask = LayerMask.GetMask("Metal");
        HojasMask = LayerMask.GetMask("Hojas");
        HierbaMask = LayerMask.GetMask("Hierba");
        MaderaMask = LayerMask.GetMask("Madera");
    }

    // Update is called once per frame
    void Update()
    {
        // Test order sets priority where layers overlap: standing where Hierba and Concreto meet
        // yields 5, because Hierba is tested first and Concreto last.
        if (Physics.CheckSphere(transform.gameObject.transform.position, 0.1f, HierbaMask))
        {
            Pisando = 5;
        }
        else if (Physics.CheckSphere(transform.gameObject.transform.position, 0.1f, TierraMask))
        {
            Pisando = 2;
        }
        else if (Physics.CheckSphere(transform.gameObject.transform.position, 0.1f, MetalMask))
        {
            Pisando = 3;
        }
        else if (Physics.CheckSphere(transform.gameObject.transform.position, 0.1f, HojasMask))
        {
            Pisando = 4;
        }
        else if (Physics.CheckSphere(transform.gameObject.transform.position, 0.1f, MaderaMask))
        {
            Pisando = 6;
        }
        else if (Physics.CheckSphere(transform.gameObject.transform.position, 0.1f, ConcreteMask))
        {
            Pisando = 1;
        }
        else
        {
            Pisando = 0;
        }
    }
}
