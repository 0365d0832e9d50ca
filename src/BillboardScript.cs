/*
 * Picks one random poster material and assigns it to every billboard's MeshRenderer, so all
 * billboards show the same poster.
 */
using UnityEngine;

public class BillboardScript : MonoBehaviour
{
    public GameObject[] billboards;
    public Material[] posters;
    public void PonerPosters()
    {
        int random = Random.Range(0, posters.Length);

        foreach (GameObject billboard in billboards)
        {
            billboard.GetComponent<MeshRenderer>().material = posters[random];
        }
    }
}
