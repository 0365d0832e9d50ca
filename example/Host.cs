using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.Controls;
using UnityEngine.UI;

/// <summary>
/// The host's part: it builds the scene, wakes it, runs frames and plays input lines (a key, a
/// mouse button, a UI button, a wait), and prints what the screen shows: each text (and each image
/// with a picture, and what OnGUI draws) that comes up or changes, once it has settled, with the game time.
/// </summary>
public sealed class Host
{
    const float Settle = 0.25f;

    public Scene Scene { get; private set; }
    /// <summary>Where the screen is printed; null prints nothing.</summary>
    public TextWriter Output;

    readonly Dictionary<object, string> shown = new Dictionary<object, string>();
    readonly Dictionary<object, (string value, float since)> pending = new Dictionary<object, (string, float)>();
    int errorsPrinted, urlsPrinted;

    public Host(string dataPath, TextWriter output = null)
    {
        Output = output;
        Engine.Reset(dataPath);
        Engine.SceneBuilder = () => { shown.Clear(); pending.Clear(); Scene = Scene.Build(); };
        Scene = Scene.Build();
        Engine.Wake();
    }

    public bool Quit { get { return Engine.Quit; } }

    /// <summary>The player closes the game: OnApplicationQuit and PlayerPrefs written, as when quitting.</summary>
    public void Close()
    {
        if (Engine.Quit) return;
        Application.Quit();
        Frame();
    }

    // ---- time ----

    public void Frame()
    {
        Engine.Frame();
        Watch(false);
    }

    public void Wait(float seconds)
    {
        int frames = Math.Max(1, (int)Math.Round(seconds / Engine.FrameTime));
        for (int i = 0; i < frames && !Engine.Quit; i++) Frame();
    }

    /// <summary>Runs frames until the condition holds or the time is up; says whether it held.</summary>
    public bool WaitUntil(Func<bool> condition, float maxSeconds)
    {
        int frames = (int)Math.Round(maxSeconds / Engine.FrameTime);
        for (int i = 0; i < frames && !Engine.Quit; i++)
        {
            if (condition()) return true;
            Frame();
        }
        return condition();
    }

    // ---- input ----

    /// <summary>A key or mouse button by name: "w", "space", "escape", "leftShift", "digit1", "ctrl", "mouse", "mouseRight".</summary>
    public static ButtonControl Control(string name)
    {
        if (name == "mouse" || name == "click") return Mouse.current.leftButton;
        if (name == "mouseRight") return Mouse.current.rightButton;
        if (name == "ctrl") return Keyboard.current.ctrlKey;
        PropertyInfo p = typeof(Keyboard).GetProperty(name + "Key");
        if (p == null) throw new ArgumentException("no such key: " + name);
        return (ButtonControl)p.GetValue(Keyboard.current);
    }

    /// <summary>Presses for one frame and releases.</summary>
    public void Tap(string name)
    {
        ButtonControl c = Control(name);
        c.Press();
        Frame();
        c.Release();
        Frame();
    }

    public void Hold(string name) { Control(name).Press(); }

    public void Release(string name) { Control(name).Release(); }

    /// <summary>Moves the mouse by this much in one frame.</summary>
    public void Look(float dx, float dy)
    {
        Mouse.current.delta.Set(new Vector2(dx, dy));
        Frame();
    }

    /// <summary>Turns the mouse wheel by notches (up positive), one notch a frame.</summary>
    public void Wheel(int notches)
    {
        for (int i = 0; i < Math.Abs(notches); i++)
        {
            Mouse.current.scroll.Set(new Vector2(0f, 120f * Math.Sign(notches)));
            Frame();
        }
    }

    /// <summary>Clicks the UI button of that name that can be clicked now (its picture takes clicks); says whether one was.</summary>
    public bool Click(string name)
    {
        Button b = Engine.FindAll<Button>().FirstOrDefault(x => x.name == name && x.isActiveAndEnabled && x.interactable && (x.GetComponent<Image>() == null || x.GetComponent<Image>().raycastTarget));
        if (b == null) return false;
        b.Click();
        Frame();
        return true;
    }

    GameObject hovered;

    /// <summary>Moves the pointer onto the live object of that name (off the one it was on, as EventTriggers hear it); an empty name moves it off; says whether there was one.</summary>
    public bool Hover(string name)
    {
        GameObject go = name == "" ? null : GameObject.Find(name);
        if (hovered != null && hovered != go) foreach (var t in hovered.GetComponents<UnityEngine.EventSystems.EventTrigger>()) t.OnPointerExit(new UnityEngine.EventSystems.PointerEventData());
        if (go != null && go != hovered) foreach (var t in go.GetComponents<UnityEngine.EventSystems.EventTrigger>()) t.OnPointerEnter(new UnityEngine.EventSystems.PointerEventData());
        hovered = go;
        Frame();
        return go != null || name == "";
    }

    /// <summary>Moves the UI slider, toggle (0 or 1) or dropdown of that name that can be used now to a value; says whether one was.</summary>
    public bool Set(string name, float value)
    {
        Selectable c = Engine.FindAll<Selectable>().FirstOrDefault(x => x.name == name && x.isActiveAndEnabled && x.interactable);
        if (c is Slider s) s.value = value;
        else if (c is Toggle t) t.isOn = value != 0f;
        else if (c is TMP_Dropdown d) d.value = (int)value;
        else return false;
        Frame();
        return true;
    }

    /// <summary>Types a text into the UI input field of that name that can be used now (its text replaced); says whether one was.</summary>
    public bool Type(string name, string text)
    {
        TMP_InputField field = Engine.FindAll<TMP_InputField>().FirstOrDefault(x => x.name == name && x.isActiveAndEnabled && x.interactable);
        if (field == null) return false;
        field.text = text;
        Frame();
        return true;
    }

    // ---- the host's shortcuts ----

    /// <summary>Brings the player into play on the street, as the game leaves it after the new game's intro (menu away, player on, free to move, the prompts in the language, the pedestrians and cars spawning).</summary>
    public void Play()
    {
        Scene.MenuCam.SetActive(false);
        Scene.Menu.MenuCanvas.SetActive(false);
        Scene.Menu.Carteles.SetActive(false);
        Scene.Menu.gameObject.SetActive(false);
        Scene.Player.SetActive(true);
        Scene.PlayerCanvas.SetActive(true);
        Scene.Master.ActivarCamaraMovimiento();
        Scene.Menu.input.GenerateText();
        foreach (PeatonSpawner c in Scene.Menu.spawnersPeatones) c.PuedeSpawnear = true;
        foreach (CarroSpawner c in Scene.Menu.spawnersCarros) c.PuedeSpawnear = true;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        Frame();
    }

    /// <summary>Puts the player before a scene object (a person or a thing at about chest height) looking at it; says whether there was one.</summary>
    public bool Face(string name)
    {
        if (!Scene.Has(name)) return false;
        Scene.Face(Scene[name].transform.position + new Vector3(0f, 1.2f, 0f));
        Frame();
        return true;
    }

    /// <summary>Switches a scene object on, as the day's controller does with the day's people; says whether there was one.</summary>
    public bool Show(string name)
    {
        if (!Scene.Has(name)) return false;
        Scene[name].SetActive(true);
        Frame();
        return true;
    }

    /// <summary>Turns the player where it stands to look at the middle of a scene object (its box collider's centre); says whether there was one.</summary>
    public bool Turn(string name)
    {
        if (!Scene.Has(name)) return false;
        Scene.Aim(Middle(Scene[name]));
        Frame();
        return true;
    }

    /// <summary>The middle of an object: its box collider's centre, else its position.</summary>
    public static Vector3 Middle(GameObject go)
    {
        BoxCollider box = go.GetComponent<BoxCollider>();
        return box != null ? go.transform.TransformPoint(box.center) : go.transform.position;
    }

    /// <summary>Puts the player before the live object of that name (one made while playing too, e.g. "ClienteA(Clone)"), looking at its collider's middle; says whether there was one.</summary>
    public bool Aim(string name)
    {
        GameObject go = GameObject.Find(name);
        if (go == null) return false;
        Scene.Face(Middle(go));
        Frame();
        return true;
    }

    /// <summary>Sends a message to the live object of that name, as another part of the game calls it (e.g. the day's controller opening the market); says whether there was one.</summary>
    public bool Call(string name, string method)
    {
        GameObject go = GameObject.Find(name);
        if (go == null) return false;
        go.SendMessage(method);
        Frame();
        return true;
    }

    // ---- the input lines ----

    /// <summary>
    /// One line: "key NAME" (a tap), "hold NAME", "release NAME", "look DX DY", "wheel N", "button NAME"
    /// (a UI button by its object's name), "hover NAME" (the pointer onto an object, off with no name), "set NAME VALUE" (a slider, toggle, dropdown or input field),
    /// "wait SECONDS", and the host's shortcuts "play", "face NAME", "show NAME", "turn NAME", "aim NAME",
    /// "call NAME METHOD"; '#' starts a comment.
    /// </summary>
    public void Do(string line)
    {
        line = line.Trim();
        if (line == "" || line.StartsWith("#")) return;
        int sp = line.IndexOf(' ');
        string verb = sp < 0 ? line : line.Substring(0, sp);
        string arg = sp < 0 ? "" : line.Substring(sp + 1).Trim();
        switch (verb)
        {
            case "key": Tap(arg); break;
            case "hold": Hold(arg); Frame(); break;
            case "release": Release(arg); Frame(); break;
            case "look":
                string[] d = arg.Split(' ');
                Look(float.Parse(d[0], CultureInfo.InvariantCulture), float.Parse(d[1], CultureInfo.InvariantCulture));
                break;
            case "wheel": Wheel(int.Parse(arg, CultureInfo.InvariantCulture)); break;
            case "button":
                if (!Click(arg)) Print("(no button '" + arg + "' to click)");
                break;
            case "hover": if (!Hover(arg)) Print("(no object '" + arg + "' to hover)"); break;
            case "set":
                int v = arg.LastIndexOf(' ');
                if (v < 0 || !(Type(arg.Substring(0, v), arg.Substring(v + 1)) || float.TryParse(arg.Substring(v + 1), NumberStyles.Float, CultureInfo.InvariantCulture, out float f) && Set(arg.Substring(0, v), f))) Print("(nothing '" + arg + "' to set)");
                break;
            case "wait": Wait(float.Parse(arg, CultureInfo.InvariantCulture)); break;
            case "condo": if (!Scene.CondoShortcut(arg)) Print("(no condo '" + arg + "')"); Frame(); break; // the condominium's days: "condo open", "condo cell"
            case "play": Play(); break;
            case "face": if (!Face(arg)) Print("(no object '" + arg + "' to face)"); break;
            case "show": if (!Show(arg)) Print("(no object '" + arg + "' to show)"); break;
            case "turn": if (!Turn(arg)) Print("(no object '" + arg + "' to turn to)"); break;
            case "aim": if (!Aim(arg)) Print("(no object '" + arg + "' to aim at)"); break;
            case "call":
                string[] m = arg.Split(' ');
                if (!Call(m[0], m[1])) Print("(no object '" + m[0] + "' to call)");
                break;
            default: Print("(unknown line: " + line + ")"); break;
        }
    }

    // ---- the screen ----

    void Print(string text)
    {
        Output?.WriteLine("[" + Engine.GameTime.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(7) + "] " + text);
    }

    /// <summary>What a text or picture shows now (a filled picture with its fill, a turned one with its turn), or null when it doesn't show.</summary>
    static string Shows(Behaviour b)
    {
        if (!b.isActiveAndEnabled) return null;
        if (b is TMP_Text t) return t.color.a > 0.01f && t.text != "" ? t.text : null;
        if (b is Image i)
        {
            if (i.sprite == null || i.color.a <= 0.01f) return null;
            int turn = (int)Math.Round(i.transform.eulerAngles.z) % 360;
            return "(" + i.sprite.name + (i.type == Image.Type.Filled ? " " + i.fillAmount.ToString("0.0", CultureInfo.InvariantCulture) : "") + (turn == 0 ? "" : " " + (turn > 180 ? turn - 360 : turn)) + ")";
        }
        return null;
    }

    /// <summary>Prints what has come up or changed and stayed so for a moment; all of it when flushing.</summary>
    public void Watch(bool flush)
    {
        if (Output == null) return;
        for (; errorsPrinted < Engine.Errors.Count; errorsPrinted++) Output.WriteLine("  ! " + Engine.Errors[errorsPrinted].Split('\n')[0]);
        for (; urlsPrinted < Engine.OpenedUrls.Count; urlsPrinted++) Print("(opens " + Engine.OpenedUrls[urlsPrinted] + ")");
        if (!flush && Engine.FrameCount % 6 != 0) return;
        var seen = new HashSet<object>();
        var screen = Engine.FindAll<TMP_Text>().Cast<Behaviour>().Concat(Engine.FindAll<Image>()).Select(x => ((object)x, x.name, Shows(x)))
            .Append((GUI.Drawn, "OnGUI", GUI.Drawn.Count > 0 ? string.Join("\n", GUI.Drawn) : null));
        foreach (var (b, name, now) in screen)
        {
            seen.Add(b);
            shown.TryGetValue(b, out string before);
            if (now == before) { pending.Remove(b); continue; }
            if (!pending.TryGetValue(b, out var p) || p.value != now) { pending[b] = (now, Engine.RealTime); if (!flush) continue; p = pending[b]; }
            if (!flush && Engine.RealTime - p.since < Settle) continue;
            pending.Remove(b);
            shown[b] = now;
            if (now != null) Print(name + ": " + now);
        }
        foreach (object gone in shown.Keys.Where(k => !seen.Contains(k)).ToArray()) shown.Remove(gone);
    }
}
