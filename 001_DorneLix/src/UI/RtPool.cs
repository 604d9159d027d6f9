/*
 * Recycles render textures for avatar rendering: Alloc reuses the most recently returned texture,
 * or builds one from the avatar manager's settings, and Dealloc returns one to the pool.
 */
namespace DorneLix.UI {
    using System.Collections.Generic;
    using UnityEngine;

    public static class RtPool {
        private static List<RenderTexture> textures = new List<RenderTexture>();

        public static RenderTexture Alloc() {
            RenderTexture retVal;

            // A texture is built only when the pool is empty, so reused textures keep the settings
            // they were made with.
            if (textures.Count == 0) {
                AvatarRendererManager.RenderTextureArgs rtArgs = AvatarRendererManager.Instance.renderTextureArgs;
                retVal = new RenderTexture(rtArgs.width, rtArgs.height, rtArgs.depth, rtArgs.format);
                retVal.antiAliasing = rtArgs.antiAliasing;
                retVal.useMipMap = false;
                retVal.anisoLevel = 1;
            }
            else {
                retVal = textures[textures.Count - 1];
                textures.RemoveAt(textures.Count - 1);
            }

            return retVal;
        }

        public static void Dealloc(ref RenderTexture rt) {
            textures.Add(rt);
            // Nulls the caller's reference so it stops holding the pooled texture.
            rt = null;
        }
    }
}
