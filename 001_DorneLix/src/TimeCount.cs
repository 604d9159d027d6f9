/*
 * Adds each frame's time to a static counter shared by all instances, draws it as a label, and
 * reSetTime sets it back to zero.
 */
using UnityEngine;

public class TimeCount : MonoBehaviour
{
    public static float tCount = 0.0f;


    void Start()
    {
    }

    void Update()
    {

        tCount += Time.deltaTime;
    }

    void OnGUI()
    {
        GUI.Label(new Rect(10, 10, 100, 20), "Time:" + tCount);
    }


    public static void reSetTime()
    {
        tCount = 0;
    }
}
