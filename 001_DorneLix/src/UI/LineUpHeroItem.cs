/*
 * Holds one hero slot of a lineup view: a hero rectangle created on first request, two optional
 * drag components and an optional on-line background. ShowHeroData ties them together. A slot
 * without a hero cannot be dragged, and an on-line slot is dimmed and shows its background.
 */
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// 阵容主角item
    /// </summary>
    public class LineUpHeroItem : MonoBehaviour
    {
        public GameObject              heroHoder;
        [HideInInspector]
        public GridHeroRectangle       heroItem;
        public GroupDragDropItem        group_drag_drop; //阵形拖拽
        public LineUpListDragDrop         line_up_drag_drop; //布阵拖拽
        public GameObject onLineBg;//上阵背景
        [HideInInspector]
        public GroupDragDropItem groupDragDorpItem;

        /// <summary>
        /// Caches the GroupDragDropItem found on this same object, which is separate from the
        /// group_drag_drop field.
        /// </summary>
        private void Awake()
        {
            groupDragDorpItem                 = gameObject.GetComponent<GroupDragDropItem>();
        }
        public void CloneGridHeroRectangle(GameObject go)
        {
            if (heroItem == null)
            {
                heroItem = UICommon.InstantiatePrefabToHolder(go, heroHoder.transform, 1f, 0f, 0f).GetComponent<GridHeroRectangle>();
                heroItem.gameObject.SetActive(true);
            }
        }
        /// <summary>
        /// 点击监听
        /// </summary>
        public UIEventListener.VoidDelegate heroClick
        {
            // Assigns with =, which replaces any earlier click handler on the item and its
            // background instead of adding one.
            set
            {
                UIEventListener.Get(gameObject).onClick               = value;
                if (onLineBg!=null)
                {
                    UIEventListener.Get(onLineBg).onClick             = value;
                }
            }
        }

        /// <summary>
        /// //展示数据控制显示状态拖拽状态
        /// </summary>
        /// <param name="hero"></param>
        public void ShowHeroData(UserHero hero,bool oneLine = false)
        {
            // Skipped until CloneGridHeroRectangle has created heroItem.
            if (heroItem!=null)
            {
                heroItem.Alpha = oneLine ? 0.5f:1f;
                heroItem.ShowHeroData(hero);
            }
            if (group_drag_drop!=null)
            {
                group_drag_drop.enabled = hero != null;
            }
            if (line_up_drag_drop!=null)
            {
                line_up_drag_drop.enabled = hero != null;
            }
            if (onLineBg!=null)
            {
                onLineBg.gameObject.SetActive(oneLine);
            }
        }


    }
}
