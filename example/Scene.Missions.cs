using UnityEngine;

/// <summary>
/// The side missions, along a second street behind the shops: the states (LogrosMisionesScript)
/// and MisionesController, the man whose bottles are to be thrown away (with the bottles and the
/// bin), the boy who lost his ball (the ball to fetch and the ball back with him), the man who wants
/// a beer (the beer in his hand once brought) and the ghost.
/// </summary>
public sealed partial class Scene
{
    public LogrosMisionesScript LogrosMisiones;
    public MisionesController Misiones;

    public static Vector3 MissionSpot(int i) { return ShopsPos + new Vector3(-12f + 6f * i, 0f, 8f); }

    void BuildMissions()
    {
        GameObject misiones = Obj("Misiones");
        LogrosMisiones = Add<LogrosMisionesScript>(misiones);
        Misiones = Add<MisionesController>(misiones, m => m.misiones = LogrosMisiones);

        var botellas = Npc<RecogerBotellasDial>("MisionBotellas", MissionSpot(0), 180f);
        botellas.Botellas = new GameObject[3];
        for (int i = 0; i < 3; i++)
        {
            ObjetoScript bottle = Loose("Botella" + (i + 1), MissionSpot(0) + new Vector3(-1.5f + 1.5f * i, 0.1f, -3f), "ProductoBotella", false);
            botellas.Botellas[i] = bottle.gameObject;
        }
        GameObject bin = Obj("BasureroBotellas");
        bin.transform.position = MissionSpot(0) + new Vector3(2.5f, 0f, 0f);
        bin.tag = "InteractNoHands";
        bin.layer = InteractLayer;
        Add<BoxCollider>(bin, b => { b.center = new Vector3(0f, 0.65f, 0f); b.size = new Vector3(0.6f, 1.3f, 0.6f); });
        var botar = Common(Add<BotarBotellasScript>(bin, b => b.Botellas = botellas.Botellas));
        botar.sonido = Add<AudioSource>(bin, a => { a.playOnAwake = false; a.clip = Clip("Botella", 1f); });

        var balon = Npc<RecuperarBalonDial>("MisionBalon", MissionSpot(1), 180f);
        balon.miBalon = Loose("BalonPerdido", MissionSpot(1) + new Vector3(0f, 0.1f, -6f), "Pelota", false).gameObject;
        balon.miBalon.SetActive(false);
        balon.miBalonProp = Obj("BalonNiño", balon.gameObject, false);
        balon.miBalonProp.transform.localPosition = new Vector3(0.3f, 0.2f, 0.3f);

        var bebida = Npc<TraerBebidaDial>("MisionBebida", MissionSpot(2), 180f);
        bebida.CervezaProp = Obj("CervezaBorracho", bebida.gameObject, false);

        var fantasma = Npc<FantasmaDial>("Fantasma", MissionSpot(3), 180f);
        fantasma.MaterialHolder = Obj("CuerpoFantasma", fantasma.gameObject);
        Add<MeshRenderer>(fantasma.MaterialHolder, r => r.sharedMaterial = new Material(new Shader("Standard")));
        fantasma.transShader = new Shader("Transparent");
        LogrosMisiones.fantasma = fantasma.gameObject;

        Misiones.mision1Npc = botellas.gameObject;
        Misiones.mision2Npc = balon.gameObject;
        Misiones.mision3Npc = bebida.gameObject;
        Save.mis = LogrosMisiones;
        Save.misiones = Misiones;
    }
}
