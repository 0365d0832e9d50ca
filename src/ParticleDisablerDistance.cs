/*
 * Plays this object's particle system while ObjaCalcular is closer than distancia, and stops it
 * otherwise.
 */
using UnityEngine;

public class ParticleDisablerDistance : MonoBehaviour
{
	public Transform ObjaCalcular;
	public float distancia;
	ParticleSystem particulas;
	void Start()
	{
		particulas = gameObject.GetComponent<ParticleSystem>();
	}

	// Update is called once per frame
	void Update()
	{
		float distPerdido = Vector3.Distance(gameObject.transform.position, ObjaCalcular.position);
		if(distPerdido < distancia){
			if(!particulas.isPlaying){
				particulas.Play();
			}
		}else{
			if(particulas.isPlaying){
				// StopEmittingAndClear also removes live particles, so the effect disappears at
				// once.
				particulas.Stop(false, ParticleSystemStopBehavior.StopEmittingAndClear);
			}
		}
	}
}
