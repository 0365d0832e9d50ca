// Stand-in for UnityEngine.Events: UnityEvent with the scene's persistent calls (a target object and
// a method name, copied and re-pointed by Instantiate as in Unity) and the listeners added at run time.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.Events
{
    /// <summary>
    /// Keeps persistent calls, resolved by method name through Engine.FindMethod and invoked by
    /// reflection, and run-time listeners. Invoke runs the persistent calls first, and each list is
    /// copied before it is walked, so a callee may change it. A one-parameter persistent method
    /// gets its stored argument, or the event's own argument if none is stored.
    /// </summary>
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    [Serializable]
    public class PersistentCall
    {
        public Object target;
        public string methodName;
        public object argument;
    }

    [Serializable]
    public abstract class UnityEventBase
    {
        [SerializeField] List<PersistentCall> persistentCalls = new List<PersistentCall>();

        /// <summary>What the scene wires in the Inspector: a public method by name on an object, with an optional fixed argument.</summary>
        public void AddPersistentListener(Object target, string methodName, object argument = null)
        {
            persistentCalls.Add(new PersistentCall { target = target, methodName = methodName, argument = argument });
        }

        public abstract void RemoveAllListeners();

        protected void InvokePersistent(object dynamicArgument, bool hasDynamic)
        {
            foreach (PersistentCall call in persistentCalls.ToArray())
            {
                if (call.target == null) continue;
                MethodInfo m = Engine.FindMethod(call.target.GetType(), call.methodName);
                if (m == null) throw new MissingMethodException(call.target.GetType().Name, call.methodName);
                object[] args = null;
                if (m.GetParameters().Length == 1) args = new[] { call.argument ?? (hasDynamic ? dynamicArgument : null) };
                try { m.Invoke(call.target, args); }
                catch (TargetInvocationException e) { throw e.InnerException ?? e; }
            }
        }
    }

    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        [NonSerialized] List<UnityAction> listeners = new List<UnityAction>();

        public void AddListener(UnityAction call) { (listeners ?? (listeners = new List<UnityAction>())).Add(call); }
        public void RemoveListener(UnityAction call) { listeners?.Remove(call); }
        public override void RemoveAllListeners() { listeners?.Clear(); }

        public void Invoke()
        {
            InvokePersistent(null, false);
            if (listeners != null) foreach (UnityAction a in listeners.ToArray()) a();
        }
    }

    [Serializable]
    public class UnityEvent<T0> : UnityEventBase
    {
        [NonSerialized] List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();

        public void AddListener(UnityAction<T0> call) { (listeners ?? (listeners = new List<UnityAction<T0>>())).Add(call); }
        public void RemoveListener(UnityAction<T0> call) { listeners?.Remove(call); }
        public override void RemoveAllListeners() { listeners?.Clear(); }

        public void Invoke(T0 arg0)
        {
            InvokePersistent(arg0, true);
            if (listeners != null) foreach (UnityAction<T0> a in listeners.ToArray()) a(arg0);
        }
    }
}
