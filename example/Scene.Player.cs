/*
 * Builds the player in code: a body with a CharacterController at PlayerStart, a feet child, a
 * camera child, two outfit rigs, hand targets and a front marker, all as children of Player. It
 * then adds the player scripts and links them to each other and to the casual outfit's Animator,
 * IK and bones. The work outfit gets only its animation script's link to Movement. MasterPlayer
 * receives references to nearly all of these parts, plus the sounds, particles and a post-process
 * volume. The order of steps matters: the outfits must exist before the scripts that read them,
 * and each script must exist before the ones it is handed to.
 */
using RootMotion.FinalIK;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

/// <summary>
/// The player as the scene has it: the body (CharacterController and the player's scripts), the
/// feet, the camera, the two outfits (Talvator's rig with its hands and head), the hand targets,
/// the player's sounds and particles. The HUD is in Scene.Hud.cs.
/// </summary>
public sealed partial class Scene
{
    /// <summary>
    /// These fields are filled only by BuildPlayer, and the scene's other builders read them
    /// afterwards.
    /// </summary>
    public GameObject Player;
    public MasterPlayer Master;
    public GameObject MainCam;
    public GameObject PlayerParticulas;
    public PlayerMovement Movement;
    public PlayerRaycast Raycast;
    public InventoryScript Inventory;
    public IKPlayer IK;
    public PlayerHealth Health;
    public StaminaScript Stamina;
    public PlayerGrounding Grounding;
    public FPSMouse Mouse;

    /// <summary>Where the player stands at the start, on the street before the menu's pole.</summary>
    public static readonly Vector3 PlayerStart = new Vector3(-68.8f, 0f, 41f);

    /// <summary>
    /// Path from an outfit's root down the bone chain to the right hand. Transform.Find returns
    /// null if any bone is missing, and then .gameObject at its use throws.
    /// </summary>
    const string HandPath = "mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2/mixamorig:RightShoulder/mixamorig:RightArm/mixamorig:RightForeArm/mixamorig:RightHand";

    void BuildPlayer()
    {
        Player = Obj("Player");
        Player.tag = "Player";
        Player.transform.position = PlayerStart;
        // A center of 0.9 with a height of 1.8 puts the capsule's bottom at the player's origin
        // (0.9 - 0.9 = 0) and its top at 1.8.
        var controller = Add<CharacterController>(Player, c => { c.center = new Vector3(0f, 0.9f, 0f); c.height = 1.8f; c.radius = 0.3f; });

        GameObject feet = Obj("Pies", Player);
        feet.transform.localPosition = new Vector3(0f, 0.05f, 0f);
        Grounding = Add<PlayerGrounding>(feet);

        // The camera is a child of Player, so it moves with the body.
        MainCam = Obj("Main Camera", Player, true, typeof(Camera), typeof(AudioListener));
        // Eye height is 1.65, just under the capsule's top of 1.8, and 0.1 forward.
        MainCam.transform.localPosition = new Vector3(0f, 1.65f, 0.1f);
        MainCam.GetComponent<Camera>().fieldOfView = 55f;
        Mouse = Add<FPSMouse>(MainCam, m => { m.playerBody = Player.transform; m.input = Input; m.CamActive = true; });
        // The copier's ObjToCopy is set further down, to the casual head's PlayerCamPos.
        Add<SmoothPosAndRotCopier>(MainCam, c => { c.LerpSpeed = 20f; });
        // All five filters start disabled. Health later takes Glitch1 and VHS_Rewind from the
        // camera with GetComponent, so both must be added here first.
        Add<CameraFilterPack_Distortion_Flag>(MainCam, f => f.enabled = false);
        Add<CameraFilterPack_Distortion_Dream2>(MainCam, f => f.enabled = false);
        Add<CameraFilterPack_Distortion_Dissipation>(MainCam, f => f.enabled = false);
        Add<CameraFilterPack_FX_Glitch1>(MainCam, f => f.enabled = false);
        Add<CameraFilterPack_TV_VHS_Rewind>(MainCam, f => f.enabled = false);
        GameObject frenteCamara = Obj("FrenteCamara", MainCam);
        // A marker one metre in front of the camera; it becomes Master.frenteCamara.
        frenteCamara.transform.localPosition = new Vector3(0f, 0f, 1f);
        GameObject lowerCamRot = Obj("LowerCamRot", MainCam);
        GameObject rHandCam = Obj("RHandCam", MainCam);
        rHandCam.transform.localPosition = new Vector3(0.25f, -0.25f, 0.4f);
        Prefs.MainCam = MainCam;

        // Only the casual outfit starts active, matching Master.Atuendo = 1 below.
        GameObject casual = Outfit("AtuendoCasual", true);
        GameObject trabajo = Outfit("AtuendoTrabajo", false);
        // The inventory point hangs only from the casual outfit's right hand.
        GameObject invPoint = Obj("InvPoint", casual.transform.Find(HandPath).gameObject);
        invPoint.transform.localPosition = new Vector3(0.0145f, 0.1092f, 0.0204f);
        // The two hand targets mirror each other at x = ±0.3, 1.2 high and 0.3 ahead of the body.
        GameObject rHand = Obj("RHandTarget", Player);
        rHand.transform.localPosition = new Vector3(0.3f, 1.2f, 0.3f);
        GameObject lHand = Obj("LHandTarget", Player);
        lHand.transform.localPosition = new Vector3(-0.3f, 1.2f, 0.3f);
        GameObject frente = Obj("Frente", Player);
        frente.transform.localPosition = new Vector3(0f, 0f, 1f);

        // Master is added before Inventory, which takes it as i.master.
        Master = Add<MasterPlayer>(Player);
        Movement = Add<PlayerMovement>(Player, m =>
        {
            // Movement's animation link is the casual outfit's script only.
            m.input = Input; m.control = controller; m.ground = Grounding; m.loreAnim = casual.GetComponent<TalvatorAnimScript>();
            m.baseSpeed = 2f; m.maxSpeed = 5f; m.gravity = -9.81f; m.jumpHeight = 0.6f;
            m.canMove = true; m.canRun = true; m.canJump = true;
        });
        // Both outfits' animation scripts point back to the one Movement, whichever outfit is
        // shown.
        casual.GetComponent<TalvatorAnimScript>().move = Movement;
        trabajo.GetComponent<TalvatorAnimScript>().move = Movement;
        Raycast = Add<PlayerRaycast>(Player, r => { r.MainCam = MainCam; r.PuedeInteractuar = true; r.PuedeRecolectar = true; r.LarguraRaycast = 2f; r.pickedSound = Clip("Recoger", 0.4f); });
        // Each crosshair sprite is stored in the Raycast field of the same name.
        foreach (string cross in new[] { "WhiteCross", "RedCross", "doorCross", "handCross", "mouthCross", "eyeCross" }) Set(Raycast, cross, Sprite(cross));
        Inventory = Add<InventoryScript>(Player, i =>
        {
            i.lang = Lang; i.input = Input; i.master = Master; i.LoreAnim = casual.GetComponent<Animator>();
            i.InvPoint = invPoint.transform; i.TalvatorRoot = casual.transform.Find("mixamorig:Hips/mixamorig:Spine/");
            i.RHandCam = rHandCam.transform; i.LowerCamRot = lowerCamRot.transform; i.puedeDropear = true; i.PuedeSortear = true;
        });
        IK = Add<IKPlayer>(Player, k => { k.ik = casual.GetComponent<FullBodyBipedIK>(); k.lang = Lang; k.RHandTarget = rHand.transform; k.LHandTarget = lHand.transform; k.handsSpeed = 3f; k.maxRotationWeight = 1f; });
        Health = Add<PlayerHealth>(Player, h => { h.lang = Lang; h.Salud = 3; });
        // Stamina takes Movement, so it has to come after it.
        Stamina = Add<StaminaScript>(Player, s => { s.move = Movement; s.MainCam = MainCam; s.stamina = 1f; });
        Stamina.cansadoSound = Add<AudioSource>(Obj("SonidoCansado", Player), a => { a.playOnAwake = false; a.clip = Clip("Cansado", 2f); });
        // Each pair is a Health field name and a clip name. Every sound gets its own child object,
        // named after the field.
        foreach (var (field, clip) in new[] { ("JumpscareSoundStart", "JumpscareStart"), ("JumpscareSoundLoop", "JumpscareLoop"), ("TalvatorAsustadaSound", "TalvatorAsustada"), ("GolpeSound", "Golpe"), ("DañoPlayer", "DañoPlayer"), ("TalvatorSorprendida", "TalvatorSorprendida") })
            Set(Health, field, Add<AudioSource>(Obj(field, Player), a => { a.playOnAwake = false; a.clip = Clip(clip, 1.5f); }));
        Health.DañoSounds = new[] { Clip("Daño1", 1f), Clip("Daño2", 1f) };
        Health.fx1 = MainCam.GetComponent<CameraFilterPack_FX_Glitch1>();
        Health.fx2 = MainCam.GetComponent<CameraFilterPack_TV_VHS_Rewind>();
        // This stores Blackscreen as it is at this moment, so it has to be built before
        // BuildPlayer runs.
        Health.black = Blackscreen;

        GameObject sounds = Obj("SonidosParticulares", Player);
        var sonidos = Add<SonidosParticulares>(sounds);
        sonidos.master = Master;
        sonidos.audioPlayer = Add<AudioSource>(Obj("SonidoAmbiente", sounds), a => { a.playOnAwake = false; a.volume = 0.6f; });
        sonidos.Lluvia = Add<AudioSource>(Obj("SonidoLluvia", sounds), a => { a.playOnAwake = false; a.loop = true; a.volume = 0.6f; a.clip = Clip("Lluvia", 30f); });
        sonidos.sonidos = new[] { Clip("Ciudad1", 6f), Clip("Ciudad2", 6f) };
        sonidos.sonidosCondo = new[] { Clip("Condo1", 6f) };
        // Ambient city clips are spaced by a delay between 20 and 40 seconds.
        sonidos.minDelay = 20f;
        sonidos.maxDelay = 40f;

        Master.frente = frente.transform;
        Master.frenteCamara = frenteCamara.transform;
        // The head is looked up from the casual outfit only. The work outfit's head is never wired
        // to Master.
        Master.cabezaTalvator = casual.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2/mixamorig:Neck/mixamorig:Head");
        Master.move = Movement; Master.mouse = Mouse; Master.ray = Raycast; Master.ik = IK; Master.inv = Inventory;
        Master.sonidos = sonidos; Master.black = Blackscreen; Master.loreAnim = casual.GetComponent<TalvatorAnimScript>();
        Master.MainCam = MainCam;
        Master.AtuendoCasual = casual;
        Master.AtuendoTrabajo = trabajo;
        Master.Atuendo = 1;
        Master.invPoint = invPoint;
        // Index 0 is the casual mesh and index 1 the work mesh.
        Master.TalvatorMeshRenderers = new[] { casual.GetComponent<SkinnedMeshRenderer>(), trabajo.GetComponent<SkinnedMeshRenderer>() };
        Master.camPosCopier = MainCam.GetComponent<SmoothPosAndRotCopier>();
        // This is the PlayerCamPos that Outfit places on the casual head, so the camera follows
        // that head.
        Master.camPosCopier.ObjToCopy = casual.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2/mixamorig:Neck/mixamorig:Head/PlayerCamPos");
        var profile = new PostProcessProfile();
        // The profile is built in code, with depth of field present but inactive.
        profile.settings.Add(new DepthOfField { active = false });
        Master.volume = Add<PostProcessVolume>(Obj("PlayerVolume", Player), v => v.profile = profile);

        // Built without a parent, so the particles don't move with Player's transform.
        PlayerParticulas = Obj("PlayerParticulas");
        GameObject fog = Obj("NieblaPlayer", PlayerParticulas);
        Add<ParticleSystem>(fog);
        GameObject rain = Obj("LluviaPlayer", PlayerParticulas);
        // Fog keeps the default play on awake, while rain starts stopped.
        Add<ParticleSystem>(rain, p => p.playOnAwake = false);
        Set(Master, "fogParticles", fog);
        Set(Master, "rainParticles", rain);

        // The street reaches south over the row of the days' people and the police station.
        GameObject ground = Obj("CalleInicio");
        // Worked example: (-68.8, 0, 41) + (1, -0.5, -7) = (-67.8, -0.5, 34). A box 1 high puts
        // its top at y = 0, and it spans x from -89.8 to -45.8 and z from 7 to 61.
        ground.transform.position = PlayerStart + new Vector3(1f, -0.5f, -7f);
        ground.layer = LayerMask.NameToLayer("Concreto");
        Add<BoxCollider>(ground, b => b.size = new Vector3(44f, 1f, 54f));
    }

    /// <summary>One of Talvator's outfits: its Animator, IK and mesh, and the rig's bones the scripts find by path.</summary>
    GameObject Outfit(string name, bool active)
    {
        GameObject outfit = Obj(name, Player, active);
        // Each outfit starts its Animator in the "Idle" state.
        var anim = Add<Animator>(outfit, a => a.defaultState = "Idle");
        Add<FullBodyBipedIK>(outfit);
        Add<SkinnedMeshRenderer>(outfit);
        // The animation script gets this outfit's own Animator; its move link is set in
        // BuildPlayer.
        Add<TalvatorAnimScript>(outfit, t => t.TalvatorAnim = anim);
        // Neck/Head is found under the transform that Rig returns for this outfit.
        GameObject head = Rig(outfit).transform.Find("mixamorig:Neck/mixamorig:Head").gameObject;
        // PlayerCamPos sits 0.05 above and 0.1 ahead of the head; the camera copier targets the
        // casual one.
        Obj("PlayerCamPos", head).transform.localPosition = new Vector3(0f, 0.05f, 0.1f);
        return outfit;
    }
}
