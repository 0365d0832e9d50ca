// Stand-in for the Unity player's own loop (not a Unity API): the host builds a scene's objects,
// calls Wake, then runs frames. Each frame: time, input, fixed steps with physics, Start, Update,
// Invoke, coroutines, the engine's components (sound, particles, agents), LateUpdate, OnGUI,
// destruction, then a pending scene load or quit.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public static class Engine
    {
        public const float FixedStep = 0.02f;

        /// <summary>Real seconds per frame.</summary>
        public static float FrameTime = 1f / 60f;
        public static int FrameCount { get; private set; }
        /// <summary>Scaled game time, as Time.time.</summary>
        public static float GameTime { get; private set; }
        public static float RealTime { get; private set; }
        internal static float timeScale = 1f, deltaTime, unscaledDeltaTime;

        /// <summary>While true (from Reset to Wake) new objects are not woken.</summary>
        public static bool Building { get; private set; } = true;
        public static bool Quit { get; private set; }
        /// <summary>Folder for PlayerPrefs and saved files.</summary>
        public static string DataPath { get; private set; } = Directory.GetCurrentDirectory();
        /// <summary>Asked to build the scene again when a script calls SceneManager.LoadScene.</summary>
        public static Action SceneBuilder;
        /// <summary>Every error and exception logged, in order: a fault the game would only print.</summary>
        public static readonly List<string> Errors = new List<string>();
        /// <summary>Every line the game logged.</summary>
        public static readonly List<string> Log = new List<string>();
        public static readonly List<string> OpenedUrls = new List<string>();
        public static int ScenesLoaded { get; private set; }

        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Behaviour> behaviours = new List<Behaviour>();
        static readonly List<Behaviour> pendingStarts = new List<Behaviour>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
        static readonly List<KeyValuePair<Object, float>> toDestroy = new List<KeyValuePair<Object, float>>();
        static float fixedAccumulator;
        static bool quitRequested;
        static int? sceneToLoad;
        static int suspendWake;
        internal static event Action Resetting;

        sealed class InvokeEntry
        {
            public MonoBehaviour owner;
            public string method;
            public float due, repeat;
            public bool cancelled;
        }

        static void Remove(InvokeEntry e)
        {
            e.cancelled = true;
            invokes.Remove(e);
        }

        /// <summary>A fresh engine: no objects, time at zero, input released, PlayerPrefs read from the folder.</summary>
        public static void Reset(string dataPath = null, int seed = 1)
        {
            objects.Clear(); behaviours.Clear(); coroutines.Clear(); invokes.Clear(); toDestroy.Clear();
            pendingStarts.Clear();
            Errors.Clear(); Log.Clear(); OpenedUrls.Clear();
            FrameCount = 0; GameTime = 0; RealTime = 0; fixedAccumulator = 0;
            timeScale = 1f; deltaTime = 0; unscaledDeltaTime = 0;
            Building = true; Quit = false; quitRequested = false; sceneToLoad = null; suspendWake = 0;
            ScenesLoaded = 0; SceneBuilder = null;
            if (dataPath != null) { Directory.CreateDirectory(dataPath); DataPath = dataPath; }
            Random.rng = new System.Random(seed);
            LayerMask.ResetNames();
            Resetting?.Invoke();
        }

        /// <summary>Awake and OnEnable for every active object the host built, in the order built.</summary>
        public static void Wake()
        {
            Building = false;
            foreach (GameObject go in objects.ToArray())
                if (go.activeInHierarchy) WakeObject(go);
        }

        /// <summary>Marks a root object as an asset (a prefab): never woken, not in the scene, only copied.</summary>
        public static GameObject Prefab(GameObject root)
        {
            root.isAsset = true;
            return root;
        }

        public static void Frame()
        {
            if (Quit) return;
            FrameCount++;
            unscaledDeltaTime = FrameTime;
            RealTime += FrameTime;
            // Each frame lasts exactly FrameTime, scaled by timeScale, rather than the measured
            // time Unity uses, so the same calls give the same run.
            deltaTime = FrameTime * timeScale;
            GameTime += deltaTime;
            InputSystem.InputState.BeginFrame();

            Behaviour[] all = behaviours.ToArray();
            fixedAccumulator += deltaTime;
            // There is no maximumDeltaTime cap as in Unity, so a long FrameTime runs every fixed
            // step it owes. With frames of 1/60 second the steps come five to every six frames,
            // and the first frame runs none.
            while (fixedAccumulator >= FixedStep)
            {
                fixedAccumulator -= FixedStep;
                CallEach(all, FixedUpdateIndex);
                Physics.Step(FixedStep);
            }

            // Start comes after this frame's fixed steps, so a new script's first FixedUpdate
            // falls in the next frame. Unity calls Start before the first FixedUpdate.
            RunStarts();
            all = behaviours.ToArray();
            CallEach(all, UpdateIndex);
            RunInvokes();
            RunCoroutines();
            foreach (Behaviour b in all)
                if (!(b is MonoBehaviour) && b.Ticks && b.isActiveAndEnabled) Safe(b.EngineTick);
            CallEach(all, LateUpdateIndex);
            GUI.BeginFrame();
            // OnGUI is called once per frame here, while Unity calls it once for each GUI event,
            // layout and repaint at least.
            CallEach(all, OnGUIIndex);
            RunDestroys();
            InputSystem.InputState.EndFrame();

            if (sceneToLoad.HasValue) LoadSceneNow();
            if (quitRequested) QuitNow();
        }

        static void RunStarts()
        {
            while (pendingStarts.Count > 0)
            {
                Behaviour[] pending = pendingStarts.ToArray();
                pendingStarts.Clear();
                bool any = false;
                foreach (Behaviour b in pending)
                {
                    // One switched off before its Start waits until it is live again (EnableBehaviour adds it back).
                    if (b.started || b.destroyed || !b.isActiveAndEnabled) continue;
                    b.started = true;
                    any = true;
                    CallMessage(b, "Start", null);
                }
                if (!any) break;
            }
        }

        const int FixedUpdateIndex = 0, UpdateIndex = 1, LateUpdateIndex = 2, OnGUIIndex = 3;
        static readonly string[] FrameMessages = { "FixedUpdate", "Update", "LateUpdate", "OnGUI" };
        static readonly Dictionary<Type, MethodInfo[]> frameMethods = new Dictionary<Type, MethodInfo[]>();

        /// <summary>The frame's message to every started, active and enabled script that has it.</summary>
        static void CallEach(Behaviour[] all, int message)
        {
            foreach (Behaviour b in all)
            {
                if (!(b is MonoBehaviour) || !b.started) continue;
                if (b.frame == null)
                {
                    Type t = b.GetType();
                    if (!frameMethods.TryGetValue(t, out MethodInfo[] ms))
                        frameMethods[t] = ms = FrameMessages.Select(n => FindMethod(t, n)).ToArray();
                    b.frame = ms.Select(m => m != null && m.GetParameters().Length == 0 ? (Action)Delegate.CreateDelegate(typeof(Action), b, m) : null).ToArray();
                }
                Action call = b.frame[message];
                if (call == null || !b.isActiveAndEnabled) continue;
                try { call(); }
                catch (Exception e) { Debug.LogException(e); }
            }
        }

        // ---- objects and components ----

        internal static void Register(GameObject go) { objects.Add(go); }

        /// <summary>The objects of the scene (prefabs left out), in the order they were made.</summary>
        public static GameObject[] AllObjects()
        {
            return objects.Where(go => !go.destroyed && !go.transform.root.gameObject.isAsset).ToArray();
        }

        public static T[] FindAll<T>() where T : Component
        {
            return AllObjects().SelectMany(go => go.GetComponents<T>()).ToArray();
        }

        internal static void ComponentAdded(Component c)
        {
            if (c is Behaviour b)
            {
                behaviours.Add(b);
                if (!Building && suspendWake == 0 && c.gameObject.activeInHierarchy) WakeBehaviour(b);
            }
            Physics.Add(c);
        }

        static void WakeBehaviour(Behaviour b)
        {
            if (b.destroyed) return;
            if (!b.awoken)
            {
                b.awoken = true;
                b.EngineAwake();
                CallMessage(b, "Awake", null);
            }
            if (b.enabled && !b.destroyed && b.gameObject.activeInHierarchy) EnableBehaviour(b);
        }

        /// <summary>OnEnable, once per enabling: a behaviour already live is left alone.</summary>
        internal static void EnableBehaviour(Behaviour b)
        {
            if (b.live) return;
            b.live = true;
            if (b is MonoBehaviour && !b.started) pendingStarts.Add(b);
            b.EngineEnable();
            CallMessage(b, "OnEnable", null);
        }

        internal static void DisableBehaviour(Behaviour b)
        {
            if (!b.live) return;
            b.live = false;
            CallMessage(b, "OnDisable", null);
            b.EngineDisable();
        }

        static void WakeObject(GameObject go)
        {
            foreach (Component c in go.components.ToArray())
                if (c is Behaviour b) WakeBehaviour(b);
        }

        internal static void Activate(GameObject go)
        {
            if (Building || suspendWake > 0) return;
            WakeObject(go);
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.activeSelf && child.gameObject.activeInHierarchy) Activate(child.gameObject);
        }

        internal static void Deactivate(GameObject go)
        {
            foreach (Component c in go.components.ToArray())
            {
                if (c is Behaviour b && b.awoken)
                {
                    DisableBehaviour(b);
                    if (b is MonoBehaviour mb) StopCoroutines(mb, r => true);
                }
            }
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.activeSelf) Deactivate(child.gameObject);
        }

        // ---- serialized defaults and Instantiate ----

        static bool IsSerialized(FieldInfo f)
        {
            if (f.IsStatic || f.IsInitOnly || f.IsLiteral || f.IsDefined(typeof(NonSerializedAttribute))) return false;
            return f.IsPublic || f.IsDefined(typeof(SerializeField));
        }

        static IEnumerable<FieldInfo> FieldsOf(Type t, Type stopAt)
        {
            for (; t != null && t != stopAt; t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    yield return f;
        }

        /// <summary>As Unity gives a new component: serialized strings "", arrays and lists empty.</summary>
        internal static void SerializedDefaults(Component c)
        {
            foreach (FieldInfo f in FieldsOf(c.GetType(), typeof(Component)))
            {
                if (!IsSerialized(f) || f.GetValue(c) != null) continue;
                Type t = f.FieldType;
                if (t == typeof(string)) f.SetValue(c, "");
                else if (t.IsArray) f.SetValue(c, Array.CreateInstance(t.GetElementType(), 0));
                else if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) f.SetValue(c, Activator.CreateInstance(t));
                else if (typeof(Events.UnityEventBase).IsAssignableFrom(t) && !t.IsAbstract) f.SetValue(c, Activator.CreateInstance(t));
            }
        }

        internal static Object Clone(Object original, Transform parent, bool worldPositionStays, Vector3? position, Quaternion? rotation)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject sourceRoot = original is GameObject g ? g : ((Component)original).gameObject;
            var map = new Dictionary<Object, Object>();
            GameObject copy;
            suspendWake++;
            try
            {
                copy = CopyHierarchy(sourceRoot, map);
                foreach (var pair in map.ToArray())
                    if (pair.Key is Component src && !(src is Transform)) CopyFields(src, (Component)pair.Value, map);
            }
            finally { suspendWake--; }
            copy.name = sourceRoot.name + "(Clone)";
            Transform t = copy.transform;
            if (position.HasValue)
            {
                t.SetParent(parent, false);
                t.position = position.Value;
                t.rotation = rotation.Value;
            }
            else if (parent != null)
            {
                t.CopyLocal(sourceRoot.transform);
                if (worldPositionStays)
                {
                    Vector3 p = sourceRoot.transform.position; Quaternion r = sourceRoot.transform.rotation;
                    t.SetParent(parent, false);
                    t.position = p; t.rotation = r;
                }
                else t.SetParent(parent, false);
            }
            else
            {
                t.position = sourceRoot.transform.position;
                t.rotation = sourceRoot.transform.rotation;
            }
            if (!Building && copy.activeInHierarchy) Activate(copy);
            return map[original];
        }

        static GameObject CopyHierarchy(GameObject src, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(src.name, src.transform.GetType());
            copy.layer = src.layer;
            copy.tag = src.tag;
            copy.activeSelfFlag = src.activeSelf;
            copy.transform.CopyLocal(src.transform);
            map[src] = copy;
            map[src.transform] = copy.transform;
            if (src.transform is RectTransform rs && copy.transform is RectTransform rc) { rc.sizeDelta = rs.sizeDelta; rc.anchoredPosition = rs.anchoredPosition; }
            foreach (Component c in src.components)
            {
                if (c is Transform || c.destroyed) continue;
                var nc = (Component)Activator.CreateInstance(c.GetType(), true);
                nc.Attach(copy);
                copy.components.Add(nc);
                map[c] = nc;
            }
            foreach (Transform child in src.transform.children)
            {
                if (child.destroyed) continue;
                GameObject cc = CopyHierarchy(child.gameObject, map);
                cc.transform.parentTransform = copy.transform;
                copy.transform.children.Add(cc.transform);
            }
            foreach (Component nc in copy.components) if (!(nc is Transform)) ComponentAdded(nc);
            return copy;
        }

        static void CopyFields(Component src, Component dst, Dictionary<Object, Object> map)
        {
            bool engineType = src.GetType().Assembly == typeof(Engine).Assembly;
            foreach (FieldInfo f in FieldsOf(src.GetType(), typeof(Behaviour)))
                if (engineType || IsSerialized(f)) f.SetValue(dst, CopyValue(f.GetValue(src), map));
            if (src is Behaviour sb) ((Behaviour)dst).EnabledSilently = sb.enabled;
        }

        static object CopyValue(object v, Dictionary<Object, Object> map)
        {
            if (v == null || v is string || v.GetType().IsPrimitive || v.GetType().IsEnum) return v;
            if (v is Object o) return map.TryGetValue(o, out Object m) ? m : o;
            if (v is Array a)
            {
                Array na = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) na.SetValue(CopyValue(a.GetValue(i), map), i);
                return na;
            }
            Type t = v.GetType();
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                var nl = (IList)Activator.CreateInstance(t);
                foreach (object e in (IList)v) nl.Add(CopyValue(e, map));
                return nl;
            }
            // Dictionary, HashSet and the other collections of this namespace are copied through
            // their constructor. Unity's serializer does not save these, so a Unity clone starts
            // with the field's own initial value instead.
            if (t.Namespace == "System.Collections.Generic") return Activator.CreateInstance(t, v);
            // Every field of such a class is copied, including private ones without
            // SerializeField, where Unity copies only serialized fields. The copy is also made
            // without running its constructor.
            if (t.IsDefined(typeof(SerializableAttribute)) && !t.IsValueType && !(v is Delegate) && t.Assembly != typeof(object).Assembly)
            {
                object n = RuntimeHelpers.GetUninitializedObject(t);
                foreach (FieldInfo f in FieldsOf(t, null))
                    f.SetValue(n, f.IsDefined(typeof(NonSerializedAttribute)) ? null : CopyValue(f.GetValue(v), map));
                return n;
            }
            return v;
        }

        // ---- destruction ----

        internal static void ScheduleDestroy(Object obj, float t)
        {
            toDestroy.Add(new KeyValuePair<Object, float>(obj, GameTime + t));
        }

        static void RunDestroys()
        {
            foreach (var pair in toDestroy.ToArray())
            {
                if (pair.Value > GameTime + 1e-6f) continue;
                toDestroy.Remove(pair);
                DestroyNow(pair.Key);
            }
        }

        /// <summary>Destroys at once (the host's part; scripts use Object.Destroy, which waits for the frame's end).</summary>
        public static void DestroyNow(Object obj)
        {
            if (obj == null) return;
            if (obj is GameObject go)
            {
                if (go.activeInHierarchy) Deactivate(go);
                DestroyHierarchy(go);
                if (go.transform.parentTransform != null) go.transform.parentTransform.children.Remove(go.transform);
                go.transform.parentTransform = null;
            }
            else if (obj is Component c && !(c is Transform))
            {
                if (c is Behaviour b && b.awoken)
                {
                    DisableBehaviour(b);
                    CallMessage(b, "OnDestroy", null);
                }
                Forget(c);
                c.gameObject.components.Remove(c);
            }
        }

        static void DestroyHierarchy(GameObject go)
        {
            foreach (Component c in go.components.ToArray())
                if (c is Behaviour b && b.awoken) CallMessage(b, "OnDestroy", null);
            foreach (Transform child in go.transform.children.ToArray()) DestroyHierarchy(child.gameObject);
            foreach (Component c in go.components.ToArray()) Forget(c);
            go.destroyed = true;
            objects.Remove(go);
        }

        static void Forget(Component c)
        {
            c.destroyed = true;
            if (c is Behaviour b)
            {
                behaviours.Remove(b);
                if (b is MonoBehaviour mb)
                {
                    StopCoroutines(mb, r => true);
                    invokes.RemoveAll(i => i.owner == mb && (i.cancelled = true));
                }
            }
            Physics.Remove(c);
        }

        // ---- messages ----

        static readonly Dictionary<(Type, string), MethodInfo> methodCache = new Dictionary<(Type, string), MethodInfo>();

        internal static MethodInfo FindMethod(Type type, string name)
        {
            if (methodCache.TryGetValue((type, name), out MethodInfo m)) return m;
            for (Type t = type; t != null && m == null; t = t.BaseType)
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                     .FirstOrDefault(x => x.Name == name && x.GetParameters().Length <= 1 && !x.IsGenericMethod);
            methodCache[(type, name)] = m;
            return m;
        }

        /// <summary>Calls a message method by name, as Unity does; a fault is logged and the frame goes on.</summary>
        internal static bool CallMessage(Component target, string name, object arg)
        {
            MethodInfo m = FindMethod(target.GetType(), name);
            if (m == null) return false;
            ParameterInfo[] ps = m.GetParameters();
            object[] args = ps.Length == 0 ? null : new[] { arg ?? (ps[0].ParameterType.IsValueType ? Activator.CreateInstance(ps[0].ParameterType) : null) };
            try { m.Invoke(target, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            catch (ArgumentException e) { Debug.LogException(e); }
            return true;
        }

        static void Safe(Action a)
        {
            try { a(); } catch (Exception e) { Debug.LogException(e); }
        }

        // ---- Invoke ----

        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float repeat)
        {
            invokes.Add(new InvokeEntry { owner = owner, method = method, due = GameTime + time, repeat = repeat });
        }

        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            invokes.RemoveAll(i => i.owner == owner && (method == null || i.method == method) && (i.cancelled = true));
        }

        internal static bool IsInvoking(MonoBehaviour owner, string method)
        {
            return invokes.Any(i => i.owner == owner && i.method == method);
        }

        static void RunInvokes()
        {
            foreach (InvokeEntry e in invokes.ToArray())
            {
                if (e.cancelled || e.due > GameTime + 1e-6f) continue;
                if (e.owner == null) { Remove(e); continue; }
                if (e.repeat > 0f) e.due += e.repeat; else Remove(e);
                if (!CallMessage(e.owner, e.method, null))
                    Debug.LogError("Trying to Invoke method: " + e.owner.GetType().Name + "." + e.method + " couldn't be called.");
            }
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var co = new Coroutine { owner = owner, root = routine };
            co.stack.Push(routine);
            coroutines.Add(co);
            Step(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Func<Coroutine, bool> which)
        {
            foreach (Coroutine c in coroutines.ToArray())
                if (c.owner == owner && which(c)) Finish(c);
        }

        static void RunCoroutines()
        {
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (co.done || co.startedFrame == FrameCount) continue;
                if (co.owner == null) { Finish(co); continue; }
                if (co.waitingFor != null && !co.waitingFor.done) continue;
                float now = co.realtime ? RealTime : GameTime;
                if (now + 1e-6f < co.resumeAt) continue;
                Step(co);
            }
        }

        static void Step(Coroutine co)
        {
            co.startedFrame = FrameCount;
            co.waitingFor = null;
            co.resumeAt = float.NegativeInfinity;
            co.realtime = false;
            while (!co.done)
            {
                IEnumerator top = co.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    Finish(co);
                    return;
                }
                if (co.done) return;
                if (!more)
                {
                    co.stack.Pop();
                    if (co.stack.Count == 0) { Finish(co); return; }
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
                if (y is WaitForSeconds ws) co.resumeAt = GameTime + ws.seconds;
                else if (y is WaitForSecondsRealtime wr) { co.resumeAt = RealTime + wr.seconds; co.realtime = true; }
                else if (y is Coroutine other && !other.done) co.waitingFor = other;
                // Anything else yielded, null or another object, resumes on the next frame.
                // Unity's WaitForEndOfFrame would instead resume late in this same frame.
                return;
            }
        }

        static void Finish(Coroutine co)
        {
            co.done = true;
            coroutines.Remove(co);
        }

        // ---- scenes and quitting ----

        internal static void RequestSceneLoad(int index) { sceneToLoad = index; }

        static void LoadSceneNow()
        {
            sceneToLoad = null;
            // Every root object is destroyed, including prefab roots, and every list is emptied,
            // so nothing carries into the new scene, unlike Unity, where DontDestroyOnLoad objects
            // survive. The scene and its prefabs exist again only if SceneBuilder makes them.
            foreach (GameObject go in objects.ToArray())
                if (!go.destroyed && go.transform.parentTransform == null) DestroyNow(go);
            objects.Clear(); behaviours.Clear(); coroutines.Clear(); invokes.Clear(); toDestroy.Clear();
            pendingStarts.Clear();
            Physics.Clear();
            ScenesLoaded++;
            Building = true;
            SceneBuilder?.Invoke();
            Wake();
        }

        internal static void RequestQuit() { quitRequested = true; }

        static void QuitNow()
        {
            foreach (Behaviour b in behaviours.ToArray())
                if (b is MonoBehaviour && b.isActiveAndEnabled) CallMessage(b, "OnApplicationQuit", null);
            // No OnDisable or OnDestroy follows, while Unity destroys the scene's objects on
            // quitting and calls both.
            PlayerPrefs.Save();
            Quit = true;
        }
    }
}
