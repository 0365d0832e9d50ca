using TMPro;
using UnityEngine;
using UnityEngine.AI;

/// <summary>The city's parts the start reaches: the days' controller with the save controller, the spawners and the packers.</summary>
public sealed partial class Scene
{
    public DiasControllers Dias;
    public SaveController Save;
    public PeatonSpawner PeatonSpawner;
    public CarroSpawner CarroSpawner;
    public SpecialObjectPacker ApartamentoPacker;
    public SpecialObjectPacker CondominioPacker;

    void BuildWorld()
    {
        GameObject dias = Obj("Dias");
        Add<AudioSource>(dias, a => a.playOnAwake = false);
        Dias = Add<DiasControllers>(dias);
        Save = Add<SaveController>(dias);
        Dias.Player = Player;
        Save.Player = Player;
        Save.lang = Lang;
        Dias.MariaMuertaD3 = Obj("MariaMuertaD3", null, false, typeof(MariaMuertaDia3Dial));
        Dias.SecuestradorD3 = Obj("SecuestradorD3", null, false, typeof(SecuestradorScript));
        Dias.VagabundoD4 = Obj("VagabundoD4", null, false, typeof(VagabundoDia4Dial));
        Dias.NotaMariaFinal = Obj("NotaMariaFinal", null, false, typeof(NotaScript));

        GameObject peatones = Obj("PeatonSpawner");
        Add<NavMeshAgent>(peatones, n => n.enabled = false);
        PeatonSpawner = Add<PeatonSpawner>(peatones, p => { p.master = Master; p.lang = Lang; p.input = Input; p.maxTiempo = 20f; });
        CarroSpawner = Add<CarroSpawner>(Obj("CarroSpawner"), c => { c.master = Master; c.maxTiempo = 20f; });

        ApartamentoPacker = Add<SpecialObjectPacker>(Obj("ApartamentoPacker"));
        Obj("Apartamento", ApartamentoPacker.gameObject);
        CondominioPacker = Add<SpecialObjectPacker>(Obj("CondominioPacker"));
        Obj("Condominio", CondominioPacker.gameObject);
    }
}
