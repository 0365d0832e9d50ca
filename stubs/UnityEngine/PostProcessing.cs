// Stand-in for the Post Processing package: a volume's profile holds effect settings (depth of field
// with its aperture and focal length) that the scripts read and change. Nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine.Rendering.PostProcessing
{
    [Serializable]
    public class ParameterOverride<T>
    {
        public T value;
        public ParameterOverride() { }
        public ParameterOverride(T value) { this.value = value; }
    }

    [Serializable]
    public class FloatParameter : ParameterOverride<float> { }

    [Serializable]
    public class PostProcessEffectSettings
    {
        public bool active = true;
    }

    [Serializable]
    public class DepthOfField : PostProcessEffectSettings
    {
        public FloatParameter aperture = new FloatParameter { value = 5.6f };
        public FloatParameter focalLength = new FloatParameter { value = 50f };
    }

    public class PostProcessProfile : Object
    {
        public readonly List<PostProcessEffectSettings> settings = new List<PostProcessEffectSettings>();

        public bool TryGetSettings<T>(out T outSetting) where T : PostProcessEffectSettings
        {
            foreach (PostProcessEffectSettings s in settings)
                if (s is T t) { outSetting = t; return true; }
            outSetting = null;
            return false;
        }
    }

    public class PostProcessVolume : MonoBehaviour
    {
        public PostProcessProfile profile;
    }
}
