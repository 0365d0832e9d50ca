// Stand-in for Unity's rendering types as data holders: materials keep their colour, shader,
// keywords and ints; renderers, cameras and lights keep their settings. Nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Shader : Object
    {
        public Shader(string name) { this.name = name; }
    }

    public class Texture : Object { }

    public class RenderTexture : Texture { }

    /// <summary>An image asset; the host makes blank ones by name (the art is not here).</summary>
    public class Sprite : Object
    {
        public Sprite(string name) { this.name = name; }
    }

    public class Material : Object
    {
        readonly HashSet<string> keywords = new HashSet<string>();
        readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public Material(Shader shader) { this.shader = shader; }

        public Material(Material source)
        {
            name = source.name;
            shader = source.shader;
            color = source.color;
            keywords.UnionWith(source.keywords);
            foreach (var pair in source.ints) ints[pair.Key] = pair.Value;
        }

        public Color color { get; set; } = Color.white;
        public Shader shader { get; set; }
        public void EnableKeyword(string keyword) { keywords.Add(keyword); }
        public void DisableKeyword(string keyword) { keywords.Remove(keyword); }
        public bool IsKeywordEnabled(string keyword) { return keywords.Contains(keyword); }
        public void SetInt(string name, int value) { ints[name] = value; }
        public int GetInt(string name) { return ints.TryGetValue(name, out int v) ? v : 0; }
    }

    public class Renderer : Component
    {
        bool enabledFlag = true;
        Material shared;
        Material instance;

        public bool enabled { get { return enabledFlag; } set { enabledFlag = value; } }

        /// <summary>Whether a live camera has the renderer's position in its view (no occlusion here).</summary>
        public bool isVisible
        {
            get
            {
                if (!enabledFlag || !gameObject.activeInHierarchy) return false;
                foreach (Camera c in Camera.liveCameras)
                    if (c.Sees(transform.position)) return true;
                return false;
            }
        }

        public Material sharedMaterial { get { return shared; } set { shared = value; instance = null; } }

        /// <summary>As in Unity, the first read makes this renderer's own copy of the shared material.</summary>
        public Material material
        {
            get
            {
                if (instance == null && shared != null) { instance = new Material(shared); shared = instance; }
                return instance ?? shared;
            }
            set { shared = value; instance = value; }
        }
    }

    public class MeshRenderer : Renderer { }

    public class SkinnedMeshRenderer : Renderer { }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60f;
        public float aspect = 16f / 9f;
        public float nearClipPlane = 0.3f;
        public float farClipPlane = 1000f;

        internal static readonly List<Camera> liveCameras = new List<Camera>();

        static Camera() { Engine.Resetting += liveCameras.Clear; }

        internal override void EngineEnable() { liveCameras.Add(this); }
        internal override void EngineDisable() { liveCameras.Remove(this); }

        internal bool Sees(Vector3 position)
        {
            Vector3 v = WorldToViewportPoint(position);
            return v.z >= nearClipPlane && v.z <= farClipPlane && v.x >= 0f && v.x <= 1f && v.y >= 0f && v.y <= 1f;
        }

        /// <summary>(0,0) bottom left to (1,1) top right of the view; z is the distance in front of the camera.</summary>
        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float tanHalf = (float)System.Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            if (local.z == 0f) return new Vector3(0.5f, 0.5f, 0f);
            float vx = local.x / (local.z * tanHalf * aspect);
            float vy = local.y / (local.z * tanHalf);
            return new Vector3(0.5f + vx * 0.5f, 0.5f + vy * 0.5f, local.z);
        }
    }

    public enum LightRenderMode { Auto, ForcePixel, ForceVertex }

    public class Light : Behaviour
    {
        public LightRenderMode renderMode;
    }
}

namespace UnityEngine.Rendering
{
    public enum CompareFunction { Disabled, Never, Less, Equal, LessEqual, Greater, NotEqual, GreaterEqual, Always }
}
