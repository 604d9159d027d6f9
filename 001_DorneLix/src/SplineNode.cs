/*
 * Holds one spline control point: position, rotation, arrival and pause times, and ease values. A
 * node can be built from explicit values, copied from another node, or read from a Transform's
 * world pose.
 */
using UnityEngine;

public class SplineNode
{
    internal string Name = string.Empty;
    internal Vector3 Point = Vector3.zero;
    internal Quaternion Rot = Quaternion.identity;
    internal float ArrivalTime = 0.0f;
    internal float BreakTime = 0.0f;
    internal Vector2 EaseIO;

    internal SplineNode(string n, Vector3 p, Quaternion q, float tArrival, float tBreak, Vector2 io)
    {
        Name = n;
        Point = p;
        Rot = q;
        ArrivalTime = tArrival;
        BreakTime = tBreak;
        EaseIO = io;
    }
    internal SplineNode(SplineNode o)
    {
        Name = o.Name;
        Point = o.Point;
        Rot = o.Rot;
        ArrivalTime = o.ArrivalTime;
        BreakTime = o.BreakTime;
        EaseIO = o.EaseIO;
    }
    /// <summary>
    /// ArrivalTime keeps its default 0 and EaseIO stays zero here, so a caller must set them
    /// afterwards.
    /// </summary>
    internal SplineNode(string n, Transform t, float tBreak)
    {
        Name = n;
        Point = t.position;
        Rot = t.rotation;
        BreakTime = tBreak;
    }
    /// <summary>
    /// For example, an arrival of 2 and a break of 0.5 give a leave time of 2.5.
    /// </summary>
    public float GetLeaveTime()
    {
        return this.ArrivalTime + this.BreakTime;
    }
}
