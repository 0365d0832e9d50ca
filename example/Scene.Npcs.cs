using System;
using System.Reflection;
using RootMotion.FinalIK;
using UnityEngine;

/// <summary>
/// How the scene builds a person and joins a script to the scene's shared parts: every NPC has the
/// same rig (mixamo bones, a "Frente" point in front), an Animator playing its idle state, a LookAtIK,
/// a collider on the Interact layer tagged InteractNPC, and its conversation script wired to the
/// player, the dialogue box and the managers.
/// </summary>
public sealed partial class Scene
{
    public const string BonesPath = "mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2";

    public static int InteractLayer { get { return LayerMask.NameToLayer("Interact"); } }

    /// <summary>
    /// Fills the component's empty references to the scene's shared parts (LangController,
    /// MasterPlayer, InputManager, DialogoScript, BotonesDecisionesScript, DiasControllers, ...: any
    /// public part of this Scene of the field's exact type), as the scene wires every script to them.
    /// </summary>
    public T Common<T>(T component) where T : Component
    {
        for (Type t = component.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (!typeof(Component).IsAssignableFrom(f.FieldType) || (!f.IsPublic && !f.IsDefined(typeof(SerializeField)))) continue;
                if (f.GetValue(component) as UnityEngine.Object != null) continue;
                foreach (FieldInfo part in typeof(Scene).GetFields(BindingFlags.Instance | BindingFlags.Public))
                    if (part.FieldType == f.FieldType && part.GetValue(this) is Component c && c != null) { f.SetValue(component, c); break; }
            }
        return component;
    }

    /// <summary>The mixamo bones the scripts find by path, with a head and both hands; returns Spine2.</summary>
    public GameObject Rig(GameObject body)
    {
        GameObject spine2 = Obj("mixamorig:Spine2", Obj("mixamorig:Spine1", Obj("mixamorig:Spine", Obj("mixamorig:Hips", body))));
        spine2.transform.parent.parent.parent.localPosition = new Vector3(0f, 1f, 0f);
        GameObject head = Obj("mixamorig:Head", Obj("mixamorig:Neck", spine2));
        head.transform.localPosition = new Vector3(0f, 0.6f, 0f);
        Obj("mixamorig:RightHand", Obj("mixamorig:RightForeArm", Obj("mixamorig:RightArm", Obj("mixamorig:RightShoulder", spine2)))).transform.localPosition = new Vector3(0.3f, 0f, 0.2f);
        Obj("mixamorig:LeftHand", Obj("mixamorig:LeftForeArm", Obj("mixamorig:LeftArm", Obj("mixamorig:LeftShoulder", spine2)))).transform.localPosition = new Vector3(-0.3f, 0f, 0.2f);
        return spine2;
    }

    /// <summary>A person standing at a place, facing the way given, with its conversation script T wired.</summary>
    public T Npc<T>(string name, Vector3 position, float facing = 0f, bool active = true, GameObject parent = null) where T : MonoBehaviour
    {
        GameObject npc = Obj(name, parent, active);
        Body(npc, position, facing);
        T script = Common(Add<T>(npc));
        Defaults(script);
        return script;
    }

    /// <summary>A person to talk to at a place, facing the way given, with its Figure.</summary>
    void Body(GameObject npc, Vector3 position, float facing)
    {
        npc.transform.position = position;
        npc.transform.rotation = Quaternion.Euler(0f, facing, 0f);
        npc.tag = "InteractNPC";
        Figure(npc);
    }

    /// <summary>A person's figure: its collider on the Interact layer, idle Animator, bones, front point and look-at IK.</summary>
    void Figure(GameObject npc)
    {
        npc.layer = InteractLayer;
        Add<BoxCollider>(npc, b => { b.center = new Vector3(0f, 0.9f, 0f); b.size = new Vector3(0.6f, 1.8f, 0.6f); });
        Add<Animator>(npc, a => a.defaultState = "Idle");
        Rig(npc);
        Obj("Frente", npc).transform.localPosition = new Vector3(0f, 1.5f, 1f);
        Add<LookAtIK>(npc, l => l.solver.IKPositionWeight = 0f);
    }

    /// <summary>The Inspector values the conversation scripts share: they can be talked to, turn body and head, and speak in white.</summary>
    public static void Defaults(MonoBehaviour script)
    {
        foreach (string flag in new[] { "puedeInteractuar", "animarCuerpo", "animarCabeza" })
        {
            FieldInfo f = script.GetType().GetField(flag);
            if (f != null && f.FieldType == typeof(bool)) f.SetValue(script, true);
        }
        FieldInfo hex = script.GetType().GetField("HEXColor");
        if (hex != null && (string)hex.GetValue(script) == "") hex.SetValue(script, "#FFFFFF");
    }

    /// <summary>Puts the player where it stands in front of a point and looks at it (the camera's ray then hits it).</summary>
    public void Face(Vector3 target, float distance = 1.2f)
    {
        Vector3 flat = new Vector3(target.x, Player.transform.position.y, target.z);
        Vector3 from = Player.transform.position - flat;
        Vector3 dir = from.sqrMagnitude > 1e-4f ? from.normalized : Vector3.back;
        Player.transform.position = flat + dir * distance;
        Player.transform.LookAt(flat);
        MainCam.transform.LookAt(target);
        Mouse.rotacionVertical = MainCam.transform.localEulerAngles.x > 180f ? MainCam.transform.localEulerAngles.x - 360f : MainCam.transform.localEulerAngles.x;
    }
}
