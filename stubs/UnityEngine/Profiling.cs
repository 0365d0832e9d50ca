// Stand-in for Unity's profiler counters. With no renderer here, the render counters read zero;
// the memory counters read this process's managed memory.
namespace Unity.Profiling
{
    public struct ProfilerCategory
    {
        readonly string name;
        ProfilerCategory(string name) { this.name = name; }
        public static ProfilerCategory Memory { get { return new ProfilerCategory("Memory"); } }
        public static ProfilerCategory Render { get { return new ProfilerCategory("Render"); } }
        internal string Name { get { return name; } }
    }

    public struct ProfilerRecorder
    {
        string category;
        bool running;

        public static ProfilerRecorder StartNew(ProfilerCategory category, string statName)
        {
            return new ProfilerRecorder { category = category.Name, running = true };
        }

        public long LastValue
        {
            get { return running && category == "Memory" ? System.GC.GetTotalMemory(false) : 0L; }
        }

        public void Stop() { running = false; }
    }
}
