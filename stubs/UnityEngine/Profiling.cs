// Stand-in for Unity's profiler counters. With no renderer here, the render counters and the video
// memory read zero; the total used memory reads the managed heap as the last collection left it.
namespace Unity.Profiling
{
    public struct ProfilerCategory
    {
        public static ProfilerCategory Memory { get { return new ProfilerCategory(); } }
        public static ProfilerCategory Render { get { return new ProfilerCategory(); } }
    }

    public struct ProfilerRecorder
    {
        string statName;
        bool running;

        public static ProfilerRecorder StartNew(ProfilerCategory category, string statName)
        {
            return new ProfilerRecorder { statName = statName, running = true };
        }

        public long LastValue
        {
            get { return running && statName == "Total Used Memory" ? System.GC.GetGCMemoryInfo().HeapSizeBytes : 0L; }
        }

        public void Stop() { running = false; }
    }
}
