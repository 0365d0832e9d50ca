/*
 * Only holds inspector-set arrays of hand auras, hand explosion particles and Kamehameha objects.
 */
using UnityEngine;

public class MagoScript : MonoBehaviour
{
	public GameObject[] AuraHand1;
	public GameObject[] AuraHand2;
	public ParticleSystem[] ExplosionHand1;
	public ParticleSystem[] ExplosionHand2;
	public GameObject[] Kamehameha;
}
