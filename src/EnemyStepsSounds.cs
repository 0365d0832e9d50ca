/*
 * Plays footstep audio for a navigation agent and picks the clip from the ground layer under it.
 * Start builds one layer mask per surface and schedules queEstaPisando to run every half second.
 * That method writes a surface code into Pisando, and Update reads the code each frame to start,
 * stop or swap the clip on the shared AudioSource and to set its pitch from the agent speed.
 * Because the probe and Update run on separate clocks, a change of surface can reach the audio up
 * to half a second late.
 */
using UnityEngine;

public class EnemyStepsSounds : MonoBehaviour
{
    public AudioSource source;
    public UnityEngine.AI.NavMeshAgent nav;
    public AudioClip PisadasConcreto;
    public AudioClip PisadasTierra;
    public AudioClip PisadasMetal;
    public AudioClip PisadasHojas;
    public AudioClip PisadasHierba;
    public AudioClip PisadasMadera;
    int Pisando = 0; //0 none, 1 concrete, 2 dirt, 3 metal, 4 leaves, 5 grass, 6 wood
    LayerMask ConcreteMask;
    LayerMask TierraMask;
    LayerMask MetalMask;
    LayerMask HojasMask;
    LayerMask HierbaMask;
    LayerMask MaderaMask;

    // Start is called before the first frame update
    void Start()
    {
        // Concrete spans two layers, so an overlap with either layer yields surface code 1.
        ConcreteMask = LayerMask.GetMask("Concreto", "Concreto2");
        TierraMask = LayerMask.GetMask("Tierra");
        MetalMask = LayerMask.GetMask("Metal");
        HojasMask = LayerMask.GetMask("Hojas");
        HierbaMask = LayerMask.GetMask("Hierba");
        MaderaMask = LayerMask.GetMask("Madera");
        // This is scheduled only after every mask above is built. The first probe runs 0.5 s in,
        // so Pisando stays 0 and no steps sound until then.
        InvokeRepeating("queEstaPisando", 0.5f, 0.5f);
    }

    // Update is called once per frame
    void Update()
    {
        // Steps stop while the agent is on an off-mesh link or its actual velocity is 0.1 or below.
        if(nav.velocity.magnitude > 0.1f && !nav.isOnOffMeshLink){
            // Each surface case starts playback and then assigns its clip only when a different
            // clip is loaded, so a clip that is already set is not reassigned every frame.
            switch(Pisando){
                
                case 0:
                    StopSource();
                    break;
                case 1:
                    // This reads the agent's configured speed, not its measured velocity, so an
                    // agent whose speed setting is 0.1 or less stays silent even while it still
                    // drifts.
                    if(nav.speed>0.1f){
                        PlaySource();
                        if(source.clip != PisadasConcreto){
                            source.clip = PisadasConcreto;
                        }
                    }
                    else{
                        StopSource();
                    }
                    break;
                case 2:
                    if(nav.speed>0.1f){
                        PlaySource();
                        if(source.clip != PisadasTierra){
                            source.clip = PisadasTierra;
                        }
                    }
                    else{
                        StopSource();
                    }
                    break;
                case 3:
                    if(nav.speed>0.1f){
                        PlaySource();
                        if(source.clip != PisadasMetal){
                            source.clip = PisadasMetal;
                        }
                    }
                    else{
                        StopSource();
                    }
                    break;
                case 4:
                    if(nav.speed>0.1f){
                        PlaySource();
                        if(source.clip != PisadasHojas){
                            source.clip = PisadasHojas;
                        }
                    }
                    else{
                        StopSource();
                    }
                    break;
                case 5:
                    if(nav.speed>0.1f){
                        PlaySource();
                        if(source.clip != PisadasHierba){
                            source.clip = PisadasHierba;
                        }
                    }
                    else{
                        StopSource();
                    }
                    break;
                case 6:
                    if(nav.speed>0.1f){
                        PlaySource();
                        if(source.clip != PisadasMadera){
                            source.clip = PisadasMadera;
                        }
                    }
                    else{
                        StopSource();
                    }
                    break;
            }
        }
        else{
            StopSource();
        }
        // Pitch is set every frame whichever branch ran above. A speed setting above 3.5 doubles
        // the pitch, while exactly 3.5 keeps it at 1.
        if(nav.speed>3.5f){
            source.pitch = 2;
        }
        else{
            source.pitch = 1;
        }
    }

    /// <summary>
    /// Both helpers check isPlaying first, so Update can call them every frame without restarting a
    /// clip that is playing or stopping one that is silent.
    /// </summary>
    public void StopSource(){
        if(source.isPlaying){
            source.Stop();
        }
    }
    public void PlaySource(){
        if(!source.isPlaying){
            source.Play();
        }
    }
    void queEstaPisando(){
        
        // The order of the tests sets priority where layers overlap: grass wins over dirt, metal,
        // leaves and wood, and concrete is tested last. A point touching both grass and concrete
        // therefore yields 5.
        if(Physics.CheckSphere(gameObject.transform.position, 0.1f, HierbaMask)){
            Pisando = 5;
        }
        else if(Physics.CheckSphere(gameObject.transform.position, 0.1f, TierraMask)){
            Pisando = 2;
        }
        else if(Physics.CheckSphere(gameObject.transform.position, 0.1f, MetalMask)){
            Pisando = 3;
        }
        else if(Physics.CheckSphere(gameObject.transform.position, 0.1f, HojasMask)){
            Pisando = 4;
        }
        else if(Physics.CheckSphere(gameObject.transform.position, 0.1f, MaderaMask)){
            Pisando = 6;
        }
        else if(Physics.CheckSphere(gameObject.transform.position, 0.1f, ConcreteMask)){
            Pisando = 1;
        }
        else{
            Pisando = 0;
        }
        
    }
    
}
