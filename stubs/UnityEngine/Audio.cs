// Stand-in for Unity's sound: no sound is made. An AudioSource plays for its clip's length (in real
// time, at its pitch), loops, pauses, and follows AudioListener.pause; AudioListener.volume is kept.
using System;

namespace UnityEngine
{
    /// <summary>A sound asset; the host makes blank ones with a name and a length in seconds.</summary>
    public class AudioClip : Object
    {
        readonly float seconds;
        public AudioClip(string name, float length) { this.name = name; seconds = length; }
        public float length { get { return seconds; } }
    }

    public enum AudioRolloffMode { Logarithmic, Linear, Custom }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool playOnAwake = true;
        public bool loop;
        public bool ignoreListenerPause;
        public float volume = 1f;
        public float pitch = 1f;
        public float spatialBlend;
        public float minDistance = 1f;
        public float maxDistance = 500f;
        public AudioRolloffMode rolloffMode;

        bool playing, paused;
        float position;

        /// <summary>Whether the source is playing (a paused one is not).</summary>
        public bool isPlaying { get { return playing && !paused && !(AudioListener.pause && !ignoreListenerPause); } }

        /// <summary>How far into the clip it is, in seconds.</summary>
        public float time { get { return position; } }

        public void Play()
        {
            if (clip == null || !isActiveAndEnabled) return;
            playing = true; paused = false; position = 0f;
        }

        public void Stop() { playing = false; paused = false; position = 0f; }

        public void Pause() { if (playing) paused = true; }

        public void UnPause() { paused = false; }

        internal override void EngineEnable()
        {
            if (playOnAwake && clip != null) Play();
        }

        internal override void EngineDisable() { Stop(); }

        internal override bool Ticks { get { return true; } }

        internal override void EngineTick()
        {
            if (!isPlaying || clip == null) return;
            position += Time.unscaledDeltaTime * Math.Abs(pitch);
            if (position < clip.length) return;
            if (loop && clip.length > 0f) position %= clip.length;
            else Stop();
        }
    }

    public class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
        public static bool pause { get; set; }

        static AudioListener() { Engine.Resetting += () => { volume = 1f; pause = false; }; }
    }
}

namespace UnityEngine.Audio
{
    // Only the namespace is used by the scripts' using lines.
    public class AudioMixer : Object { }
}
