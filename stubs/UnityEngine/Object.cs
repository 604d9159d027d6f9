// Stand-in for the Unity engine (UnityEngine): the base of every engine object, with names,
// destruction (a destroyed object compares equal to null, as in the engine), copies and look-ups.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public enum HideFlags
    {
        None = 0,
        HideInHierarchy = 1,
        HideInInspector = 2,
        DontSaveInEditor = 4,
        NotEditable = 8,
        DontSaveInBuild = 16,
        DontUnloadUnusedAsset = 32,
        DontSave = 52,
        HideAndDontSave = 61
    }

    public partial class Object
    {
        static int sNextId;
        readonly int mInstanceId = System.Threading.Interlocked.Increment(ref sNextId);
        string mName;
        internal bool mDestroyed;
        internal bool mDestroyPending;

        public virtual string name
        {
            get { return mName; }
            set { mName = value; }
        }

        public HideFlags hideFlags { get; set; }

        public int GetInstanceID() { return mInstanceId; }

        public override int GetHashCode() { return mInstanceId; }

        public override bool Equals(object other)
        {
            if (other != null && !(other is Object)) return false;
            return this == (Object)other;
        }

        public override string ToString()
        {
            return (name ?? "") + " (" + GetType().FullName + ")";
        }

        static bool IsNull(Object o)
        {
            return ReferenceEquals(o, null) || o.mDestroyed;
        }

        public static bool operator ==(Object x, Object y)
        {
            bool xn = IsNull(x), yn = IsNull(y);
            if (xn || yn) return xn && yn;
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y) { return !(x == y); }

        public static implicit operator bool(Object exists) { return !IsNull(exists); }

        // Destruction: Destroy waits for the end of the frame (or the delay), as in the engine.
        public static void Destroy(Object obj) { Destroy(obj, 0f); }

        public static void Destroy(Object obj, float t)
        {
            if (IsNull(obj)) return;
            if (t > 0f) { EngineLoop.DestroyLater(obj, Time.time + t); return; }
            obj.mDestroyPending = true;
            EngineLoop.DestroyLater(obj, -1f);
        }

        public static void DestroyImmediate(Object obj) { DestroyImmediate(obj, false); }

        /// <summary>
        /// allowDestroyingAssets is ignored, and the object is destroyed at once whatever it is.
        /// Unity refuses to destroy an asset this way unless that argument is true.
        /// </summary>
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
        {
            if (IsNull(obj)) return;
            obj.DestroyNow();
        }

        public static void DestroyObject(Object obj) { Destroy(obj, 0f); }

        internal virtual void DestroyNow() { mDestroyed = true; }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject;
            if (go == null && target is Component) go = ((Component)target).gameObject;
            // The root of any object is marked here, so a child object keeps its whole tree across
            // loads. Unity acts only on a root GameObject or on a component of one, and otherwise
            // just logs a warning.
            if (go != null) go.transform.root.gameObject.mKeepOnLoad = true;
        }

        // Copies: a GameObject (or a component's GameObject) is copied with its children and
        // components; references inside the copy to objects of the original point at their copies.
        public static Object Instantiate(Object original)
        {
            return Instantiate(original, null, false);
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Instantiate((Object)original);
        }

        public static Object Instantiate(Object original, Transform parent, bool instantiateInWorldSpace)
        {
            if (IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject sourceGo = original as GameObject ?? (original is Component ? ((Component)original).gameObject : null);
            if (sourceGo == null)
            {
                // An object that is neither a GameObject nor a component is only a shallow copy
                // here, so its lists and held classes stay shared with the original. Unity copies
                // the object's serialized fields into the clone.
                Object plain = (Object)original.MemberwiseClone();
                plain.mName = original.name + "(Clone)";
                plain.mDestroyed = false;
                plain.mDestroyPending = false;
                return plain;
            }
            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject copy = sourceGo.CopyTree(map);
            copy.name = sourceGo.name + "(Clone)";
            foreach (Object o in new List<Object>(map.Values)) RemapFields(o, map);
            if (parent != null) copy.transform.SetParent(parent, instantiateInWorldSpace);
            copy.EnterScene();
            if (original is GameObject) return copy;
            return map[original];
        }

        static readonly Dictionary<Type, FieldInfo[]> sFields = new Dictionary<Type, FieldInfo[]>();

        static FieldInfo[] FieldsOf(Type type)
        {
            FieldInfo[] fields;
            if (sFields.TryGetValue(type, out fields)) return fields;
            var list = new List<FieldInfo>();
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(Object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    Type ft = f.FieldType;
                    if (typeof(Object).IsAssignableFrom(ft) || typeof(IList).IsAssignableFrom(ft) || IsHeld(ft)) list.Add(f);
                }
            }
            fields = list.ToArray();
            sFields[type] = fields;
            return fields;
        }

        static void RemapFields(Object o, Dictionary<Object, Object> map)
        {
            if (o is Transform || o is GameObject) return;
            RemapMembers(o, map);
        }

        static void RemapMembers(object o, Dictionary<Object, Object> map)
        {
            foreach (FieldInfo f in FieldsOf(o.GetType()))
            {
                object v = f.GetValue(o);
                if (v != null) f.SetValue(o, Remapped(v, map));
            }
        }

        // A serializable class held in a field is copied with its owner, as the engine copies it.
        static bool IsHeld(Type t)
        {
            return (t.IsClass || t.IsValueType && !t.IsPrimitive && !t.IsEnum) && !typeof(Object).IsAssignableFrom(t) && !typeof(IList).IsAssignableFrom(t)
                && t.IsDefined(typeof(SerializableAttribute), false) && !t.FullName.StartsWith("System");
        }

        static readonly MethodInfo sClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        static object Remapped(object v, Dictionary<Object, Object> map)
        {
            Object uo = v as Object;
            Object mapped;
            if (uo != null) return map.TryGetValue(uo, out mapped) ? mapped : v;
            if (IsHeld(v.GetType()))
            {
                object held = sClone.Invoke(v, null);
                RemapMembers(held, map);
                return held;
            }
            IList list = v as IList;
            if (list == null) return v;
            Type et = v.GetType().IsArray ? v.GetType().GetElementType()
                : (v.GetType().IsGenericType ? v.GetType().GetGenericArguments()[0] : null);
            if (et == null || !(typeof(Object).IsAssignableFrom(et) || IsHeld(et))) return v;
            IList copy;
            if (v is Array) copy = (IList)((Array)v).Clone();
            else copy = (IList)Activator.CreateInstance(v.GetType(), list);
            for (int i = 0; i < copy.Count; i++)
                if (copy[i] != null) copy[i] = Remapped(copy[i], map);
            return copy;
        }

        // Look-ups over the objects in the scene.
        public static Object FindObjectOfType(Type type)
        {
            foreach (Object o in FindObjectsOfType(type)) return o;
            return null;
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return (T)FindObjectOfType(typeof(T));
        }

        public static Object[] FindObjectsOfType(Type type)
        {
            var found = new List<Object>();
            foreach (GameObject go in GameObject.sAll)
            {
                if (go.mDestroyed || !go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) found.Add(go);
                foreach (Component c in go.mComponents)
                    if (type.IsInstanceOfType(c)) found.Add(c);
            }
            return found.ToArray();
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            Object[] all = FindObjectsOfType(typeof(T));
            T[] typed = new T[all.Length];
            for (int i = 0; i < all.Length; i++) typed[i] = (T)all[i];
            return typed;
        }
    }
}
