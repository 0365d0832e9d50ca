/*
 * Walks one spawned NPC through six waypoints with its NavMeshAgent and then destroys it.
 * NuevaRuta stores the points and sets Caminando to 1. Each Update then steers toward the current
 * point and advances Caminando once the NPC is within 0.2 units; at the sixth point it destroys
 * the GameObject instead. While walking, Animar drives the Animator's Walk integer and the looping
 * footstep AudioSource from the agent's actual speed.
 */
using UnityEngine;
using UnityEngine.AI;

public class NPCWandererScript : MonoBehaviour {

	public NavMeshAgent nav;
	public Animator anim;
	public AudioSource pisadas;
	public int walkType;

	/// <summary>
	/// Index of the waypoint being walked to, 1 to 6; 0, the default, leaves Update idle, and any
	/// value above 6 matches no case either.
	/// </summary>
	public int Caminando;
	public Transform Objetivo1;
	public Transform Objetivo2;
	public Transform Objetivo3;
	public Transform Objetivo4;
	public Transform Objetivo5;
	public Transform Objetivo6;

	/// <summary>
	/// Unity runs Start before the first Update, so nav, anim and pisadas are already set even when
	/// NuevaRuta is called right after AddComponent.
	/// </summary>
	void Start () {
		nav = this.gameObject.GetComponent<NavMeshAgent>();
		anim = this.gameObject.GetComponent<Animator>();
		pisadas = this.gameObject.GetComponent<AudioSource>();
	}

	public void NuevaRuta(Transform obj1, Transform obj2, Transform obj3, Transform obj4, Transform obj5, Transform obj6) {
		this.Objetivo1 = obj1;
		this.Objetivo2 = obj2;
		this.Objetivo3 = obj3;
		this.Objetivo4 = obj4;
		this.Objetivo5 = obj5;
		this.Objetivo6 = obj6;
		Caminando = 1;
	}

	void Update () {
		switch (Caminando) {
			case 1:
				Animar();
				float distance = Vector3.Distance(this.gameObject.transform.position, Objetivo1.position);
				// Sets the path on the first frame of each leg, and again only if the target
				// Transform moves, so no path request is made every frame.
				if (nav.destination != Objetivo1.position) {
					nav.SetDestination(Objetivo1.position);
				}
				if (distance < 0.2f) {
					Caminando++;
				}
				break;
			case 2:
				Animar();
				float distance2 = Vector3.Distance(this.gameObject.transform.position, Objetivo2.position);
				if (nav.destination != Objetivo2.position) {
					nav.SetDestination(Objetivo2.position);
				}
				if (distance2 < 0.2f) {
					Caminando++;
				}
				break;
			case 3:
				Animar();
				float distance3 = Vector3.Distance(this.gameObject.transform.position, Objetivo3.position);
				if (nav.destination != Objetivo3.position) {
					nav.SetDestination(Objetivo3.position);
				}
				if (distance3 < 0.2f) {
					Caminando++;
				}
				break;
			case 4:
				Animar();
				float distance4 = Vector3.Distance(this.gameObject.transform.position, Objetivo4.position);
				if (nav.destination != Objetivo4.position) {
					nav.SetDestination(Objetivo4.position);
				}
				if (distance4 < 0.2f) {
					Caminando++;
				}
				break;
			case 5:
				Animar();
				float distance5 = Vector3.Distance(this.gameObject.transform.position, Objetivo5.position);
				if (nav.destination != Objetivo5.position) {
					nav.SetDestination(Objetivo5.position);
				}
				if (distance5 < 0.2f) {
					Caminando++;
				}
				break;
			case 6:
				Animar();
				float distance6 = Vector3.Distance(this.gameObject.transform.position, Objetivo6.position);
				if (nav.destination != Objetivo6.position) {
					nav.SetDestination(Objetivo6.position);
				}
				if (distance6 < 0.2f) {
					Destroy(this.gameObject);
				}
				break;
			case 0:
				// No hacemos nada
				break;
		}
	}

	private void Animar() {
		if (!nav.isStopped) {
			// Ratio of actual speed to maximum speed. At speed 1.75, a velocity of 0.3 gives 0.17
			// and counts as standing, while 0.4 gives 0.23 and counts as walking.
			if (nav.velocity.magnitude / nav.speed > 0.2f) {
				anim.SetInteger("Walk", walkType);
				if (!pisadas.isPlaying) {
					pisadas.Play();
				}
			} else {
				anim.SetInteger("Walk", 0);
				if (pisadas.isPlaying) {
					pisadas.Stop();
				}
			}
		} else {
			anim.SetInteger("Walk", 0);
			if (pisadas.isPlaying) {
				pisadas.Stop();
			}
		}
	}
}
