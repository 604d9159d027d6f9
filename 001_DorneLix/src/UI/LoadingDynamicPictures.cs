/*
 * Shows one randomly chosen picture from Prefabs.Common.LoadingDynamicPictureArray each time the
 * object is enabled, and destroys the texture on disable. The array must be non-empty, since
 * Next(0, 0) returns 0 and indexing it would throw.
 */
using System;
using UnityEngine;

namespace DorneLix.UI
{
    public class LoadingDynamicPictures : MonoBehaviour
    {
        public TexturePoint picture_;

        void OnEnable()
        {
            System.Random random = new System.Random();
            int index = random.Next(0, Prefabs.Common.LoadingDynamicPictureArray.Length);

            picture_.SetTexture(
                Prefabs.Common.LoadingDynamicPictureArray[index],
                "Common", false, true);
        }
        void OnDisable()
        {
            picture_.DestoryTexture();
        }
    }
}
