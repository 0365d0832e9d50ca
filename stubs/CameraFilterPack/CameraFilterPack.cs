// Stand-in for Camera Filter Pack: the five image effects the scripts switch and tune, as
// components holding their settings. Nothing is drawn.
using UnityEngine;

public class CameraFilterPack_Distortion_Dissipation : MonoBehaviour
{
    public float Dissipation = 1f;
}

public class CameraFilterPack_Distortion_Dream2 : MonoBehaviour
{
    public float Distortion = 6f;
    public float Speed = 5f;
}

public class CameraFilterPack_Distortion_Flag : MonoBehaviour
{
    public float Distortion = 0.4f;
}

public class CameraFilterPack_FX_Glitch1 : MonoBehaviour { }

public class CameraFilterPack_TV_VHS_Rewind : MonoBehaviour { }
