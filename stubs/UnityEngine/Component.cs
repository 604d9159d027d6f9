// Stand-in for the Unity engine (UnityEngine): Component, the part of a GameObject every engine
// and game component derives from; its look-ups go to its GameObject.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Component : Object
    {
        internal GameObject mGameObject;

        public GameObject gameObject { get { return mGameObject; } }

        public Transform transform { get { return mGameObject == null ? null : mGameObject.transform; } }

        public override string name
        {
            get { return mGameObject == null ? base.name : mGameObject.name; }
            set { if (mGameObject != null) mGameObject.name = value; else base.name = value; }
        }

        public string tag
        {
            get { return mGameObject.tag; }
            set { mGameObject.tag = value; }
        }

        /// <summary>
        /// A tag not defined in the Tag Manager gives false here, unlike Unity, which throws.
        /// </summary>
        public bool CompareTag(string tag) { return mGameObject.tag == tag; }

        // The engine's old shortcut properties.
        public Collider collider { get { return GetComponent<Collider>(); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Animation animation { get { return GetComponent<Animation>(); } }
        public Camera camera { get { return GetComponent<Camera>(); } }
        public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }

        public T GetComponent<T>() { return mGameObject.GetComponent<T>(); }
        public T[] GetComponents<T>() { return mGameObject.GetComponents<T>(); }
        public void GetComponents<T>(List<T> results) { mGameObject.GetComponents(results); }
        public T GetComponentInChildren<T>() { return mGameObject.GetComponentInChildren<T>(); }
        public T[] GetComponentsInChildren<T>() { return mGameObject.GetComponentsInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return mGameObject.GetComponentsInChildren<T>(includeInactive); }
        public void GetComponentsInChildren<T>(List<T> results) { mGameObject.GetComponentsInChildren(false, results); }
        public T GetComponentInParent<T>() { return mGameObject.GetComponentInParent<T>(); }

        // Per-frame work of the engine's own components (animation, particles, navigation, sound).
        internal virtual void EngineUpdate() { }

        // What an engine component that is not a Behaviour does when its GameObject becomes active.
        internal virtual void OnActivatedInternal() { }

        // The copy of this component for a copied GameObject (Instantiate).
        internal virtual Component CloneFor(GameObject owner)
        {
            // This is a shallow copy, so arrays, lists and other references stay shared with the
            // original, unlike Unity's Instantiate, which copies serialized fields.
            Component c = (Component)MemberwiseClone();
            c.mGameObject = owner;
            c.mDestroyed = false;
            c.mDestroyPending = false;
            return c;
        }

        internal override void DestroyNow()
        {
            if (mDestroyed) return;
            // Destroying a Transform destroys its whole GameObject here, while Unity refuses to
            // destroy a Transform and logs an error instead.
            if (this is Transform)
            {
                if (mGameObject != null) mGameObject.DestroyNow();
                return;
            }
            Behaviour b = this as Behaviour;
            if (b != null) b.OnDestroyed();
            if (mGameObject != null) mGameObject.mComponents.Remove(this);
            mDestroyed = true;
        }
    }

    // Finds a component class by name (AddComponent(string), GetComponent(string)).
    internal static class ComponentTypes
    {
        static readonly Dictionary<string, Type> sCache = new Dictionary<string, Type>();

        internal static Type Find(string name)
        {
            Type found;
            if (sCache.TryGetValue(name, out found)) return found;
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = asm.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { types = e.Types; }
                foreach (Type t in types)
                {
                    if (t == null || !typeof(Component).IsAssignableFrom(t)) continue;
                    if (t.Name == name || t.FullName == name) { found = t; break; }
                }
                if (found != null) break;
            }
            sCache[name] = found;
            return found;
        }
    }
}
