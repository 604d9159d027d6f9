// Stand-in for the Unity engine (UnityEngine): SystemInfo, describing the machine the stand-in runs
// on.
using System;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public sealed partial class SystemInfo
    {
        public static string deviceModel { get { return RuntimeInformation.OSArchitecture + " " + RuntimeInformation.OSDescription; } }
        public static int processorCount { get { return Environment.ProcessorCount; } }
        public static int systemMemorySize { get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); } }

        // No graphics device is used.
        public static string graphicsDeviceVendor { get { return "none"; } }

        // The same machine and user always give the same id.
        public static string deviceUniqueIdentifier
        {
            get
            {
                byte[] hash = System.Security.Cryptography.SHA1.HashData(System.Text.Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName));
                return Convert.ToHexString(hash).ToLowerInvariant();
            }
        }
    }
}
