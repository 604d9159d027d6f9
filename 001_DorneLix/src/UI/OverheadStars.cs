/*
 * Shows a row of stars in a grid, shrinking the cell width so the row fits within totalWidth.
 */
using UnityEngine;
using DorneLix;

namespace DorneLix.UI
{
    [ExecuteInEditMode]
    public class OverheadStars : MonoBehaviour
    {
        public UIGrid grid;
        public UISprite element;
        [RangeAttribute(1, 8)]
        public int debugStars = 1;
        public int totalWidth = 186;
        private float mStarWidth;
        public bool disableElement;

        void Awake()
        {
            // Star width comes from the grid's first child.
            mStarWidth = grid.GetChild(0).GetComponent<UIWidget>().width;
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
            // The grid's last child is excluded from the stars, and the star count is clamped to
            // at least one.
            var count = grid.transform.childCount - 1;
            star = Mathf.Clamp(star, 1, count);

            for (int i = 0; i < count; ++i)
            {
                var sub = grid.transform.GetChild(i);
                sub.gameObject.SetActive(i < star);
            }

            // With a star width of 40 and 6 stars, raw is 240, clamped to 186, giving a cell width
            // of 31.
            float raw = star * mStarWidth;
            float after = Mathf.Min(raw, totalWidth);
            float ratio = after / raw;
            float trueWidth = ratio * mStarWidth;
            element.gameObject.SetActive(!disableElement);
            grid.cellWidth = trueWidth;

            grid.repositionNow = true;
            grid.Reposition();
        }
    }

}
