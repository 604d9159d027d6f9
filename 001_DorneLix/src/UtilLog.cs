using UnityEngine;

/// <summary>
/// Log lines of the effect data tools, written to the engine log.
/// </summary>
public static class UtilLog
{
    public static void Log(string message)
    {
        Debug.Log(message);
    }

    public static void LogError(string message)
    {
        Debug.LogError(message);
    }
}
