// Stand-in for Easy Save 3's types: ES3Type and its kinds (component, array, the built-in value
// types), and the type manager that makes each ES3Type class once and finds a component's type.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

public abstract class ES3Type
{
    public Type type;
    public int priority;
    protected ES3Type(Type type) { this.type = type; }
}

/// <summary>Saves and loads one component type's members as named properties.</summary>
public abstract class ES3ComponentType : ES3Type
{
    protected ES3ComponentType(Type type) : base(type) { }
    protected abstract void WriteComponent(object obj, ES3Writer writer);
    protected abstract void ReadComponent<T>(ES3Reader reader, object obj);

    internal void Write(object obj, ES3Writer writer) { WriteComponent(obj, writer); }
    internal void Read(ES3Reader reader, object obj) { ReadComponent<object>(reader, obj); }
}

public class ES3ArrayType : ES3Type
{
    public ES3Type elementType;
    public ES3ArrayType(Type type, ES3Type elementType) : base(type) { this.elementType = elementType; }
}

namespace ES3Internal
{
    public static class ES3Reflection { }

    /// <summary>Makes every ES3Type class in the loaded assemblies once (element types before array types).</summary>
    internal static class ES3TypeMgr
    {
        static readonly HashSet<Assembly> scanned = new HashSet<Assembly>();
        static readonly Dictionary<Type, ES3ComponentType> componentTypes = new Dictionary<Type, ES3ComponentType>();

        /// <summary>Makes the ES3Types of any assembly loaded since the last call.</summary>
        internal static void Init()
        {
            Assembly own = typeof(ES3Type).Assembly;
            var fresh = new List<Assembly>();
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                if (scanned.Add(a) && (a == own || a.GetReferencedAssemblies().Any(n => n.Name == own.GetName().Name)))
                    fresh.Add(a);
            // OrderBy is stable: plain types first, then the array types, whose constructors read
            // their element type's Instance.
            IEnumerable<Type> types = fresh.SelectMany(TypesOf)
                .Where(t => typeof(ES3Type).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters
                            && t.GetConstructor(Type.EmptyTypes) != null)
                .OrderBy(t => typeof(ES3ArrayType).IsAssignableFrom(t) ? 1 : 0)
                .ToList();
            foreach (Type t in types)
            {
                if (!(Activator.CreateInstance(t) is ES3ComponentType ct) || ct.type == null) continue;
                if (!componentTypes.TryGetValue(ct.type, out ES3ComponentType old) || ct.priority > old.priority)
                    componentTypes[ct.type] = ct;
            }
        }

        /// <summary>The ES3ComponentType made for exactly this component type, or null.</summary>
        internal static ES3ComponentType ComponentType(Type componentType)
        {
            componentTypes.TryGetValue(componentType, out ES3ComponentType ct);
            return ct;
        }

        static IEnumerable<Type> TypesOf(Assembly a)
        {
            try { return a.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
        }
    }
}

namespace ES3Types
{
    public class ES3Type_bool : ES3Type { public static ES3Type Instance; public ES3Type_bool() : base(typeof(bool)) { Instance = this; } }
    public class ES3Type_int : ES3Type { public static ES3Type Instance; public ES3Type_int() : base(typeof(int)) { Instance = this; } }
    public class ES3Type_float : ES3Type { public static ES3Type Instance; public ES3Type_float() : base(typeof(float)) { Instance = this; } }
    public class ES3Type_string : ES3Type { public static ES3Type Instance; public ES3Type_string() : base(typeof(string)) { Instance = this; } }
    public class ES3Type_Vector3 : ES3Type { public static ES3Type Instance; public ES3Type_Vector3() : base(typeof(UnityEngine.Vector3)) { Instance = this; } }
    public class ES3Type_Quaternion : ES3Type { public static ES3Type Instance; public ES3Type_Quaternion() : base(typeof(UnityEngine.Quaternion)) { Instance = this; } }
    public class ES3Type_GameObject : ES3Type { public static ES3Type Instance; public ES3Type_GameObject() : base(typeof(UnityEngine.GameObject)) { Instance = this; } }
}
