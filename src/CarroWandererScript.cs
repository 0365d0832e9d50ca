/*
 * Drives a car along a route of ten NavMesh waypoints and controls its speed, engine volume and
 * horn. Each frame, Update first applies carroVelocity to the animator speed, the agent's speed
 * and the engine sound. It then steers toward the waypoint selected by Camino, advancing when
 * within 1.1 units and destroying the car's parent object at the tenth. A second switch on
 * carroState, which this class reads but never writes, ramps carroVelocity down and stops the
 * agent (0), ramps it up and resumes (1), or stops and sounds the horn (2). NuevaRuta installs a
 * new set of waypoints and restarts the route at the first.
 */
using UnityEngine;
using UnityEngine.AI;

public class CarroWandererScript : MonoBehaviour
{
    /// <summary>
    /// Agent speed read in Start; carroVelocity scales the agent's speed between 0 and this value.
    /// </summary>
    private float baseSpeed;
    /// <summary>
    /// Found with GetComponentInParent, so the agent can sit on this object or on a parent.
    /// </summary>
    private NavMeshAgent nav;
    private Animator anim;
    public Transform Objetivo1;
    public Transform Objetivo2;
    public Transform Objetivo3;
    public Transform Objetivo4;
    public Transform Objetivo5;
    public Transform Objetivo6;
    public Transform Objetivo7;
    public Transform Objetivo8;
    public Transform Objetivo9;
    public Transform Objetivo10;
    /// <summary>
    /// The values 1 to 10 pick the current waypoint; any other value, including the default 0,
    /// leaves the car with no route step.
    /// </summary>
    public int Camino;
    public int carroState;
    /// <summary>
    /// Ramped between about 0 and 1 by carroState and applied to animation speed, agent speed and
    /// engine volume.
    /// </summary>
    public float carroVelocity;
    public AudioSource carroSonido;
    public AudioSource sonidoBocina;
    private void Start() 
    {
        nav = gameObject.GetComponentInParent<NavMeshAgent>();
        anim = gameObject.GetComponent<Animator>();
        baseSpeed = nav.speed;
    }
    private void Update() 
    {

        //Velocidad carro
        if(carroVelocity > 0)
        {
            anim.speed = carroVelocity;
            // Mathf.Lerp clamps its factor to 0..1, so a velocity one frame's step past 1 still
            // gives baseSpeed. Example: carroVelocity 0.5 with baseSpeed 8 sets the speed to 4.
            nav.speed = Mathf.Lerp(0, baseSpeed, carroVelocity);
            carroSonido.volume = carroVelocity;
        }
        

        // Go Cases
        switch(Camino)
        {
            case (1):
                float distance1A = Vector3.Distance(gameObject.transform.position, Objetivo1.position);
                // SetDestination is called only when the agent's destination differs from the
                // waypoint, not every frame.
                if(nav.destination != Objetivo1.position)
                {
                    nav.SetDestination(Objetivo1.position);
                }
                // Being within 1.1 units counts as arrived; the next frame targets the following
                // waypoint.
                if (distance1A < 1.1f)
                {
                    //Siguiente objetivo
                    Camino ++;
                }
                break;

            case (2):
                float distance1B = Vector3.Distance(gameObject.transform.position, Objetivo2.position);
                if(nav.destination != Objetivo2.position)
                {
                    nav.SetDestination(Objetivo2.position);
                }
                if (distance1B < 1.1f)
                {
                    //Siguiente objetivo
                    Camino ++;
                }
                break;
            case (3):
                float distance1C = Vector3.Distance(gameObject.transform.position, Objetivo3.position);
                if(nav.destination != Objetivo3.position)
                {
                    nav.SetDestination(Objetivo3.position);
                }
                if (distance1C < 1.1f)
                {
                    //Siguiente objetivo
                    Camino ++;
                }
                break;
            case (4):
                float distance1D = Vector3.Distance(gameObject.transform.position, Objetivo4.position);
                if(nav.destination != Objetivo4.position)
                {
                    nav.SetDestination(Objetivo4.position);
                }
                if (distance1D < 1.1f)
                {
                    //Siguiente objetivo
                    Camino ++;
                }
                break;
            case (5):
                float distance1E = Vector3.Distance(gameObject.transform.position, Objetivo5.position);
                if(nav.destination != Objetivo5.position)
                {
                    nav.SetDestination(Objetivo5.position);
                }
                if (distance1E < 1.1f)
                {
                    //Siguiente objetivo
                    Camino ++;
                }
                break;
            case (6):
                float distance1F = Vector3.Distance(gameObject.transform.position, Objetivo6.position);
                if(nav.destination != Objetivo6.position)
                {
                    nav.SetDestination(Objetivo6.position);
                }
                if (distance1F < 1.1f)
                {
                    //Siguiente objetivo
                    Camino ++;
                }
                break;
            case (7):
                float distance1G = Vector3.Distance(gameObject.transform.position, Objetivo7.position);
                if(nav.destination != Objetivo7.position)
                {
                    nav.SetDestination(Objetivo7.position);
                }
                if (distance1G < 1.1f)
                {
                    //Siguiente objetivo
                    Camino ++;
                }
                break;
            case (8):
                float distance1H = Vector3.Distance(gameObject.transform.position, Objetivo8.position);
                if(nav.destination != Objetivo8.position)
                {
                    nav.SetDestination(Objetivo8.position);
                }
                if (distance1H < 1.1f)
                {
                    //Siguiente objetivo
                    Camino ++;
                }
                break;
            case (9):
                float distance1I = Vector3.Distance(gameObject.transform.position, Objetivo9.position);
                if(nav.destination != Objetivo9.position)
                {
                    nav.SetDestination(Objetivo9.position);
                }
                if (distance1I < 1.1f)
                {
                    //Siguiente objetivo
                    Camino ++;
                }
                break;
            case (10):   //Como es el ultimo paso, en vez de sumar, destruimos el carro
                float distance1J = Vector3.Distance(gameObject.transform.position, Objetivo10.position);
                if(nav.destination != Objetivo10.position)
                {
                    nav.SetDestination(Objetivo10.position);
                }
                // Destroying the parent removes the whole car, including this component.
                if (distance1J < 1.1f)
                {
                    //Destruimos el carro
                    Destroy(transform.parent.gameObject);
                }
                break;
            default:
                //Sin camino
                break;
        }

        switch(carroState)
        {
            case(0):   //Stop, restarle velocidad al carro
                // Speed drops by 1 per second, so from full speed the value reaches zero in about
                // a second, while the agent itself is stopped at once.
                if(carroVelocity > 0.001f)
                {
                    carroVelocity -= (Time.deltaTime*1f);
                }
                if(!nav.isStopped)
                {
                    nav.isStopped = true;
                }
                break;

            case(1):  //Go, agregarle velocidad al carro
                var a = nav.destination;

                float speed = carroVelocity;

                // Rises by 1 per second until it reaches about 1; the last step can land slightly
                // above 1.
                if(speed < 0.999f)
                {
                    //sumarle velocidad al carro
                    speed += (Time.deltaTime*1f);
                }

                // Resumes the agent only while it is active and enabled.
                if(nav.isActiveAndEnabled && nav.isStopped == true)
                {
                    nav.isStopped = false;
                }
                
                carroVelocity = speed;

                //Detener bocina
                if(sonidoBocina.isPlaying)
                {
                    // Moving again silences any horn left over from state 2.
                    sonidoBocina.Stop();
                }
                break;

            case(2):  //Detenido tocando la bocina
                if(carroVelocity > 0.001f)
                {
                    carroVelocity -= (Time.deltaTime*1f);
                }
                if(!nav.isStopped)
                {
                    nav.isStopped = true;
                }
                //Reproducir sonido bocina
                if(!sonidoBocina.isPlaying)
                {
                    // Checked every frame, so the horn clip restarts whenever it finishes while
                    // the car stays in state 2; state 0 leaves the horn as it is.
                    sonidoBocina.Play();
                }
                break;

            default:
                break;
        }
    }
    /// <summary>
    /// Replaces all ten waypoints and resets Camino to 1, so the car restarts the route from the
    /// first waypoint even mid-route. Each argument is dereferenced when its step is reached, so
    /// every one must be non-null.
    /// </summary>
    public void NuevaRuta(
        Transform obj1, Transform obj2,Transform obj3, 
        Transform obj4, Transform obj5, Transform obj6,
        Transform obj7, Transform obj8, Transform obj9,
        Transform obj10)
    {
        Objetivo1 = obj1;
        Objetivo2 = obj2;
        Objetivo3 = obj3;
        Objetivo4 = obj4;
        Objetivo5 = obj5;
        Objetivo6 = obj6;
        Objetivo7 = obj7;
        Objetivo8 = obj8;
        Objetivo9 = obj9;
        Objetivo10 = obj10;
        Camino = 1;
    }
}
