using UnityEngine;

/// <summary>
/// Shakes the main camera: each call moves it to a random point within amplitude of where it
/// stood when the first call for this camera came.
/// </summary>
public static class SC_shakeCamera
{
    public static float amplitude = 0.1f;

    private static Transform s_camera;
    private static Vector3 s_rest;

    public static void shakeCamera()
    {
        Camera cam = Camera.main;
        if (cam == null)
        {
            return;
        }
        Transform t = cam.transform;
        if (s_camera != t)
        {
            s_camera = t;
            s_rest = t.localPosition;
        }
        t.localPosition = s_rest + Random.insideUnitSphere * amplitude;
    }
}
