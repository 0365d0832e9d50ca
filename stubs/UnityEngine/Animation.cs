// Stand-in for Unity's Animator: it keeps the current state of each layer (the state's clip has the
// state's name) and the parameters set on it. No pose is animated.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AnimationClip : Object
    {
        public AnimationClip(string name) { this.name = name; }
    }

    public struct AnimatorClipInfo
    {
        internal AnimationClip clipRef;
        public AnimationClip clip { get { return clipRef; } }
    }

    public struct AnimatorStateInfo
    {
        internal string stateName;
        public bool IsName(string name) { return stateName != null && stateName == name; }
    }

    public enum AnimatorCullingMode { AlwaysAnimate, CullUpdateTransforms, CullCompletely }

    public class Animator : Behaviour
    {
        /// <summary>The state layer 0 enters when the Animator starts (the controller's default state).</summary>
        public string defaultState;
        public float speed = 1f;
        public AnimatorCullingMode cullingMode;

        readonly Dictionary<int, string> states = new Dictionary<int, string>();
        readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void Play(string stateName) { Play(stateName, -1); }

        /// <summary>
        /// Any name is taken at once, with no transition and no check that the controller has such
        /// a state. Unity warns of a state it cannot find.
        /// </summary>
        public void Play(string stateName, int layer) { states[layer < 0 ? 0 : layer] = stateName; }

        /// <summary>
        /// normalizedTime is ignored.
        /// </summary>
        public void Play(string stateName, int layer, float normalizedTime) { Play(stateName, layer); }

        public void SetInteger(string name, int value) { ints[name] = value; }
        public int GetInteger(string name) { return ints.TryGetValue(name, out int v) ? v : 0; }
        public void SetBool(string name, bool value) { bools[name] = value; }
        public bool GetBool(string name) { return bools.TryGetValue(name, out bool v) && v; }

        /// <summary>The state layer's current state, or null.</summary>
        public string CurrentState(int layer)
        {
            if (states.TryGetValue(layer, out string s)) return s;
            return layer == 0 && !string.IsNullOrEmpty(defaultState) ? defaultState : null;
        }

        public AnimatorClipInfo[] GetCurrentAnimatorClipInfo(int layerIndex)
        {
            string s = CurrentState(layerIndex);
            if (s == null) return new AnimatorClipInfo[0];
            return new[] { new AnimatorClipInfo { clipRef = new AnimationClip(s) } };
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            return new AnimatorStateInfo { stateName = CurrentState(layerIndex) };
        }
    }
}
