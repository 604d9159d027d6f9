/*
 * Makes an element of a group draggable by spawning a copy that follows the pointer while the
 * original stays in place. During the drag the copy lights the highlight of the nearest group
 * element and hides the foreground of every element with the same key. On drag end the foregrounds
 * return, and the drag and target keys go to DropedItem, or the item snaps back to its home
 * position. The copy is then faded and destroyed. Items find one another through the GroupDragDrop
 * list they reference, which Update reads every frame, so that reference must be set.
 */
using UnityEngine;
using System.Collections;
using System;

namespace DorneLix.UI
{
    public class GroupDragDropItem : UIDragDropItem
    {
        /// <summary>
        /// Group whose element list is searched for the drop target and for elements sharing this
        /// key; Start only logs an error when it is unset.
        /// </summary>
        public GroupDragDrop script_group_drag_drop;

        /// <summary>
        /// Hidden on every same-key element when one of them starts a drag, shown again when the
        /// drag ends.
        /// </summary>
        public GameObject script_group_drag_drop_fg;
        /// <summary>
        /// Switched off on the dragged copy only.
        /// </summary>
        public GameObject script_group_drag_drop_bg;
        /// <summary>
        /// Turned on for the element nearest the dragged copy and off for all the others.
        /// </summary>
        public GameObject script_selected_light;

        /// <summary>
        /// Receives the dragged item's key, the target element's key (or the dragged key again when
        /// the target refuses drops) and the dragged object's local position at release.
        /// </summary>
        public delegate void DropedItemDelegate(string drag_item_key, string drop_item_key, Vector3 localPosition);
        public DropedItemDelegate DropedItem { get; set; }

        /// <summary>
        /// World position captured at the first drag start; ResetPosition returns here, and
        /// ShortestPosition measures this item's own entry from here.
        /// </summary>
        [UnityEngine.HideInInspector]
        public Vector3 org_position;

        /// <summary>
        /// Set once org_position holds a captured value; until then ResetPosition does nothing.
        /// </summary>
        private bool inited;
        /// <summary>
        /// Most recent copy spawned by this item, so isDragging can report the copy's state.
        /// </summary>
        GroupDragDropItem objGragging;

        public string ItemKey { get; set; }

        // On from the first: an empty slot's item is disabled at its first binding, before its
        // Start, and still takes drops.
        public bool DropEnable { get; set; } = true;
        /// <summary>
        /// False until Start runs; while false, OnDragStart records the home position but starts no
        /// drag.
        /// </summary>
        public bool DragEnable { get; set; }

        /// <summary>
        /// Hides the base property: with cloning on, the original reports its copy's drag state,
        /// which stops the original's Update from clearing the highlights during the drag.
        /// </summary>
        public new bool isDragging
        {
            get
            {
                if (cloneOnDrag && objGragging != null)
                {
                    return objGragging.isDragging;
                }
                return mDragging;
            }
        }

        void Start()
        {
            // Forced on whatever the inspector says, so every drag goes through the copy path in
            // StartDragging.
            cloneOnDrag = true;

            base.Start();

            if (script_group_drag_drop == null)
            {
                Debug.LogException(new Exception("GroupDragDropItem has no GroupDragDrop script_group_drag_drop"));
            }

            if (gameObject.transform.GetComponent<BoxCollider>() == null)
            {
                Debug.LogException(new Exception("GroupDragDropItem has no BoxCollider"));
            }

            // Start resets both flags to true, so anything that needs either one false must set it
            // after Start has run.
            DragEnable = true;
            DropEnable = true;
        }

        protected override void StartDragging()
        {
            
            if (!interactable) return;

            // If the object should be cloned, we should be using the UIDragDropItem's OnDragStart() logic instead
            if (!mDragging)
            {
                if (cloneOnDrag)
                {
                    // Clearing the press stops the original's Update from calling StartDragging
                    // again under press-and-hold.
                    mPressed = false;

                    // The copy is an instance of this object under the same parent, laid exactly
                    // over it with the same local transform.
                    GameObject clone = NGUITools.AddChild(transform.parent.gameObject, gameObject);
                    clone.transform.localPosition = transform.localPosition;
                    clone.transform.localRotation = transform.localRotation;
                    clone.transform.localScale = transform.localScale;

                    UIButtonColor bc = clone.GetComponent<UIButtonColor>();

                    if (bc != null) bc.defaultColor = GetComponent<UIButtonColor>().defaultColor;

                    // If we have a touch event, pass the clone onto it
                    if (mTouch != null && mTouch.pressed == gameObject)
                    {
                        // Redirecting the touch sends later move and release events to the copy
                        // instead of the original.
                        mTouch.current = clone;
                        mTouch.pressed = clone;
                        mTouch.dragged = clone;
                        mTouch.last = clone;
                    }

                    GroupDragDropItem drag = clone.GetComponent<GroupDragDropItem>();


                    // The copy receives the callback, key, touch and pressed and dragging state,
                    // so it behaves as if it had been pressed and dragged itself.
                    objGragging = drag;
                    drag.DropedItem = DropedItem;
                    drag.BindKeyData(ItemKey);
                    drag.mTouch = mTouch;
                    drag.mPressed = true;
                    drag.mDragging = true;
                    // Running Start now applies the copy's setup (cloneOnDrag and both enable
                    // flags) before OnDragDropStart, instead of waiting for Unity to call it.
                    drag.Start();
                    drag.OnDragDropStart();
                    UIPanel panel = drag.transform.GetComponent<UIPanel>();
                    if (panel != null)
                    {
                        // One step more depth draws the copy above the original, when the copy
                        // carries a UIPanel.
                        panel.depth++;
                    }

                    if (drag.script_group_drag_drop_bg != null)
                        drag.script_group_drag_drop_bg.SetActive(false);

                    // NGUI's current touch is filled in only when it has none.
                    if (UICamera.currentTouch == null)
                        UICamera.currentTouch = mTouch;

                    // Once the copy owns the touch, the original keeps no reference to it.
                    mTouch = null;

                    // Clears the original's pressed and hover look now that the copy holds the
                    // pointer.
                    UICamera.Notify(gameObject, "OnPress", false);
                    UICamera.Notify(gameObject, "OnHover", false);
                }
                else
                {
                    // Without cloning, the item itself is dragged.
                    mDragging = true;
                    OnDragDropStart();
                }
            }
        }

        public void ResetPosition()
        {
            if (inited)
            {
                transform.position = org_position;
            }
        }

        /// <summary>
        /// Stores the key used to match group elements and passed to DropedItem; always reports
        /// success.
        /// </summary>
        public bool BindKeyData(string item_key)
        {
            ItemKey = item_key;
            return true;
        }

        /// <summary>
        /// Hides the base handler of the same name and calls it; the home position is captured even
        /// when dragging is disabled.
        /// </summary>
        new void OnDragStart()
        {
            if (inited == false)
            {
                org_position = transform.position;
                inited = true;
            }
            if (!DragEnable) return;

            base.OnDragStart();

            // Every group element whose key equals this one loses its foreground, this element
            // included when it is in the list.
            if (cloneOnDrag)
            {
                foreach (GroupDragDropItem item in script_group_drag_drop.script_elements)
                {
                    if (item.ItemKey == ItemKey)
                    {
                        if (item.script_group_drag_drop_fg != null)
                            item.script_group_drag_drop_fg.gameObject.SetActive(false);
                    }
                }
            }
        }

        /// <summary>
        /// Each frame this starts a press-and-hold drag once its delay has passed. It then lights
        /// the nearest element while dragging, or turns every highlight off when nothing in the
        /// group is dragging.
        /// </summary>
        protected override void Update()
        {
            if (restriction == Restriction.PressAndHold && mPressed && !mDragging && mDragStartTime < RealTime.time)
            {
                StartDragging();
            }
            // If we are currently dragging the game object, move it
            if (mDragging)
            {
                GroupDragDropItem target_item = null;

                int shortest_position = ShortestPosition();

                if (shortest_position >= 0 && shortest_position < script_group_drag_drop.script_elements.Count)
                    target_item = script_group_drag_drop.script_elements[shortest_position];

                // Away from every element, the highlights are left as they were.
                if (target_item == null) return;

                for (int i = 0; i < script_group_drag_drop.script_elements.Count; i++)
                {
                    if(script_group_drag_drop.script_elements[i].script_selected_light != null)
                        script_group_drag_drop.script_elements[i].script_selected_light.gameObject.SetActive(i == shortest_position);
                }
            }
            else
            {
                foreach (GroupDragDropItem item in script_group_drag_drop.script_elements)
                {
                    // An original whose copy is still dragging returns true here, which leaves the
                    // copy in control of the highlights.
                    if (item.isDragging) return;
                }

                for (int i = 0; i < script_group_drag_drop.script_elements.Count; i++)
                {
                    if (script_group_drag_drop.script_elements[i].script_selected_light != null)
                        script_group_drag_drop.script_elements[i].script_selected_light.gameObject.SetActive(false);
                }
            }
            
        }

        /// <summary>
        /// Restores the foregrounds, then reports a drop on the nearest element; released away from
        /// every element, it returns with neither a callback nor a reset.
        /// </summary>
        new void OnDragEnd()
        {
            base.OnDragEnd();

            if (cloneOnDrag)
            {
                foreach (GroupDragDropItem item in script_group_drag_drop.script_elements)
                {
                    if (item.ItemKey == ItemKey)
                    {
                        if (item.script_group_drag_drop_fg != null)
                            item.script_group_drag_drop_fg.gameObject.SetActive(true);
                    }
                }
            }

            GroupDragDropItem target_item = null;

            int shortest_position = ShortestPosition();
            
            if (shortest_position >= 0 && shortest_position < script_group_drag_drop.script_elements.Count)
                target_item = script_group_drag_drop.script_elements[shortest_position];

            if (target_item == null) return;

            string drag_item_key = ItemKey;
            string drop_item_key = target_item.ItemKey;

            // A target that refuses drops turns the drop into one on itself: dragging key A onto a
            // disabled element with key B reports (A, A).
            if (!target_item.DropEnable)
            {
                drop_item_key = drag_item_key;
            }

            // Without a listener, the item snaps back to its home position.
            if (DropedItem != null)
            {
                DropedItem(drag_item_key, drop_item_key, gameObject.transform.localPosition);
            }
            else
            {
                ResetPosition();
            }
        }

        /// <summary>
        /// Without cloning, the dragged item is re-enabled and reparented into the container under
        /// the pointer, or back to its old parent, and the enclosing grid or table is told to
        /// reposition. With cloning, the object is faded and destroyed.
        /// </summary>
        protected override void OnDragDropRelease(GameObject surface)
        {
            if (!cloneOnDrag)
            {
                // Enable the button
                if (mButton != null) mButton.isEnabled = true;
                // Enable the collider
                else if (mCollider != null) mCollider.enabled = true;
                else if (mCollider2D != null) mCollider2D.enabled = true;

                // Is there a droppable container?
                UIDragDropContainer container = surface ? NGUITools.FindInParents<UIDragDropContainer>(surface) : null;

                if (container != null)
                {
                    mTrans.parent = (container.reparentTarget != null) ? container.reparentTarget : container.transform;
                    Vector3 lp = mTrans.localPosition;
                    // Zeroing the local z puts the item in the container's plane.
                    lp.z = 0f;
                    mTrans.localPosition = lp;
                }
                else
                {
                    mTrans.parent = mParent;
                }

                // The parent, grid and table are looked up again, because reparenting may have
                // changed them.
                mParent = mTrans.parent;
                mGrid = NGUITools.FindInParents<UIGrid>(mParent);
                mTable = NGUITools.FindInParents<UITable>(mParent);

                if (mDragScrollView != null) StartCoroutine(EnableDragScrollView());

                // Re-calculate the grid or table sizing
                NGUITools.MarkParentAsChanged(gameObject);

                if (mTable != null) mTable.repositionNow = true;
                if (mGrid != null) mGrid.repositionNow = true;

                OnDragDropEnd();
            }
            else
            {
                StartCoroutine(DestroyCloneObj(gameObject));
            }
        }

        /// <summary>
        /// Fades the given object from full to quarter alpha over 0.05 seconds, waits that long,
        /// then destroys this item's own object.
        /// </summary>
        IEnumerator DestroyCloneObj(GameObject go)
        {
            TweenAlpha tf = go.AddComponent<TweenAlpha>();
            tf.from = 1;
            tf.to = 0.25f;
            tf.duration = 0.05f;
            tf.PlayForward();

            yield return new WaitForSeconds(0.05f);
            NGUITools.Destroy(gameObject);

            yield return null;
        }

        /// <summary>
        /// Returns the index of the group element nearest this object, or -1 when the nearest one
        /// is at least half the spacing of the first two elements away. Example: elements 100 apart
        /// give a limit of 50, so an item 30 from element 2 returns 2, and one 60 from its nearest
        /// element returns -1.
        /// </summary>
        private int ShortestPosition()
        {
            double distance = double.MaxValue;
            int position = -1;

            double distance_unit = double.MaxValue;

            // With fewer than two elements the limit stays at the maximum, so a single element is
            // always chosen and an empty list gives -1.
            if (script_group_drag_drop.script_elements.Count >= 2)
                distance_unit = Vector3.Distance(script_group_drag_drop.script_elements[0].transform.position, script_group_drag_drop.script_elements[1].transform.position) / 2;

            for (int i = 0; i < script_group_drag_drop.script_elements.Count; i++)
            {
                // This item's own entry is measured from its home position, not from where it has
                // been dragged.
                GroupDragDropItem item = script_group_drag_drop.script_elements[i];

                // Distance between our position and this grid's position
                double diff = Vector3.Distance(gameObject.transform.position, item != this ? item.transform.position : item.org_position);
                
                if (diff < distance)
                {
                    distance = diff;
                    position = i;
                }
            }

            if (distance >= distance_unit)
            {
                return -1;
            }

            return position;
        }
    }
}
