// Stand-in for Unity's ParticleSystem: play and stop state, emission and the particle cap as data.
// No particles are simulated; after StopEmitting the system keeps playing for its particles' lifetime.
namespace UnityEngine
{
    public enum ParticleSystemStopBehavior { StopEmittingAndClear, StopEmitting }

    public class ParticleSystem : Behaviour
    {
        public bool playOnAwake = true;
        public float startLifetime = 1f;
        public int maxParticlesValue = 1000;
        public float rateOverTimeValue = 10f;

        bool emitting;
        float playingUntil = float.NegativeInfinity;

        /// <summary>
        /// Only the constant mode exists in this stub, unlike Unity's MinMaxCurve, which can also
        /// hold curves and random ranges.
        /// </summary>
        public struct MinMaxCurve
        {
            float value;
            public MinMaxCurve(float constant) { value = constant; }
            public float constant { get { return value; } set { this.value = value; } }
            public static implicit operator MinMaxCurve(float constant) { return new MinMaxCurve(constant); }
        }

        public struct MainModule
        {
            readonly ParticleSystem system;
            internal MainModule(ParticleSystem s) { system = s; }
            public int maxParticles { get { return system.maxParticlesValue; } set { system.maxParticlesValue = value; } }
        }

        public struct EmissionModule
        {
            readonly ParticleSystem system;
            internal EmissionModule(ParticleSystem s) { system = s; }
            public MinMaxCurve rateOverTime { get { return system.rateOverTimeValue; } set { system.rateOverTimeValue = value.constant; } }
        }

        public MainModule main { get { return new MainModule(this); } }
        public EmissionModule emission { get { return new EmissionModule(this); } }

        public bool isEmitting { get { return emitting && gameObject.activeInHierarchy; } }
        public bool isPlaying { get { return gameObject.activeInHierarchy && (emitting || Engine.GameTime < playingUntil); } }

        public void Play() { Play(true); }

        public void Play(bool withChildren)
        {
            foreach (ParticleSystem p in Systems(withChildren)) p.emitting = true;
        }

        public void Stop() { Stop(true, ParticleSystemStopBehavior.StopEmitting); }

        public void Stop(bool withChildren) { Stop(withChildren, ParticleSystemStopBehavior.StopEmitting); }

        public void Stop(bool withChildren, ParticleSystemStopBehavior stopBehavior)
        {
            foreach (ParticleSystem p in Systems(withChildren))
            {
                bool wasEmitting = p.emitting;
                p.emitting = false;
                p.playingUntil = stopBehavior == ParticleSystemStopBehavior.StopEmitting && wasEmitting ? Engine.GameTime + p.startLifetime : float.NegativeInfinity;
            }
        }

        System.Collections.Generic.IEnumerable<ParticleSystem> Systems(bool withChildren)
        {
            if (!withChildren) return new[] { this };
            var list = new System.Collections.Generic.List<ParticleSystem>();
            Collect(transform, list);
            return list;
        }

        static void Collect(Transform t, System.Collections.Generic.List<ParticleSystem> list)
        {
            list.AddRange(t.gameObject.GetComponents<ParticleSystem>());
            foreach (Transform c in t.children) Collect(c, list);
        }

        internal override void EngineEnable() { if (playOnAwake) emitting = true; }
        internal override void EngineDisable() { emitting = false; playingUntil = float.NegativeInfinity; }
    }
}
