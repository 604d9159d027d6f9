/*
 * Groups a clip area vector, shader, UIRoot and shader name together.
 */
using UnityEngine;
using DorneLix;


namespace DorneLix.UI
{
    public class ScrollViewEffectData
    {
		public Vector4 mClicpArea;
		public Shader mShader;
		public UIRoot mUiRoot;
		public string mShaderName;
    }
}
