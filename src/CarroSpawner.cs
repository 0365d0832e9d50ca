/*
 * Periodically rolls to spawn a car at this object's position and rotation, but only while
 * PuedeSpawnear is set and master.dondeEsta is 0. Each car gets one of two ten-point routes, this
 * spawner's NavMesh area mask and one of three materials.
 */
using UnityEngine;

public class CarroSpawner : MonoBehaviour
{
    public bool PuedeSpawnear;
    public MasterPlayer master;
    public GameObject[] Carros;
    public Transform[] Ruta1;
    public Transform[] Ruta2;
    public Material CarroMat1;
    public Material CarroMat2;
    public Material CarroMat3;
    public float maxTiempo;

    void Start()
    {
       // The first roll comes after half of maxTiempo, then one every maxTiempo; with maxTiempo 10
       // the rolls come at 5 s, 15 s, 25 s and so on.
       InvokeRepeating("Spawnear", maxTiempo / 2, maxTiempo);
    }

    void Spawnear()
    {
        if (PuedeSpawnear && master.dondeEsta == 0)
        {
            // Integer Random.Range excludes the upper bound, so chance is 0 or 1 and a car spawns
            // on about half the rolls.
            int chance = Random.Range(0,2);
            switch (chance)
            {
                case 0:
                    // Aqui no se spawnea
                    break;
                case 1:
                    SpawnearCarro();
                    break;
            }
        }
    }

    void SpawnearCarro()
    {
        int carroPick = Random.Range(0, Carros.Length);
        GameObject CarroObj = Instantiate(Carros[carroPick], gameObject.transform.position, gameObject.transform.rotation);
        CarroWandererScript carroScript = CarroObj.GetComponentInChildren<CarroWandererScript>();
        // Same roll as above: each route has a one-in-two chance.
        int rutaPick = Random.Range(0, 2);
        switch (rutaPick)
        {
            case 0:
                // Each route array needs at least ten transforms, since indices 0 to 9 are passed
                // in order.
                carroScript.NuevaRuta(Ruta1[0], Ruta1[1], Ruta1[2], Ruta1[3], Ruta1[4], Ruta1[5], Ruta1[6], Ruta1[7], Ruta1[8], Ruta1[9]);
                break;
            case 1:
                carroScript.NuevaRuta(Ruta2[0], Ruta2[1], Ruta2[2], Ruta2[3], Ruta2[4], Ruta2[5], Ruta2[6], Ruta2[7], Ruta2[8], Ruta2[9]);
                break;
        }
        // The spawned car takes the navigation area mask from this spawner's own NavMeshAgent, so
        // both objects must carry one.
        CarroObj.GetComponent<UnityEngine.AI.NavMeshAgent>().areaMask = gameObject.GetComponent<UnityEngine.AI.NavMeshAgent>().areaMask;
        carroScript.carroState = 1;
        MeshRenderer materialPick = CarroObj.GetComponentInChildren<MeshRenderer>();
        // num is 0, 1 or 2, so each material has a one-in-three chance; only the first
        // MeshRenderer found in the car's children is recolored.
        int num = Random.Range(0, 3);
        switch (num)
        {
            case 0:
                materialPick.material = CarroMat1;
                break;
            case 1:
                materialPick.material = CarroMat2;
                break;
            case 2:
                materialPick.material = CarroMat3;
                break;
        }
    }
}
