/*
 * Casts a ray of rayLargura units from MainCam's forward axis against the Interact layer each
 * frame while puedeInteractuar is set. It sends Interaction to hits tagged Interact. Other hits
 * and misses do nothing, so no HUD state is cleared.
 */
using UnityEngine;

public class RaycastBasico : MonoBehaviour
{
    [Header("Recursos Externos")]
    public Transform MainCam;
    [Header("Ints, Bools, Floats, etc")]
    public float rayLargura;
    public bool puedeInteractuar;

    LayerMask InteractLayer;
    // Start is called before the first frame update
    void Start()
    {
        InteractLayer = LayerMask.GetMask("Interact");
    }

    // Update is called once per frame
    void Update()
    {
        if(puedeInteractuar)
        {
            RaycastHit hit;
            Vector3 forw = MainCam.transform.TransformDirection(Vector3.forward);

            if (Physics.Raycast(MainCam.transform.position, forw, out hit, rayLargura, InteractLayer.value))
            {
                if (hit.collider.CompareTag("Interact"))
                {
                    hit.transform.SendMessage("Interaction");
                }
            }
        }
    }
}
