// Stand-in for the Unity engine (UnityEngine): finds the message methods (Awake, Update,
// OnDestroy, SendMessage targets …) by name on a script's class, of any visibility, and calls them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Messages
    {
        static readonly Dictionary<(Type, string, int), MethodInfo> sCache = new Dictionary<(Type, string, int), MethodInfo>();

        internal static MethodInfo Find(Type type, string name, int paramCount)
        {
            var key = (type, name, paramCount);
            MethodInfo found;
            if (sCache.TryGetValue(key, out found)) return found;
            for (Type t = type; t != null && found == null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name || m.IsGenericMethodDefinition || m.GetParameters().Length != paramCount) continue;
                    found = m;
                    break;
                }
            }
            sCache[key] = found;
            return found;
        }

        // Calls a message method with no parameters; an IEnumerator result (Start, OnEnable as a
        // routine) runs as a coroutine. Exceptions are logged, as the engine does.
        internal static bool Call(Behaviour target, string name)
        {
            MethodInfo m = Find(target.GetType(), name, 0);
            if (m == null) return false;
            Invoke(target, m, null);
            return true;
        }

        // SendMessage: a method of that name taking the value, or taking nothing.
        internal static bool Send(MonoBehaviour target, string name, object value)
        {
            MethodInfo m = Find(target.GetType(), name, 1);
            object[] args = null;
            if (m != null) args = new[] { value };
            else m = Find(target.GetType(), name, 0);
            if (m == null) return false;
            Invoke(target, m, args);
            return true;
        }

        static void Invoke(Behaviour target, MethodInfo m, object[] args)
        {
            object result;
            try
            {
                result = m.Invoke(m.IsStatic ? null : target, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e, target);
                return;
            }
            IEnumerator routine = result as IEnumerator;
            MonoBehaviour mb = target as MonoBehaviour;
            if (routine != null && mb != null && mb.gameObject != null && mb.gameObject.activeInHierarchy)
                EngineLoop.StartCoroutine(mb, routine, null);
        }
    }
}
