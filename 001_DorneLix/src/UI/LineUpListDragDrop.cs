using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// Drags a hero of the line-up hero list onto an on-line slot. On release over a
    /// GroupDragDropItem that accepts drops, DropedItem gets this item's key (the hero's grid
    /// index) and the slot's key (its index); the item then goes back to its place in the list.
    /// </summary>
    public class LineUpListDragDrop : UIDragDropItem
    {
        public GroupDragDropItem.DropedItemDelegate DropedItem { get; set; }

        public string ItemKey { get; set; }

        private Vector3 start_local_position;

        public bool isDragging
        {
            get { return mDragging; }
        }

        public bool BindKeyData(string item_key)
        {
            ItemKey = item_key;
            return true;
        }

        protected override void OnDragDropStart()
        {
            start_local_position = transform.localPosition;
            base.OnDragDropStart();
        }

        protected override void OnDragDropRelease(GameObject surface)
        {
            Vector3 drop_position = transform.localPosition;
            GroupDragDropItem target = surface ? NGUITools.FindInParents<GroupDragDropItem>(surface) : null;

            base.OnDragDropRelease(surface);
            if (!cloneOnDrag)
            {
                transform.localPosition = start_local_position;
            }

            if (target != null && target.DropEnable && DropedItem != null)
            {
                DropedItem(ItemKey, target.ItemKey, drop_position);
            }
        }
    }
}
