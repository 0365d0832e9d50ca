using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

/// <summary>The player: its body, its camera and its particles, and the canvas of its HUD.</summary>
public sealed partial class Scene
{
    public GameObject Player;
    public MasterPlayer Master;
    public GameObject MainCam;
    public GameObject PlayerCanvas;
    public GameObject PlayerParticulas;

    void BuildPlayer()
    {
        Player = Obj("Player");
        Player.transform.position = new Vector3(-68.8f, 0f, 41f);
        MainCam = Obj("Main Camera", Player, true, typeof(Camera), typeof(AudioListener));
        MainCam.transform.localPosition = new Vector3(0f, 1.7f, 0f);
        Add<FPSMouse>(MainCam, m => { m.playerBody = Player.transform; m.input = Input; m.CamActive = true; });
        Prefs.MainCam = MainCam;

        Master = Add<MasterPlayer>(Player);
        Master.MainCam = MainCam;
        Master.black = Blackscreen;
        var profile = new PostProcessProfile();
        profile.settings.Add(new DepthOfField());
        Master.volume = Add<PostProcessVolume>(Obj("PlayerVolume", Player), v => v.profile = profile);

        PlayerParticulas = Obj("PlayerParticulas");
        GameObject fog = Obj("NieblaPlayer", PlayerParticulas);
        Add<ParticleSystem>(fog);
        GameObject rain = Obj("LluviaPlayer", PlayerParticulas);
        Add<ParticleSystem>(rain, p => p.playOnAwake = false);
        Set(Master, "fogParticles", fog);
        Set(Master, "rainParticles", rain);

        PlayerCanvas = UI("PlayerCanvas");
    }
}
