// Stand-in for the Unity engine (UnityEngine): renderers and materials. Nothing is drawn; they keep
// the values the game sets and reads back.
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Renderer : Component
    {
        Material[] mMaterials = new Material[0];
        bool mOwnMaterials;

        public bool enabled { get; set; } = true;
        public bool receiveShadows { get; set; } = true;
        public bool castShadows { get; set; } = true;

        public Material[] sharedMaterials
        {
            get { return (Material[])mMaterials.Clone(); }
            set { mMaterials = value == null ? new Material[0] : (Material[])value.Clone(); mOwnMaterials = false; }
        }

        public Material sharedMaterial
        {
            get { return mMaterials.Length > 0 ? mMaterials[0] : null; }
            set
            {
                if (mMaterials.Length == 0) mMaterials = new Material[1];
                mMaterials[0] = value;
                mOwnMaterials = false;
            }
        }

        // The first use of material(s) gives this renderer its own copies, as the engine does.
        public Material[] materials
        {
            get
            {
                OwnMaterials();
                return (Material[])mMaterials.Clone();
            }
            set { mMaterials = value == null ? new Material[0] : (Material[])value.Clone(); mOwnMaterials = true; }
        }

        public Material material
        {
            get
            {
                if (mMaterials.Length == 0) return null;
                OwnMaterials();
                return mMaterials[0];
            }
            set
            {
                if (mMaterials.Length == 0) mMaterials = new Material[1];
                mMaterials[0] = value;
                mOwnMaterials = true;
            }
        }

        void OwnMaterials()
        {
            if (mOwnMaterials) return;
            for (int i = 0; i < mMaterials.Length; i++)
                if (mMaterials[i] != null) mMaterials[i] = new Material(mMaterials[i]);
            mOwnMaterials = true;
        }

        internal override Component CloneFor(GameObject owner)
        {
            Renderer r = (Renderer)base.CloneFor(owner);
            r.mMaterials = (Material[])mMaterials.Clone();
            r.mOwnMaterials = false;
            return r;
        }
    }

    public partial class MeshRenderer : Renderer { }

    public partial class Shader : Object
    {
        static readonly Dictionary<string, Shader> sShaders = new Dictionary<string, Shader>();

        // Shaders are found by name; the stand-in makes one for every name asked for.
        public static Shader Find(string name)
        {
            // Unity's Shader.Find gives null for a name it doesn't know, but this stub never
            // returns null; a null name makes the dictionary lookup throw ArgumentNullException.
            Shader s;
            if (!sShaders.TryGetValue(name, out s))
            {
                s = new Shader();
                s.name = name;
                sShaders[name] = s;
            }
            return s;
        }
    }

    public partial class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
        public int anisoLevel { get; set; } = 1;
    }

    public partial class Material : Object
    {
        readonly Dictionary<string, object> mProperties = new Dictionary<string, object>();
        readonly HashSet<string> mKeywords = new HashSet<string>();

        internal Material() { }

        public Material(Shader shader) { this.shader = shader; name = shader == null ? "" : shader.name; }

        public Material(Material source)
        {
            name = source.name;
            shader = source.shader;
            renderQueue = source.renderQueue;
            mProperties = new Dictionary<string, object>(source.mProperties);
            mKeywords = new HashSet<string>(source.mKeywords);
        }

        /// <summary>
        /// Unity's Material(string) builds a shader from the given text, but this stub only uses
        /// the text as the name and leaves shader null.
        /// </summary>
        public Material(string contents) { name = contents; }

        public Shader shader { get; set; }
        public int renderQueue { get; set; } = -1;

        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
        public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }

        T Get<T>(string key, T fallback)
        {
            object v;
            return mProperties.TryGetValue(key, out v) && v is T ? (T)v : fallback;
        }

        public void SetColor(string propertyName, Color color) { mProperties[propertyName] = color; }
        public Color GetColor(string propertyName) { return Get(propertyName, Color.white); }
        public void SetFloat(string propertyName, float value) { mProperties[propertyName] = value; }
        public float GetFloat(string propertyName) { return Get(propertyName, 0f); }
        public void SetVector(string propertyName, Vector4 vector) { mProperties[propertyName] = vector; }
        public Vector4 GetVector(string propertyName) { return Get(propertyName, Vector4.zero); }
        public void SetTexture(string propertyName, Texture texture) { mProperties[propertyName] = texture; }
        public Texture GetTexture(string propertyName) { return Get<Texture>(propertyName, null); }
        public void SetTextureOffset(string propertyName, Vector2 offset) { mProperties[propertyName + "_ST_offset"] = offset; }
        public Vector2 GetTextureOffset(string propertyName) { return Get(propertyName + "_ST_offset", Vector2.zero); }
    }
}
