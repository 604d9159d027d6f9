/*
 * Lays out a fixed list of star objects at mStarWidth spacing; UpdateStars lights the first N and
 * moves the element marker after them.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix;

namespace DorneLix.UI
{
    [ExecuteInEditMode]
    public class StarController : MonoBehaviour
    {
        public List<GameObject> starlist;
        [RangeAttribute(1, 8)]
        public int debugStars = 1;
        public bool disableElement;
        public GameObject element;
        public float mStarWidth;

        void Awake()
        {
            for (int i = 0; i < starlist.Count; ++i)
            {
                starlist[i].transform.localPosition = new Vector3(mStarWidth *i,0f);
            }
        }

        void OnDestroy()
        {
        }
        void EditorUpdate()
        {
            UpdateStars(debugStars);
        }

        public void UpdateStars(int star)
        {
            var count = starlist.Count;
            star = Mathf.Clamp(star, 1, count);

            float ox = 0;

            for (int i = 0; i < count; ++i)
            {
                var sub = starlist[i].transform;
                sub.gameObject.SetActive(i < star);
                // ox grows by 0.9 of a star width for each index up to and including star. With
                // width 20, star 3 and five stars, that is 4 × 18 = 72, minus 10, so the element
                // sits at 62.
                if (i <= star)
                {
                    ox += mStarWidth - mStarWidth / 10;
                }
            }

            if (ox > 0)
                ox -= mStarWidth / 2;

            element.gameObject.SetActive(!disableElement);
            element.transform.localPosition = new Vector3(ox, element.transform.localPosition.y, element.transform.localPosition.z);
        }
    }

}
