// Stand-in for the Unity engine (UnityEngine): the other renderers, meshes, textures and fonts.
// Nothing is drawn; they keep what the game sets.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum SkinQuality
    {
        Auto = 0,
        Bone1 = 1,
        Bone2 = 2,
        Bone4 = 4
    }

    public partial class SkinnedMeshRenderer : Renderer
    {
        public Transform rootBone { get; set; }
        public SkinQuality quality { get; set; }
    }

    public partial class TrailRenderer : Renderer
    {
        public float time { get; set; } = 5f;
    }

    public partial class SpriteRenderer : Renderer
    {
        public Color color { get; set; } = Color.white;
    }

    public enum ParticleSystemRenderMode
    {
        Billboard = 0,
        Stretch = 1,
        HorizontalBillboard = 2,
        VerticalBillboard = 3,
        Mesh = 4
    }

    public partial class ParticleSystemRenderer : Renderer
    {
        public ParticleSystemRenderMode renderMode { get; set; }
        public Mesh mesh { get; set; }
    }

    public partial class MeshFilter : Component
    {
        Mesh mMesh;
        bool mOwnMesh;

        public Mesh sharedMesh
        {
            get { return mMesh; }
            set { mMesh = value; mOwnMesh = false; }
        }

        // The first use of mesh gives this filter its own copy, as the engine does.
        public Mesh mesh
        {
            get
            {
                if (mMesh == null) { mMesh = new Mesh(); mOwnMesh = true; }
                else if (!mOwnMesh) { mMesh = mMesh.Copy(); mOwnMesh = true; }
                return mMesh;
            }
            set { mMesh = value; mOwnMesh = true; }
        }
    }

    public partial struct CombineInstance
    {
        public Mesh mesh { get; set; }
        public int subMeshIndex { get; set; }
        public Matrix4x4 transform { get; set; }
    }

    public sealed partial class Mesh : Object
    {
        Vector3[] mVertices = new Vector3[0];
        Vector3[] mNormals = new Vector3[0];
        Vector2[] mUv = new Vector2[0];
        Color[] mColors = new Color[0];
        List<int[]> mSubMeshes = new List<int[]> { new int[0] };

        public Mesh() { }

        internal Mesh Copy()
        {
            Mesh m = new Mesh();
            m.name = name;
            m.mVertices = (Vector3[])mVertices.Clone();
            m.mNormals = (Vector3[])mNormals.Clone();
            m.mUv = (Vector2[])mUv.Clone();
            m.mColors = (Color[])mColors.Clone();
            m.mSubMeshes = new List<int[]>();
            foreach (int[] t in mSubMeshes) m.mSubMeshes.Add((int[])t.Clone());
            m.bounds = bounds;
            return m;
        }

        public Bounds bounds { get; set; }

        public int subMeshCount
        {
            get { return mSubMeshes.Count; }
            set
            {
                while (mSubMeshes.Count < value) mSubMeshes.Add(new int[0]);
                while (mSubMeshes.Count > Math.Max(1, value)) mSubMeshes.RemoveAt(mSubMeshes.Count - 1);
            }
        }

        public int[] triangles
        {
            get
            {
                var all = new List<int>();
                foreach (int[] t in mSubMeshes) all.AddRange(t);
                return all.ToArray();
            }
            set
            {
                mSubMeshes = new List<int[]> { value == null ? new int[0] : (int[])value.Clone() };
            }
        }

        public void RecalculateBounds()
        {
            if (mVertices.Length == 0) { bounds = new Bounds(); return; }
            Bounds b = new Bounds(mVertices[0], Vector3.zero);
            foreach (Vector3 v in mVertices) b.Encapsulate(v);
            bounds = b;
        }

        public void CombineMeshes(CombineInstance[] combine) { CombineMeshes(combine, true, true); }

        // Joins the meshes into this one, each moved by its matrix; one sub-mesh, or one per input.
        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes, bool useMatrices)
        {
            var verts = new List<Vector3>();
            var norms = new List<Vector3>();
            var uvs = new List<Vector2>();
            var subs = new List<int[]>();
            var merged = new List<int>();
            foreach (CombineInstance ci in combine)
            {
                if (ci.mesh == null) continue;
                int offset = verts.Count;
                Matrix4x4 m = useMatrices ? ci.transform : Matrix4x4.identity;
                foreach (Vector3 v in ci.mesh.mVertices) verts.Add(m.MultiplyPoint3x4(v));
                foreach (Vector3 nn in ci.mesh.mNormals) norms.Add(m.MultiplyVector(nn).normalized);
                uvs.AddRange(ci.mesh.mUv);
                int[] tris = ci.mesh.mSubMeshes[Mathf.Clamp(ci.subMeshIndex, 0, ci.mesh.mSubMeshes.Count - 1)];
                int[] moved = new int[tris.Length];
                for (int i = 0; i < tris.Length; i++) moved[i] = tris[i] + offset;
                if (mergeSubMeshes) merged.AddRange(moved);
                else subs.Add(moved);
            }
            mVertices = verts.ToArray();
            mNormals = norms.Count == verts.Count ? norms.ToArray() : new Vector3[0];
            mUv = uvs.Count == verts.Count ? uvs.ToArray() : new Vector2[0];
            mSubMeshes = mergeSubMeshes ? new List<int[]> { merged.ToArray() } : (subs.Count > 0 ? subs : new List<int[]> { new int[0] });
            RecalculateBounds();
        }
    }

    public enum TextureFormat
    {
        Alpha8 = 1,
        ARGB4444 = 2,
        RGB24 = 3,
        RGBA32 = 4,
        ARGB32 = 5,
        RGB565 = 7,
        DXT1 = 10,
        DXT5 = 12,
        RGBA4444 = 13,
        PVRTC_RGB2 = 30,
        PVRTC_RGBA2 = 31,
        PVRTC_RGB4 = 32,
        PVRTC_RGBA4 = 33,
        ETC_RGB4 = 34
    }

    public sealed partial class Texture2D : Texture
    {
        Color[] mPixels;

        internal Texture2D() : this(2, 2) { }

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }

        public Texture2D(int width, int height, TextureFormat format, bool mipmap)
        {
            this.width = width;
            this.height = height;
            this.format = format;
            mPixels = new Color[Math.Max(0, width * height)];
        }

        public TextureFormat format { get; private set; }

        public void SetPixel(int x, int y, Color color)
        {
            if (x < 0 || y < 0 || x >= width || y >= height) return;
            mPixels[y * width + x] = color;
        }

        // Copies screen pixels into the texture; nothing is drawn, so the screen is black.
        public void ReadPixels(Rect source, int destX, int destY)
        {
            for (int y = 0; y < (int)source.height; y++)
                for (int x = 0; x < (int)source.width; x++) SetPixel(destX + x, destY + y, Color.black);
        }

        public void Apply() { }
    }

    public sealed partial class GUITexture : Behaviour
    {
        public Texture texture { get; set; }
        public Color color { get; set; } = new Color(0.5f, 0.5f, 0.5f, 0.5f);
    }

    public enum FontStyle
    {
        Normal = 0,
        Bold = 1,
        Italic = 2,
        BoldAndItalic = 3
    }

    public partial struct CharacterInfo
    {
        public int index;
        public float width;
        public int size;
        public FontStyle style;
        public Rect uv;
        public Rect vert;
    }

    // A font; the stand-in has no glyph images, so every character is as wide as it is high.
    public sealed partial class Font : Object
    {
        public Font() { }

        public Font(string name) { this.name = name; }

        public Material material { get; set; }
        public int fontSize { get; set; } = 16;

        public void RequestCharactersInTexture(string characters) { }

        public bool GetCharacterInfo(char ch, out CharacterInfo info) { return GetCharacterInfo(ch, out info, fontSize, FontStyle.Normal); }

        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size, FontStyle style)
        {
            if (size <= 0) size = fontSize;
            info = new CharacterInfo
            {
                index = ch,
                size = size,
                style = style,
                width = ch == ' ' ? size / 2f : size,
                vert = new Rect(0f, 0f, ch == ' ' ? size / 2f : size, -size),
                uv = new Rect(0f, 0f, 0f, 0f)
            };
            return true;
        }

    }
}
