// Stand-in for the Unity engine (UnityEngine): what the engine's serialization keeps when it copies
// a script (Instantiate): public or [SerializeField] instance fields of serializable types
// (primitives, enums, strings, structs, engine objects, [Serializable] classes, arrays and lists of
// these), copied deeply except for engine objects, which are shared (and later pointed at their
// copies).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Serialization
    {
        const int MaxDepth = 7;
        static readonly Dictionary<Type, FieldInfo[]> sFields = new Dictionary<Type, FieldInfo[]>();

        static FieldInfo[] SerializedFields(Type type, Type stopAt)
        {
            FieldInfo[] found;
            if (sFields.TryGetValue(type, out found)) return found;
            var list = new List<FieldInfo>();
            for (Type t = type; t != null && t != stopAt && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsNotSerialized) continue;
                    if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), true)) continue;
                    if (!IsSerializable(f.FieldType, 0)) continue;
                    list.Add(f);
                }
            }
            found = list.ToArray();
            sFields[type] = found;
            return found;
        }

        static bool IsSerializable(Type t, int depth)
        {
            if (depth > 2) return false;
            // Unity's serializer does not keep decimal fields, but this stub does.
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal)) return true;
            if (typeof(Object).IsAssignableFrom(t)) return true;
            // Nested collections pass the check up to depth 2, so List<List<int>> or int[][] is
            // kept and copied; Unity does not serialize a list or array whose elements are
            // themselves lists or arrays.
            if (t.IsArray) return t.GetArrayRank() == 1 && IsSerializable(t.GetElementType(), depth + 1);
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return IsSerializable(t.GetGenericArguments()[0], depth + 1);
            if (typeof(Delegate).IsAssignableFrom(t) || t.IsPointer || t.IsAbstract || t.IsInterface) return false;
            // Any struct that is not generic passes without [Serializable]; Unity requires that
            // attribute on custom structs.
            if (t.IsValueType) return !t.IsGenericType || t.IsDefined(typeof(SerializableAttribute), false);
            return t.IsDefined(typeof(SerializableAttribute), false) && !t.IsGenericType;
        }

        internal static void CopyFields(object from, object to, Type stopAt, int depth)
        {
            foreach (FieldInfo f in SerializedFields(from.GetType(), stopAt))
                f.SetValue(to, Copy(f.GetValue(from), f.FieldType, depth + 1));
        }

        static object Copy(object value, Type declared, int depth)
        {
            if (value == null || value is Object || value is string) return value;
            Type t = value.GetType();
            if (t.IsPrimitive || t.IsEnum || t == typeof(decimal)) return value;
            if (depth > MaxDepth) return null;
            Array array = value as Array;
            if (array != null)
            {
                Array copy = Array.CreateInstance(t.GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++) copy.SetValue(Copy(array.GetValue(i), t.GetElementType(), depth + 1), i);
                return copy;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)value;
                IList copy = (IList)Activator.CreateInstance(t, list.Count);
                Type et = t.GetGenericArguments()[0];
                foreach (object e in list) copy.Add(Copy(e, et, depth + 1));
                return copy;
            }
            object result;
            try { result = t.IsValueType ? value : Activator.CreateInstance(t, true); }
            catch (MissingMethodException) { return value; }
            if (t.IsValueType) return value;
            CopyFields(value, result, typeof(object), depth);
            return result;
        }
    }
}
