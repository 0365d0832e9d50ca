using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The club's dance floor, west of the fair: the three rival dancers (only the current level's is
/// there), the dancing crowd and the cheering one, the dance camera, MinijuegoClub with its three
/// songs, the club's own music, and on the player's canvas the arrows' lane (where the arrows go from
/// x -400 to 400 and are judged round x 0) and the song's credit. The score and the points pop-up
/// are the fair's (Scene.Fair.cs).
/// </summary>
public sealed partial class Scene
{
    public MinijuegoClub Club;

    public static Vector3 ClubPos { get { return PlayerStart + new Vector3(-60f, 0f, 60f); } }

    void BuildClub()
    {
        GameObject ground = Obj("SueloClub");
        ground.transform.position = ClubPos + new Vector3(0f, -0.5f, 0f);
        ground.layer = LayerMask.NameToLayer("Madera");
        Add<BoxCollider>(ground, b => b.size = new Vector3(30f, 1f, 30f));

        GameObject club = Obj("MinijuegoClub");
        Add<AudioSource>(club, a => a.playOnAwake = false);
        Club = Add<MinijuegoClub>(club);
        // The songs' lengths as their timelines have them (arrows until 183, 167 and 190 s).
        Club.musicas = new[] { Clip("OneLove", 195f), Clip("Gentleman", 183f), Clip("DancingInTheRain", 194f) };

        Club.BailarinesParent = Obj("BailarinesRivales");
        Club.baila0Script = Dancer<Bailarin0Script>("Bailarin0", 0, 1000);
        Club.baila1Script = Dancer<Bailarin1Script>("Bailarin1", 1, 1500);
        Club.baila2Script = Dancer<Bailarin2Script>("Bailarin2", 2, 2000);
        Club.Bailarin0 = Club.baila0Script.gameObject;
        Club.Bailarin1 = Club.baila1Script.gameObject;
        Club.Bailarin2 = Club.baila2Script.gameObject;
        Club.Bailarines = Obj("Bailarines");
        Club.Animadores = Obj("Animadores", null, false);
        Club.DanceCamera = Obj("DanceCamera", null, false, typeof(Camera), typeof(Animator));
        Club.playerDancePos = Point("PlayerBailePos", ClubPos + new Vector3(0f, 0f, 6f));
        Club.confettiParticle = Add<ParticleSystem>(Obj("Confeti", club), p => p.playOnAwake = false);

        GameObject musica = Obj("MusicaClub");
        Add<AudioSource>(musica, a => { a.playOnAwake = false; a.volume = 0.5f; });
        Club.musicaclub = Add<MusicaClubScript>(musica, m => { m.musicaActiva = true; m.musicas = new[] { Clip("Club1", 150f), Clip("Club2", 150f) }; });

        GameObject creditos = UI("CreditosMusica", PlayerCanvas);
        Club.creds = Add<CreditosMusicaScript>(creditos);
        Club.creds.Nota = Add<Image>(UI("NotaMusical", creditos), i => { i.sprite = Sprite("Nota"); i.enabled = false; });
        Club.creds.Texto = Text("CreditosTexto", creditos);
        Club.creds.Texto.enabled = false;

        Club.RhythmParent = UI("Ritmo", PlayerCanvas, false);
        Add<Animator>(Club.RhythmParent);
        Add<Image>(UI("CirculoRitmo", Club.RhythmParent), i => i.sprite = Sprite("Circulo"));
        Club.startArrow = UI("InicioFlechas", Club.RhythmParent).transform;
        Club.startArrow.localPosition = new Vector3(-400f, 0f, 0f);
        Club.endArrow = UI("FinFlechas", Club.RhythmParent).transform;
        Club.endArrow.localPosition = new Vector3(400f, 0f, 0f);
        GameObject arrow = Engine.Prefab(UI("Flecha"));
        Add<ClubArrowScript>(arrow);
        Add<Image>(UI("FlechaImagen", arrow), i => i.sprite = Sprite("Flecha"));
        Club.ArrowsPrefab = arrow;

        Common(Club);
    }

    /// <summary>A rival dancer on the club's floor (under the rivals' parent), with the score the battle asks for.</summary>
    T Dancer<T>(string name, int i, int puntos) where T : MonoBehaviour
    {
        T dancer = Npc<T>(name, ClubPos + new Vector3(-2f + 2f * i, 0f, 3f), 180f, true, Club.BailarinesParent);
        Set(dancer, "PuntNecesaria", puntos);
        return dancer;
    }
}
