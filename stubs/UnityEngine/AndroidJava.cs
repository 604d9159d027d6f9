// Stand-in for the Unity engine (UnityEngine): the bridge to Java on Android. There is no Java
// machine here, so every call fails with AndroidJavaException, as the engine's bridge does off
// Android.
using System;

namespace UnityEngine
{
    public sealed partial class AndroidJavaException : Exception
    {
        public AndroidJavaException(string message) : base(message) { }
    }

    public partial class AndroidJavaObject : IDisposable
    {
        readonly string mClassName;

        public AndroidJavaObject(string className, params object[] args) { mClassName = className; }

        internal AndroidJavaException NoJava(string method)
        {
            return new AndroidJavaException("No Java VM on this platform: " + mClassName + "." + method);
        }

        public T Call<T>(string methodName, params object[] args) { throw NoJava(methodName); }
        public void CallStatic(string methodName, params object[] args) { throw NoJava(methodName); }
        public T CallStatic<T>(string methodName, params object[] args) { throw NoJava(methodName); }

        public void Dispose() { }
    }

    public partial class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
