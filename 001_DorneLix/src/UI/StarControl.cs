using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// A row of stars that appear one after another (the star_control prefab): StarNum picks how
    /// many, Open plays them in.
    /// </summary>
    public class StarControl : MonoBehaviour
    {
        public UIGrid grid;
        // Seconds between two stars.
        public float star_interval = 0.2f;

        private List<GameObject> stars_ = new List<GameObject>();
        private int star_num_ = 0;

        /// <summary>
        /// Collects the stars under the grid and hides them, so the first Open has nothing to
        /// look up.
        /// </summary>
        public void PreLoadRes()
        {
            stars_.Clear();
            if (grid == null)
                return;
            Transform t = grid.transform;
            for (int i = 0; i < t.childCount; ++i)
            {
                stars_.Add(t.GetChild(i).gameObject);
                t.GetChild(i).gameObject.SetActive(false);
            }
        }

        public void StarNum(int num)
        {
            if (stars_.Count == 0)
                PreLoadRes();
            star_num_ = Mathf.Clamp(num, 0, stars_.Count);
            for (int i = 0; i < stars_.Count; ++i)
            {
                stars_[i].SetActive(false);
            }
            if (grid != null)
            {
                grid.repositionNow = true;
                grid.Reposition();
            }
        }

        public IEnumerator Open()
        {
            for (int i = 0; i < star_num_; ++i)
            {
                stars_[i].SetActive(true);
                Animation anim = stars_[i].GetComponent<Animation>();
                if (anim != null)
                    anim.Play();
                yield return new WaitForSeconds(star_interval);
            }
        }
    }
}
