// Stand-in for the Unity engine (UnityEngine): GameObject, a named node holding a Transform and
// components, with activation, tags, layers and look-ups. Every GameObject made at run time is in
// the scene; objects loaded as assets (Resources, bundles) are not until they are instantiated.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum SendMessageOptions
    {
        RequireReceiver = 0,
        DontRequireReceiver = 1
    }

    public sealed partial class GameObject : Object
    {
        internal static readonly List<GameObject> sAll = new List<GameObject>();
        internal readonly List<Component> mComponents = new List<Component>();
        internal bool mKeepOnLoad;
        internal bool mInScene;
        bool mActiveSelf = true;
        Transform mTransform;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, true) { }

        public GameObject(string name, params Type[] components) : this(name, true)
        {
            foreach (Type t in components) AddComponent(t);
        }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            tag = "Untagged";
            mTransform = new Transform();
            mTransform.mGameObject = this;
            mComponents.Add(mTransform);
            if (inScene) EnterScene();
        }

        // An asset object: kept out of the scene, runs nothing until copied by Instantiate.
        internal static GameObject CreateAsset(string name)
        {
            return new GameObject(name, false);
        }

        internal void EnterScene()
        {
            foreach (GameObject go in Tree())
            {
                if (go.mInScene) continue;
                go.mInScene = true;
                sAll.Add(go);
            }
            if (activeInHierarchy) ActivateTree();
        }

        internal List<GameObject> Tree()
        {
            var list = new List<GameObject>();
            list.Add(this);
            for (int i = 0; i < list.Count; i++)
                foreach (Transform child in list[i].transform.mChildren) list.Add(child.gameObject);
            return list;
        }

        public Transform transform { get { return mTransform; } }

        public GameObject gameObject { get { return this; } }

        /// <summary>
        /// Any string is accepted here, unlike Unity, whose tag setter throws for a tag not defined
        /// in the Tag Manager.
        /// </summary>
        public string tag { get; set; }

        /// <summary>
        /// Any int is kept here, while Unity only accepts layers 0 to 31 and logs an error
        /// otherwise.
        /// </summary>
        public int layer { get; set; }

        public bool isStatic { get; set; }

        public bool activeSelf { get { return mActiveSelf; } }

        public bool activeInHierarchy
        {
            get
            {
                if (!mInScene || mDestroyed) return false;
                for (Transform t = mTransform; t != null; t = t.parent)
                    if (!t.gameObject.mActiveSelf) return false;
                return true;
            }
        }

        public bool active
        {
            get { return activeInHierarchy; }
            set { SetActive(value); }
        }

        public void SetActive(bool value)
        {
            if (mActiveSelf == value) return;
            if (value)
            {
                mActiveSelf = true;
                if (activeInHierarchy) ActivateTree();
            }
            else
            {
                bool wasActive = activeInHierarchy;
                if (wasActive) DeactivateTree();
                mActiveSelf = false;
            }
        }

        // Awake then OnEnable for every behaviour that becomes active, parents first.
        internal void ActivateTree()
        {
            foreach (GameObject go in Tree())
            {
                if (!go.activeInHierarchy) continue;
                foreach (Component c in go.mComponents.ToArray())
                {
                    Behaviour b = c as Behaviour;
                    if (b != null) b.OnBecameActive();
                    else c.OnActivatedInternal();
                }
            }
        }

        internal void DeactivateTree()
        {
            foreach (GameObject go in Tree())
            {
                if (!go.activeInHierarchy) continue;
                foreach (Component c in go.mComponents.ToArray())
                {
                    Behaviour b = c as Behaviour;
                    if (b != null) b.OnBecameInactive();
                }
            }
        }

        /// <summary>
        /// A tag not defined in the Tag Manager gives false here, unlike Unity, which throws.
        /// </summary>
        public bool CompareTag(string tag) { return this.tag == tag; }

        // The engine's old shortcut properties.
        public Animation animation { get { return GetComponent<Animation>(); } }
        public Camera camera { get { return GetComponent<Camera>(); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }

        // Components.
        public Component AddComponent(Type componentType)
        {
            if (componentType == typeof(Transform)) return mTransform;
            foreach (object a in componentType.GetCustomAttributes(typeof(RequireComponent), true))
            {
                RequireComponent rc = (RequireComponent)a;
                foreach (Type req in new[] { rc.m_Type0, rc.m_Type1, rc.m_Type2 })
                    if (req != null && GetComponent(req) == null) AddComponent(req);
            }
            Component c = (Component)Activator.CreateInstance(componentType, true);
            c.mGameObject = this;
            mComponents.Add(c);
            Behaviour b = c as Behaviour;
            if (b != null && activeInHierarchy) b.OnBecameActive();
            else if (b == null && activeInHierarchy) c.OnActivatedInternal();
            return c;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(string className)
        {
            Type t = ComponentTypes.Find(className);
            return t == null ? null : AddComponent(t);
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in mComponents)
                if (!c.mDestroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }

        public Component[] GetComponents(Type type)
        {
            var list = new List<Component>();
            foreach (Component c in mComponents)
                if (!c.mDestroyed && type.IsInstanceOfType(c)) list.Add(c);
            return list.ToArray();
        }

        public T[] GetComponents<T>()
        {
            var list = new List<T>();
            GetComponents(list);
            return list.ToArray();
        }

        public void GetComponents<T>(List<T> results)
        {
            results.Clear();
            foreach (Component c in mComponents)
                if (!c.mDestroyed && c is T) results.Add((T)(object)c);
        }

        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            // Tree() lists objects breadth first (self, then children, then grandchildren), while
            // Unity searches depth first, so when several descendants match, the one returned can
            // differ.
            foreach (GameObject go in Tree())
            {
                if (!includeInactive && !go.activeInHierarchy) continue;
                Component c = go.GetComponent(type);
                if (c != null) return c;
            }
            return null;
        }

        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            return (T)(object)GetComponentInChildren(typeof(T), includeInactive);
        }

        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            var list = new List<Component>();
            // Results come in the breadth-first order of Tree(), not in Unity's depth-first
            // hierarchy order.
            foreach (GameObject go in Tree())
            {
                if (!includeInactive && !go.activeInHierarchy) continue;
                list.AddRange(go.GetComponents(type));
            }
            return list.ToArray();
        }

        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            var list = new List<T>();
            GetComponentsInChildren(includeInactive, list);
            return list.ToArray();
        }

        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results)
        {
            results.Clear();
            foreach (Component c in GetComponentsInChildren(typeof(T), includeInactive)) results.Add((T)(object)c);
        }

        public Component GetComponentInParent(Type type)
        {
            for (Transform t = mTransform; t != null; t = t.parent)
            {
                if (!t.gameObject.activeInHierarchy && t.gameObject.mInScene) continue;
                Component c = t.gameObject.GetComponent(type);
                if (c != null) return c;
            }
            return null;
        }

        public T GetComponentInParent<T>()
        {
            return (T)(object)GetComponentInParent(typeof(T));
        }

        // Messages: every behaviour of the object with a method of that name gets the call.
        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }

        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }

        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            foreach (Component c in mComponents.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb != null && !mb.mDestroyed && Messages.Send(mb, methodName, value)) received = true;
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            // The options argument is ignored, so no error is logged when nothing receives the
            // message, even with RequireReceiver, unlike Unity.
            foreach (GameObject go in Tree())
                if (go.activeInHierarchy) go.SendMessage(methodName, parameter, SendMessageOptions.DontRequireReceiver);
        }

        // Scene look-ups.
        public static GameObject Find(string name)
        {
            if (name == null) return null;
            if (name.IndexOf('/') >= 0)
            {
                string path = name.TrimStart('/');
                int slash = path.IndexOf('/');
                string rootName = slash < 0 ? path : path.Substring(0, slash);
                foreach (GameObject go in sAll.ToArray())
                {
                    if (go.mDestroyed || !go.activeInHierarchy || go.transform.parent != null || go.name != rootName) continue;
                    if (slash < 0) return go;
                    Transform t = go.transform.Find(path.Substring(slash + 1));
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                }
                return null;
            }
            foreach (GameObject go in sAll)
                if (!go.mDestroyed && go.activeInHierarchy && go.name == name) return go;
            return null;
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            // An undefined tag just gives null here, unlike Unity, which throws a UnityException.
            foreach (GameObject go in sAll)
                if (!go.mDestroyed && go.activeInHierarchy && go.tag == tag) return go;
            return null;
        }

        // Copy of this object and its children, components included (used by Instantiate).
        internal GameObject CopyTree(Dictionary<Object, Object> map)
        {
            GameObject copy = new GameObject(name, false);
            map[this] = copy;
            copy.tag = tag;
            copy.layer = layer;
            copy.isStatic = isStatic;
            copy.mActiveSelf = mActiveSelf;
            copy.hideFlags = hideFlags;
            Transform t = copy.mTransform;
            map[mTransform] = t;
            t.localPosition = mTransform.localPosition;
            t.localRotation = mTransform.localRotation;
            t.localScale = mTransform.localScale;
            foreach (Component c in mComponents)
            {
                if (c is Transform || c.mDestroyed) continue;
                Component cc = c.CloneFor(copy);
                copy.mComponents.Add(cc);
                map[c] = cc;
            }
            foreach (Transform child in mTransform.mChildren)
            {
                GameObject childCopy = child.gameObject.CopyTree(map);
                childCopy.mTransform.mParent = t;
                t.mChildren.Add(childCopy.mTransform);
            }
            return copy;
        }

        internal override void DestroyNow()
        {
            if (mDestroyed) return;
            if (activeInHierarchy) DeactivateTree();
            foreach (Transform child in mTransform.mChildren.ToArray()) child.gameObject.DestroyNow();
            foreach (Component c in mComponents.ToArray())
            {
                Behaviour b = c as Behaviour;
                if (b != null) b.OnDestroyed();
                c.mDestroyed = true;
            }
            if (mTransform.mParent != null) mTransform.mParent.mChildren.Remove(mTransform);
            mTransform.mParent = null;
            sAll.Remove(this);
            mDestroyed = true;
        }
    }
}
