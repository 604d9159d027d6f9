/*
 * Builds a scrolling list of elements on top of the container base's element dictionary, lays them
 * out with a grid or a table, shows a "can scroll" marker while content lies past the clip, and
 * can fade elements in and out one after another. Init must run first, because it resolves the
 * panel and hooks the scroll view's stop-moving and drag-start callbacks. In infinite mode,
 * SetInfiniteMode builds a fixed pool of elements keyed "0" to "poolSize-1". SetDataList then
 * sorts the data and binds the first pool-sized run. The panel's clip-move callback rebinds
 * elements that leave the view to data indices one pool length ahead or behind. dataTracker (data
 * index to pool index) and dataStateList (per-item state saved and restored through callbacks) are
 * shared by every infinite-mode method.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace DorneLix.UI
{
	public class ContainerScrollView : ContainerBase
	{
		public UIScrollView script_view;
		public delegate void AdvanceFinishedCallBack();
		[HideInInspector]
		public UIPanel script_panel;
		public UIDragScrollView script_drag;
		/// <summary>
		/// Cached in Init from script_drag; EffectShowOrHide uses its size as the window that
		/// decides which elements show effects.
		/// </summary>
		private UIWidget scriptDragWidget;
		/// <summary>
		/// When true, Init prepares the prefab for fading in, and Reposition runs Enter as the
		/// layout's reposition callback.
		/// </summary>
		public bool hasAnimation;
		public bool HasEffect;
		public bool AddEffectBySelf;
		private const string ShaderName = "DorneLix/Particles Additive Area Clip";
		public Transform script_can_scroll_flag;
		/// <summary>
		/// Selects the stop-moving handler: slider value when true, visibility of the lowest
		/// element or the last data item when false.
		/// </summary>
		public bool ScrollFlagUseBySlider;
		public UISlider script_slider;
		/// <summary>
		/// When true, recycled elements are placed against their neighbour using both backgrounds'
		/// sizes plus table padding, instead of jumping a whole pool of fixed cells.
		/// </summary>
		public bool HasDifferentHeightWidget;

		/// <summary>
		/// Set once the staggered enter has stepped through every element; later Enter calls then
		/// only make elements opaque.
		/// </summary>
		private bool already_finish_advance = false;
		/// <summary>
		/// Blocks a second enter coroutine while one is still stepping through elements.
		/// </summary>
		bool is_advance = false;
		public delegate void BindDataStartCallback(ContainerElementTypeBase element);
		public delegate void InfiniteElementNewCallback(ContainerElementTypeBase element);
		public delegate void InfiniteElementOnInvisible(IList<ContainerElementTypeBase> invisible_list, bool top);
		public delegate void InfiniteElementReadState(ContainerElementTypeBase element, object data, object state);
		public delegate object InfiniteElementSaveState(ContainerElementTypeBase element, object data);

		/// <summary>
		/// Created in Init only for soft-clipped panels; otherwise it stays null, and RefreshEffect
		/// hands null to every EffectPoint.
		/// </summary>
		ScrollViewEffectData mScrollViewEffectData;
		/// <summary>
		/// Set when the quit sequence ends, so PlayAnimationQuit never runs a second time.
		/// </summary>
		bool isQuited = false;
		private UIRoot uiRoot;

		/// <summary>
		/// EffectPoint lookups keyed by data index; filled only in infinite mode.
		/// </summary>
		private Dictionary<int, EffectPoint[]> ShowIEffectItemCache = new Dictionary<int, EffectPoint[]>();

		public bool AlreadyFinishAdvance {
			get {return already_finish_advance;}
		}

		/// <summary>
		/// Lays out the grid or table, optionally calls ResetPosition on the scroll view, then
		/// refreshes the scroll marker and, with HasEffect, effect visibility. Passing false for
		/// needRepositonScrollView skips ResetPosition.
		/// </summary>
		public void Reposition(bool needRepositonScrollView = true, bool repositionNow = true) {
            if (!IsTable)
            {
				if(hasAnimation) {
					script_grid.onReposition = (UIGrid.OnReposition)Enter;
				}
				script_grid.repositionNow = repositionNow;
				script_grid.Reposition ();
            }
            else
            {
				if(hasAnimation) {
					script_table.onReposition = (UITable.OnReposition)Enter;
				}
				script_table.repositionNow = repositionNow;
				script_table.Reposition();
			}
			if(needRepositonScrollView) {
				script_view.ResetPosition();	
			}

			// Turned back on here because MoveCallBack switches it off while neither end of an
			// infinite list is visible.
			script_view.restrictWithinPanel = true;
			// Called directly, whichever stop-moving handler Init installed.
			OnStoppedMoving();
			if (HasEffect)
				EffectShowOrHide ();
		}

		/// <summary>
		/// Stores the prefab and its scale and offsets in base fields, then wires the scroll
		/// callbacks; every path shown returns true.
		/// </summary>
		public bool Init(GameObject element_prefab_object, float element_scale = 1.0f, float element_offset_x = 0.0f, float element_offset_y = 0.0f)
		{		
			this.ElementPrefabObject = element_prefab_object;
			element_scale_ = element_scale;
			element_offset_x_ = element_offset_x;
			element_offset_y_ = element_offset_y;
			if(hasAnimation) {
				InitElementAnimation();
			}

			if(script_can_scroll_flag != null) {
				SetCanScrollFlag(script_can_scroll_flag);
			}

			if(script_drag != null) {
					scriptDragWidget = script_drag.GetComponent<UIWidget>();
			}

			if (script_panel == null) {
				script_panel = script_view.transform.GetComponent<UIPanel>();
			}
			if (script_panel) {
				if(ScrollFlagUseBySlider) {
					script_view.onStoppedMoving = OnStoppedMovingBySlider;	
				} else {
					script_view.onStoppedMoving = OnStoppedMoving;
				}

				script_view.onDragStarted = OnDragStarted;
                 
				// Effect clipping data is built only for soft clipping, and the clip rectangle is
				// computed once, here, from the panel's region at this moment.
				if (script_panel.clipping == UIDrawCall.Clipping.SoftClip) {
					// uiRoot must be set before CalcClipArea, which reads its position and
					// manualHeight.
					uiRoot=UIManager.Instance.GetComponentInChildren<UIRoot>();
					mScrollViewEffectData = new ScrollViewEffectData();
					mScrollViewEffectData.mShader = Shader.Find("DorneLix/Particles Additive Area Clip");
					mScrollViewEffectData.mUiRoot = UIManager.Instance.GetComponentInChildren<UIRoot>();
					mScrollViewEffectData.mClicpArea = CalcClipArea();
					mScrollViewEffectData.mShaderName = ShaderName;
				}
			}
			return true;
		}

		/// <summary>
		/// Makes elements taken from the prefab start transparent (alpha 0) and inactive, with a
		/// disabled TweenPosition. Only a newly added tween gets the 0.4 s, Once-style settings and
		/// the custom curve; an existing tween keeps its own values.
		/// </summary>
		private void InitElementAnimation() {
			UIWidget wd = ElementPrefabObject.GetComponent<UIWidget>();
			if (wd == null)
				wd = ElementPrefabObject.AddComponent<UIWidget>();
			if(wd!=null)
				wd.alpha = 0.0f ;
			TweenPosition tp = ElementPrefabObject.GetComponent<TweenPosition>();
			if (tp == null) {
				tp = ElementPrefabObject.AddComponent<TweenPosition>();
				tp.from = new Vector3(0.0f, 0.0f, 0.0f);
				tp.to = new Vector3(0.0f, 0.0f, 0.0f);
				tp.style = UITweener.Style.Once;
				tp.duration = 0.4f;
				tp.delay = 0.0f;
				Keyframe[] keys = new Keyframe[3];
				keys[0] = new Keyframe(0.0f, 0.0f);
				keys[0].inTangent = 1.2f;
				keys[0].outTangent = 1.2f;
				keys[1] = new Keyframe(0.4f, 0.7f);
				keys[1].inTangent = 1.0f;
				keys[1].outTangent = 1.0f;
				keys[2] = new Keyframe(0.8f, 1.15f);
				keys[2].inTangent = 0.0f;
				keys[2].outTangent = 0.0f;
				keys[2] = new Keyframe(1.0f, 1.0f);
				keys[2].inTangent = -0.6f;
				keys[2].outTangent = -0.6f;
				tp.animationCurve = new AnimationCurve(keys);
			}
			tp.enabled = false;
			ElementPrefabObject.gameObject.SetActive(false);
		}

		public void Enter()
		{
			// Both flags are checked because Unity cannot start a coroutine on an inactive object.
			if (hasAnimation && this.gameObject.activeSelf && this.gameObject.activeInHierarchy) {
				StartCoroutine(PlayAnimationEnter());
			}
		}

		public void Quit()
		{
			if (hasAnimation && this.gameObject.activeSelf && this.gameObject.activeInHierarchy) {
				StartCoroutine(PlayAnimationQuit());
			}
		}


		public AdvanceFinishedCallBack AdvanceFinishCallBack = null;
		IEnumerator PlayAnimationEnter () {
			// 已经前置播放了动画,所有的数据已经播完了动画
			// 如果是本scrollview没有dataList,数据通过ADD一个个添加进来的情况
			// 需要把数据都显示
			if (already_finish_advance)
            {
                // In infinite mode, the pool elements are left as they are on this early exit.
                if (!infinite_mode)
                {
                    foreach (ContainerElementTypeBase item in this.elements_.Values)
                    {
                        UIWidget wd = item.GetComponent<UIWidget>();
                        if (null != wd)
                        {
                            wd.alpha = 1.0f;
                        }
                    }
                }
				yield break;
			}
			if (is_advance) {
				yield break;
			}
			// With no elements, already_finish_advance stays false, so a later Enter still
			// animates.
			if (elements_.Count == 0) {
				yield break;
			}
			is_advance = true;

			// Staggered entry needs every element to be a SlotTypeBase; otherwise the else branch
			// makes all of them opaque at once and never sets already_finish_advance.
			bool isSlotTypeBase = true;
			foreach(ContainerElementTypeBase item in this.elements_.Values) {
				SlotTypeBase scrollViewItem = item as SlotTypeBase;
				if(scrollViewItem == null) {
					isSlotTypeBase = false;
					break;
				}
			}
			if(isSlotTypeBase) {
				List<SlotTypeBase> elements = new List<SlotTypeBase>();
				foreach(var item in this.elements_.Values) {
					SlotTypeBase scrollViewItem = (SlotTypeBase) item;
					if(scrollViewItem == null) {
						yield break;
					}
					elements.Add((SlotTypeBase)item);
				}
				
				// Infinite mode orders slots by position: top to bottom when vertical, left to
				// right when horizontal. Otherwise it orders them by object name.
				if(infinite_mode){
					if(script_view.movement == UIScrollView.Movement.Vertical)
						elements.Sort(SortItemY);
					else if(script_view.movement == UIScrollView.Movement.Horizontal)
						elements.Sort(SortItemX);
				}else {
					elements.Sort(SortItemName);
				}
				
				foreach (SlotTypeBase slot in elements )
				{
					// Waits at least 0.05 s of unscaled time before each slot, so the sequence
					// still advances when Time.timeScale is 0. For example, 10 slots take about
					// 0.5 s or more.
					for ( float t = 0.0f; t < 0.05f; t += Time.unscaledDeltaTime) {
						yield return null;
					}
					if(slot != null && slot.isActiveAndEnabled)
						slot.Enter();
					UIWidget wd = slot.GetComponent<UIWidget>();
					if(null != wd)
					{
						wd.alpha = 1.0f;
					}
					
				}
				// The flag is cleared and the callback fires only after the last slot has entered.
				already_finish_advance = true;
				is_advance = false;
				if(AdvanceFinishCallBack != null) {
					AdvanceFinishCallBack();	
				}
			} else {
				
				Debug.Log("If you want use Animation , your slot should is SlotTypeBase's child");
				
				foreach(ContainerElementTypeBase item in this.elements_.Values) {
					ContainerElementTypeBase scrollViewItem = item ;
					if(scrollViewItem !=  null)
					{
						UIWidget wd = item.GetComponent<UIWidget>();
						if(null != wd)
						{
							wd.alpha = 1.0f;
						}
					}
				}
			}
			yield return null;
		}

		/// <summary>
		/// Expects every element to be a SlotTypeBase. Slots quit from top to bottom, one every
		/// 0.05 s of scaled time, because WaitForSeconds follows Time.timeScale.
		/// </summary>
		IEnumerator PlayAnimationQuit () {
			if (isQuited) {
				yield break;
			}

			List<SlotTypeBase> elements = new List<SlotTypeBase>();
			foreach(var item in this.elements_.Values) {
				elements.Add((SlotTypeBase)item);
			}
			elements.Sort(SortItemY);
			
			foreach (SlotTypeBase slot in elements )
			{
				if(slot != null && slot.isActiveAndEnabled)
					slot.Quit();
				yield return new WaitForSeconds(0.05f);
			}
			isQuited = true;
			yield return null;
		}

		/// <summary>
		/// Compares right with left, giving descending y: an element at y 100 comes before one at y
		/// -50.
		/// </summary>
		private int SortItemY(object left, object right)
		{
			SlotTypeBase leftData = left as SlotTypeBase;
			SlotTypeBase rightData = right as SlotTypeBase;

			return rightData.transform.localPosition.y.CompareTo(leftData.transform.localPosition.y);
		}

		/// <summary>
		/// Ascending x, so the leftmost element comes first.
		/// </summary>
		private int SortItemX(object left, object right)
		{
			SlotTypeBase leftData = left as SlotTypeBase;
			SlotTypeBase rightData = right as SlotTypeBase;
			
			return leftData.transform.localPosition.x.CompareTo(rightData.transform.localPosition.x);
		}

		/// <summary>
		/// With zero-padded names such as "item0002" and "item0010", string order matches index
		/// order.
		/// </summary>
		private int SortItemName(object left, object right)
		{
			SlotTypeBase leftData = left as SlotTypeBase;
			SlotTypeBase rightData = right as SlotTypeBase;
			
			return leftData.name.CompareTo(rightData.name);
		}

		private bool infinite_mode = false;
		private int poolSize = 0;
		private float cellHeight;
		private float cellWidth;
		/// <summary>
		/// Used as the cell size when a table is used, so the pool size is based on this minimum
		/// item size.
		/// </summary>
		public int itemMinHeightOrWidth = 50;
		private UIScrollView.Movement arrange = UIScrollView.Movement.Vertical;
		
		public InfiniteElementNewCallback InfiniteElementNewCallbackEvent;
		
		/// <summary>
		/// Call after Init and before SetDataList: it builds the pool and routes the panel's clip
		/// moves to MoveCallBack.
		/// </summary>
		public void SetInfiniteMode()
		{
			this.infinite_mode = true;
			this.RefreshPool ();
			
			this.script_panel.onClipMove = MoveCallBack;
			
		}

		public void HideAll()
		{
			foreach (ContainerElementTypeBase elementTypeBase in elements_.Values)
			{
				if(elementTypeBase != null && elementTypeBase.gameObject != null)
					elementTypeBase.gameObject.SetActive(false);
			}
		}
		
		/// <summary>
		/// Elements are unparented before Destroy, because Unity destroys objects at the end of the
		/// frame; a layout run before then would still see them as children.
		/// </summary>
		public void ClearAll()
		{
			HideAll();
			foreach (ContainerElementTypeBase elementTypeBase in elements_.Values)
			{
				if(elementTypeBase != null && elementTypeBase.gameObject != null && elementTypeBase.gameObject.transform != null)
					elementTypeBase.gameObject.transform.parent  = null;
				if(elementTypeBase != null && elementTypeBase.gameObject != null)
					GameObject.Destroy(elementTypeBase.gameObject);
			}
			elements_.Clear();
		}
		
		/// <summary>
		/// Pool size is the visible length divided by the cell size, plus extraBuffer, with a
		/// minimum of 1. For example, a clip height of 600 with 100-high cells gives 6 + 3 = 9
		/// elements, keyed "0" to "8".
		/// </summary>
		private void RefreshPool()
		{
			this.arrange = this.script_view.movement;
			if(this.arrange == UIScrollView.Movement.Vertical)
			{
				this.cellHeight = ! IsTable ? this.script_grid.cellHeight : itemMinHeightOrWidth;
				this.poolSize = Math.Max(1,(int)(script_view.panel.baseClipRegion.w / this.cellHeight) +  this.extraBuffer);
			}
			else if(this.arrange == UIScrollView.Movement.Horizontal)
			{
				this.cellWidth = ! IsTable ? this.script_grid.cellWidth : itemMinHeightOrWidth;
				this.poolSize = Math.Max(1,(int)(script_view.panel.baseClipRegion.z / this.cellWidth) +  this.extraBuffer);
			}
			this.ClearAll ();
			for (int i = 0; i < this.poolSize; i++)
			{
				ContainerElementTypeBase dragPanelContents = this.NewElement<ContainerElementTypeBase> (i.ToString ());
				// -1 marks an element as not bound to any data or slot.
				dragPanelContents.DataIndex = -1;
				dragPanelContents.PoolIndex = -1;
				if (this.InfiniteElementNewCallbackEvent != null) {
					this.InfiniteElementNewCallbackEvent(dragPanelContents);
				}
				dragPanelContents.gameObject.SetActive(false);
			}
			
		}

		/// <summary>
		/// Always starts binding at data index 0 and clears both end flags before rebinding, then
		/// lays the list out again.
		/// </summary>
		public void SetDataList(List<object> inDataList)
		{
			int inStartIndex = 0;
			this.firstDateIsVisiable = false;
			this.lastDataIsVisiable = false;
			this.InitTableViewImp (inDataList, inStartIndex);
			this.Reposition (true, true);
		}

		private IEnumerator WaitForFrame()
		{
			yield return null;
			yield return new WaitForEndOfFrame();
			yield return new WaitForEndOfFrame();
			this.Reposition (true, true);
		}


        /// <summary>
        /// Binds data item i to pool slot i - startIndex until either the data or the pool runs
        /// out, then deactivates the unused slots. For example, 4 items with a pool of 9 bind slots
        /// 0 to 3, hide 4 to 8, and set both end flags. ClassifyDataList must clear dataTracker
        /// first, because Add throws on a repeated key.
        /// </summary>
        private void InitTableViewImp(List<object> inDataList, int inStartIndex)
        {
            startIndex = inStartIndex;

            ClassifyDataList(inDataList);

            int poolIndex = 0;
            for (int i = startIndex; i < dataList.Count; i++)
            {
                ContainerElementTypeBase item = GetItemFromPool(poolIndex);
                if (null != item)
                {
                    InitListItemWithIndex(item, i, poolIndex);
                    if (i == 0)
                    {
                        firstDateIsVisiable = true;
                    }
                    if (i == this.GetDataCount() - 1)
                    {
                        this.lastDataIsVisiable = true;
                    }
                    poolIndex += 1;
                }
                else
                {
                    break;
                }
            }
            // Slots beyond the bound run are unbound and hidden, so the visibility checks skip
            // them.
            for (int j = poolIndex; j < this.elements_.Count; j++)
            {
                ContainerElementTypeBase unused = this.elements_[j.ToString()];
                unused.DataIndex = -1;
                unused.PoolIndex = -1;
                unused.gameObject.SetActive(false);
            }
            this.SyncStates();
        }
        
        public Comparison<object> InfiniteElemenetSortFunc = null;
		public delegate void SortNameCallBack(object data, StringBuilder builder);
		public SortNameCallBack SortNameFunc = null;
        /// <summary>
        /// InfiniteElemenetSortFunc takes precedence. Otherwise SortNameFunc writes a string key
        /// per item, and items are ordered by string.Compare on those keys. Because dataDic is
        /// keyed by the object itself, a repeated reference keeps one entry. List.Sort is unstable,
        /// so items with equal keys may come out in any order.
        /// </summary>
        private void ClassifyDataList(List<object> inDataList)
        {
        	List<object> temp_list = new List<object>(inDataList);
			if (null != this.InfiniteElemenetSortFunc)
			{
				temp_list.Sort(InfiniteElemenetSortFunc);
			}
			else if(null != this.SortNameFunc)
			{
				this.dataDic.Clear();
				for(int i = 0; i < temp_list.Count; ++i)
				{
					SortNameFunc(temp_list[i], this.sb);
					this.dataDic[temp_list[i]] = this.sb.ToString();
					// Empties the shared builder so the next item's key starts fresh.
					this.sb.Remove(0, this.sb.Length);
				}
				List<KeyValuePair<object, string>> temp_list2 = new List<KeyValuePair<object, string>>(this.dataDic);
				temp_list2.Sort(delegate(KeyValuePair<object, string> a, KeyValuePair<object, string> b)
       				{
							return string.Compare(a.Value, b.Value);
       				});
				temp_list.Clear();
				for(int i = 0; i < temp_list2.Count; ++i)
				{
					temp_list.Add(temp_list2[i].Key);
				}
			}
			
			this.dataTracker.Clear();
			this.dataList.Clear();
			this.dataStateList.Clear();
			
			for (int i = 0; i < temp_list.Count; i++)
			{
				object obj = temp_list[i];
				// A ContainerElementData wrapper splits into its data and its initial state. A
				// plain object gets null state, and SyncStates and GetStateData then skip both
				// callbacks for it.
				if(obj is ContainerElementData)
				{
					this.dataList.Add(((ContainerElementData)obj).data);
					this.dataStateList.Add(((ContainerElementData)obj).state_data);
				}
				else
				{
					this.dataList.Add(obj);
					this.dataStateList.Add(null);
				}
			}
            
        }
		
		/// <summary>
		/// Looks the element up by the decimal string of its pool index, matching the names
		/// RefreshPool gave, and activates it as a side effect. That is why the visibility checks
		/// below also activate the elements they inspect.
		/// </summary>
		private ContainerElementTypeBase GetItemFromPool(int i)
		{
			if (i >= 0 && i < this.elements_.Count )
			{
				this.elements_[i.ToString()].gameObject.SetActive(true);
				return elements_[i.ToString()] ;
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// dataTracker.Add throws if this data index is already bound.
		/// </summary>
		private void InitListItemWithIndex(ContainerElementTypeBase item, int dataIndex, int poolIndex)
		{
			item.DataIndex = dataIndex;
			item.PoolIndex = poolIndex;
			this.PopulateListItemWithIndex (item, dataIndex);
			this.dataTracker.Add(item.DataIndex, item.PoolIndex);
		}

		public BindDataStartCallback bindDataStartCallback = null;
		/// <summary>
		/// Runs the start callback, binds the data, refreshes effects, then renames the element by
		/// data index: 7 becomes "item0007", and 12345 becomes "item12345".
		/// </summary>
		private void PopulateListItemWithIndex(ContainerElementTypeBase item, int dataIndex)
		{
			if(bindDataStartCallback != null) {
				bindDataStartCallback(item);	
			}
			item.BindData(this.dataList[dataIndex]);
			RefreshEffect(item);
			item.name = string.Format("item{0:D4}", dataIndex);
		}
		
		/// <summary>
		/// With -1, pushes the stored state into every bound element. With a pool index, it does so
		/// for that one slot only. Either way, the read callback runs only when the item has
		/// non-null state.
		/// </summary>
		public void SyncStates(int pool_index = -1)
		{
			if(pool_index == -1)
			{
				foreach(int data_index in this.dataTracker.Keys)
				{
					ContainerElementTypeBase item = this.elements_[this.dataTracker[data_index].ToString()];
					if(item != null && InfiniteElementReadStateFunc != null && this.dataStateList[item.DataIndex] != null)
					{
						this.InfiniteElementReadStateFunc(item, this.dataList[item.DataIndex], this.dataStateList[item.DataIndex]);
					}
				}
			}
			else if(pool_index >= 0 && pool_index < this.elements_.Count)
			{
				ContainerElementTypeBase item = this.elements_[pool_index.ToString()];
				if(item != null && InfiniteElementReadStateFunc != null && this.dataStateList[item.DataIndex] != null)
				{
					this.InfiniteElementReadStateFunc(item, this.dataList[item.DataIndex], this.dataStateList[item.DataIndex]);
				}
			}
		}

		/// <summary>
		/// Restricts the view to the panel only when an end item is visible or nothing is, so the
		/// view can move freely while the middle of the list is being recycled. While momentum is
		/// nonzero, it records each background's visibility and starts recycling on a
		/// visible-to-hidden change. Elements without ElementBG are never recycled.
		/// </summary>
		void MoveCallBack(UIPanel panel)
		{
			if (!this.infinite_mode) {
				return;
			}
			bool last = LastItemIsVisable() || FirstItemIsVisable() || NoneItemIsVisable();
			if(this.script_view != null) {
				this.script_view.restrictWithinPanel = last;
			}
			
			if (this.script_view != null && this.script_panel != null)
			{
				float momemtum = 0.0f;
				if(this.arrange == UIScrollView.Movement.Vertical) {
					momemtum = this.script_view.currentMomentum.y;
				}
				else {
					momemtum = this.script_view.currentMomentum.x;
				}
				if (Mathf.Abs(momemtum) > 0)
				{
					foreach (ContainerElementTypeBase item in this.elements_.Values)
					{
						if(item.ElementBG != null) {
							bool current = this.script_panel.IsVisible(item.ElementBG, false);
							if(current != item.CurrentVisable) {
								item.CurrentVisable = current;
								if(!current){
									StartCoroutine(this.ItemIsInvisible(item.PoolIndex));
								}
							}
						}
					}
				}
			}
			
		}
		
		// Unity's Update function
		void Update()
		{
			if (script_view != null)
            {
                if(HasEffect)
				{
					if(!script_view.isDragging && !(Mathf.Abs(script_view.currentMomentum.y) > 0 ||  Mathf.Abs(script_view.currentMomentum.x) > 0)){
					}else{
					EffectShowOrHide();
				}
				}
			}
		}

		/// <summary>
		/// If another recycle is running, it waits one frame and then proceeds.
		/// </summary>
		IEnumerator ItemIsInvisible(int itemNumber)
		{
			if (this.isUpdatingList)
			{
				yield return null;
			}
			this.isUpdatingList = true;
			this.InnerItemIsInvisible(itemNumber);
			this.isUpdatingList = false;
		}
		
		List<ContainerElementTypeBase> infinite_invisible_list = new List<ContainerElementTypeBase>();

		private int startIndex = 0;
		/// <summary>
		/// Three spare pool elements; in integer division extraBuffer / 2 is 1, the offset used to
		/// pick where a recycle walk starts.
		/// </summary>
		private int extraBuffer = 3;
		private Dictionary<object, string> dataDic = new Dictionary<object, string>();
		private StringBuilder sb = new StringBuilder(16);
		/// <summary>
		/// Maps a bound data index to the pool index of the element that shows it.
		/// </summary>
		private Dictionary<int, int> dataTracker = new Dictionary<int, int>();
		private ArrayList dataList = new ArrayList();
		private ArrayList dataStateList = new ArrayList();
		private bool firstDateIsVisiable = true;
		private bool isUpdatingList = false;
		private bool lastDataIsVisiable = false;
		
		public InfiniteElementOnInvisible InfiniteElementOnInvisibleFunc;
		public InfiniteElementReadState InfiniteElementReadStateFunc;
		public InfiniteElementSaveState InfiniteElementSaveStateFunc;
		/// <summary>
		/// Does nothing when all data fits in the pool. If the next data item (index+1) is still
		/// visible, it walks back from index-1, collects hidden elements that can move one pool
		/// ahead, and stops at the first unbound index. For example, with a pool of 9 and 30 items,
		/// hiding item 5 while 6 is visible starts at 4, and item 4 moves to 13.
		/// </summary>
		private void InnerItemIsInvisible(int itemNumber)
		{
			if (this.dataList.Count <= this.poolSize)
            {
                
            }
            else
            {
                ContainerElementTypeBase item = this.elements_[itemNumber.ToString()];
                int index = item.DataIndex;
				int tempIndex = 0;
				ContainerElementTypeBase checkSlot = null;
				this.infinite_invisible_list.Clear();
				if (this.dataTracker.ContainsKey(index+1)) {
					int poolIndex = dataTracker[index+1];
					checkSlot = this.elements_[poolIndex.ToString()];
					if (checkSlot != null && this.script_panel.IsVisible(checkSlot.ElementBG, false))	//向上滚动
					{
						tempIndex = index - this.extraBuffer / 2;
						if (this.dataTracker.ContainsKey(tempIndex))
						{
							for (int i = tempIndex ; i >= 0; i--)
							{
								if (this.dataTracker.ContainsKey(i))
								{
									checkSlot = this.elements_[this.dataTracker[i].ToString()];
									if(checkSlot != null && !this.script_panel.IsVisible(checkSlot.ElementBG, false))
									{
										item = this.elements_[this.dataTracker[i].ToString()];
										if(i + this.poolSize < this.dataList.Count && i > -1)
										{
											this.infinite_invisible_list.Add(item);
										}
									}
								}else
								{
									break;
								}
							}
							if(this.InfiniteElementOnInvisibleFunc != null)
							{
								this.InfiniteElementOnInvisibleFunc(this.infinite_invisible_list.AsReadOnly(), true);
							}
							// Rebinds in ascending order so that, with variable sizes, each
							// element's new neighbour at newIndex-1 has already been moved and
							// placed.
							this.infinite_invisible_list.Sort(this.CompareList);
							for(int i = 0; i < this.infinite_invisible_list.Count ; i++)
							{
								int dataIndex = this.infinite_invisible_list[i].DataIndex;
								this.PrepareListItemWithIndex(this.infinite_invisible_list[i], dataIndex + this.poolSize, dataIndex);
							}
						}
					}
				}

				// Mirror case: the previous item is visible, so the walk goes forward from
				// index+1, moving hidden elements one pool back.
				if (this.dataTracker.ContainsKey(index-1)) {
                    int poolIndex = dataTracker[index-1];
                    checkSlot = this.elements_[poolIndex.ToString()];
                    if (checkSlot != null && this.script_panel.IsVisible(checkSlot.ElementBG, false)) //向下滚动
                    {
                        tempIndex = index + this.extraBuffer / 2;
                        if (this.dataTracker.ContainsKey(tempIndex))
                        {
                            for (int i = tempIndex ; i < this.dataList.Count; i++)
                            {
                                if (this.dataTracker.ContainsKey(i))
                                {
                                    checkSlot = this.elements_[this.dataTracker[i].ToString()];
									if(checkSlot != null && !this.script_panel.IsVisible(checkSlot.ElementBG, false))
									{
                                        item = this.elements_[this.dataTracker[i].ToString()];
                                        // Keeps the new index (i - poolSize) at zero or above.
                                        if (i - this.poolSize > -1 && i < this.dataList.Count)
                                        {
											this.infinite_invisible_list.Add(item);
                                        }
                                    }
                                }
                                else
                                {
                                    break;
                                }

                            }
							if(this.InfiniteElementOnInvisibleFunc != null)
							{
								this.InfiniteElementOnInvisibleFunc(this.infinite_invisible_list.AsReadOnly(), false);
							}
							this.infinite_invisible_list.Sort(this.CompareList);
							// Rebinds in descending order so the neighbour at newIndex+1 is
							// already placed first.
							for(int i = this.infinite_invisible_list.Count - 1; i >= 0; i--)
							{
								int dataIndex = this.infinite_invisible_list[i].DataIndex;
								this.PrepareListItemWithIndex(this.infinite_invisible_list[i], dataIndex - this.poolSize, dataIndex);
							}
                        }
                    }
				}
			}
		}
		
		private int CompareList(object a, object b)
		{
            var elementA = a as ContainerElementTypeBase;
            var elementB = b as ContainerElementTypeBase;
			return elementA.DataIndex.CompareTo(elementB.DataIndex);
		}
		
		/// <summary>
		/// Saves the old item's state before rebinding, then moves the pool slot in dataTracker
		/// from the old key to the new one. With fixed cells, the element shifts by poolSize cells:
		/// with a pool of 9 and 100-high cells, moving back raises y by 900. With variable sizes,
		/// it sits half of each background plus padding from its neighbour: heights 80 and 120 with
		/// padding 10 give 110.
		/// </summary>
		private void PrepareListItemWithIndex(ContainerElementTypeBase item, int newIndex, int oldIndex)
		{
			GetStateData(oldIndex);
			item.DataIndex = newIndex;
            item.transform.name = string.Format("item{0:D4}", newIndex);
			this.PopulateListItemWithIndex(item, newIndex);
			this.dataTracker.Add(newIndex, this.dataTracker[oldIndex]);
			this.dataTracker.Remove(oldIndex);
			if (newIndex < oldIndex)
			{
				if(HasDifferentHeightWidget)
				{
					if(this.dataTracker.ContainsKey(newIndex + 1))
					{
						int poolIndex = this.dataTracker[newIndex+1];
						ContainerElementTypeBase poolItem = this.GetItemFromPool(poolIndex);
						if(null != poolItem)
						{
							item.transform.localPosition = 
								poolItem.transform.localPosition
									+ 
								new Vector3(arrange == UIScrollView.Movement.Vertical ? 0 :  -(item.ElementBG.width * 0.5f + poolItem.ElementBG.width * 0.5f + this.script_table.padding.x), 
																		arrange == UIScrollView.Movement.Vertical ? (item.ElementBG.height * 0.5f + poolItem.ElementBG.height * 0.5f + this.script_table.padding.y) : 0,
																		0f);
						}
				
					}
					else
					{
						Debug.Log(newIndex+1);
					}
				}
				else
				{
					item.transform.localPosition += new Vector3(arrange == UIScrollView.Movement.Vertical ? 0 : -this.poolSize * this.cellWidth, 
					arrange == UIScrollView.Movement.Vertical ? this.poolSize * this.cellHeight : 0,
					0f);
				}
			}
			else
			{
				if(HasDifferentHeightWidget)
				{
					if(this.dataTracker.ContainsKey(newIndex-1))
					{
						int poolIndex = this.dataTracker[newIndex - 1];
						ContainerElementTypeBase poolItem = this.GetItemFromPool(poolIndex);
						if(null != poolItem)
						{
							item.transform.localPosition = 
								poolItem.transform.localPosition
									+ 
									new Vector3((arrange == UIScrollView.Movement.Vertical ? 0 : item.ElementBG.width * 0.5f + poolItem.ElementBG.width * 0.5f + this.script_table.padding.x), 
									(arrange == UIScrollView.Movement.Vertical ? -(item.ElementBG.height * 0.5f + poolItem.ElementBG.height * 0.5f + this.script_table.padding.y) : 0),
																		0f);
						}
					}
					else
					{
						Debug.Log(newIndex-1);
					}
				}
				else
				{
					item.transform.localPosition -=  new Vector3(arrange == UIScrollView.Movement.Vertical ? 0 : -this.poolSize * this.cellWidth, 
					                            arrange == UIScrollView.Movement.Vertical ? this.poolSize * this.cellHeight : 0,
					                            0f);
				}
			}
			// Restores the new item's saved state and updates the end flags, so MoveCallBack and
			// OnStoppedMoving know whether the first or last item is bound.
			this.SyncStates(dataTracker[newIndex]);
			if(newIndex == 0)
			{
				firstDateIsVisiable = true;
			}
			else if(newIndex == this.GetDataCount() - 1)
			{
				this.lastDataIsVisiable = true;
			}
			if(oldIndex == 0)
			{
				this.firstDateIsVisiable = false;
			}
			else if(oldIndex == this.GetDataCount() - 1)
			{
				this.lastDataIsVisiable = false;
			}
		}

		/// <summary>
		/// When a save callback exists and the item already has state, it refreshes that state from
		/// the element currently showing it. Returns null for an index out of range.
		/// </summary>
		public object GetStateData(int data_index)
		{
			if(data_index >= 0 && data_index < this.dataStateList.Count)
			{
				if(InfiniteElementSaveStateFunc != null && this.dataStateList[data_index] != null)
				{
					for(int poolIndex = 0; poolIndex < this.elements_.Count; ++poolIndex)
					{
						ContainerElementTypeBase item = elements_[poolIndex.ToString()];
						if(item != null && item.DataIndex == data_index)
						{
							this.dataStateList[data_index] = InfiniteElementSaveStateFunc(item, this.dataList[data_index]);
						}
					}
				}
				return this.dataStateList[data_index];
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// The element must be bound, because the dataTracker lookup throws otherwise. Only
		/// BindData runs; the name and effects are not refreshed.
		/// </summary>
		public void RefreshOnePrefab(ContainerElementTypeBase targetElement , object data , bool needRefreshPosition = false)
		{
			this.dataList[targetElement.DataIndex] = data;
			int poolIndex = this.dataTracker[targetElement.DataIndex];
			ContainerElementTypeBase poolElementItem = this.GetItemFromPool(poolIndex);
			if(null != poolElementItem)
			{
				poolElementItem.BindData(data);
			}
			if(needRefreshPosition)
			{
				this.Reposition(true,true);
			}
		}
		
		public int GetDataCount()
		{
			return this.dataList.Count;
		}
		
		public object GetData(int data_index)
		{
			if(data_index >= 0 && data_index < this.dataList.Count)
			{
				return this.dataList[data_index];
			}
			else
			{
				return null;
			}
		}
		
		Vector2 store_drag_amount = new Vector2(0, 0);
		/// <summary>
		/// Pairs with RestorePosition: the drag amount is held in a field, so only the last stored
		/// position can be restored.
		/// </summary>
		public void StorePosition() {
			store_drag_amount = this.script_view.GetDragAmount();
		}
		
		public void RestorePosition() {
			this.script_view.SetDragAmount(store_drag_amount.x, store_drag_amount.y, false);
		}

		/// <summary>
		/// Uses ElementBG, or else the first child widget. Returns false when there is no panel or
		/// no widget.
		/// </summary>
		public bool ElementVisable(ContainerElementTypeBase element)
		{
			UIPanel uIPanel = this.script_panel;
			if(uIPanel != null)
			{
				UIWidget widget = element.ElementBG;
				if(widget == null)
				{
					widget = element.GetComponentInChildren<UIWidget>();
				}
				if(widget != null)
				{
					return uIPanel.IsVisible(widget, true);
				}
			}
			return false;
		}
		
		/// <summary>
		/// Needs the first-item flag and a bound data index 0. Also activates that element through
		/// GetItemFromPool.
		/// </summary>
		public bool FirstItemIsVisable()
		{
			if(firstDateIsVisiable && this.dataTracker.Count > 0)
			{
				int pool_index = this.dataTracker[0];
				ContainerElementTypeBase firstItem = GetItemFromPool(pool_index);
				if(ElementVisable(firstItem))
				{
					return true;
				}
			}
			return false;
		}
		
		public GameObject GetFirstItem()
		{
			if(firstDateIsVisiable && this.dataTracker.Count > 0)
			{
				int pool_index = this.dataTracker[0];
				ContainerElementTypeBase firstItem = GetItemFromPool(pool_index);
				return firstItem.gameObject;
			}
			return null;
		}
		
		public bool LastItemIsVisable()
		{
			if(lastDataIsVisiable)
			{
				int lastDataIndex = this.GetDataCount() - 1;
				if(this.dataTracker.ContainsKey(lastDataIndex))
				{
					int pool_index = this.dataTracker[lastDataIndex];
					ContainerElementTypeBase lastItem = GetItemFromPool(pool_index);
					if(ElementVisable(lastItem))
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Returns true when nothing is bound, since the loop then never runs.
		/// </summary>
		public bool NoneItemIsVisable()
		{
			foreach (KeyValuePair<int, int> keyValueItr in this.dataTracker)
			{
				var item = keyValueItr.Value;
				ContainerElementTypeBase tempItem = GetItemFromPool(item);
				if(ElementVisable(tempItem))
				{
					return false;
				}
			}
			return true;
		}

		public void SetCanScrollFlag(Transform flag)
		{
			script_can_scroll_flag = flag;
		}

		public delegate void OnDragStartedCallBack();
		public OnDragStartedCallBack onDragStartedCallBack = null;
		void OnDragStarted()
		{
			if (onDragStartedCallBack != null)
				onDragStartedCallBack();
		}

		/// <summary>
		/// Shows the marker while the slider is below 0.95, meaning the end has not been reached.
		/// script_can_scroll_flag must be set on both paths.
		/// </summary>
		void OnStoppedMovingBySlider()
		{
			if (script_slider != null)
				script_can_scroll_flag.gameObject.SetActive(script_slider.value < 0.95f);
			else
				script_can_scroll_flag.gameObject.SetActive(false);
		}

		/// <summary>
		/// In infinite mode, shows the marker while the last item is not visible and the data
		/// exceeds poolSize - extraBuffer: with a pool of 9, that means more than 6 items.
		/// Otherwise it finds the active element with the lowest local y and shows the marker while
		/// it is not visible.
		/// </summary>
		void OnStoppedMoving()
		{
			if (script_panel)
			{
				if (infinite_mode)
                {
	                if (null != script_can_scroll_flag)
	                {
		                script_can_scroll_flag.gameObject.SetActive(!this.LastItemIsVisable()
		                                                            && this.GetDataCount() > this.poolSize - this.extraBuffer);
	                }
                }
                else
				{
					ContainerElementTypeBase element_of_top = null;
	                foreach (ContainerElementTypeBase element in this.elements_.Values)
	                {
	                    if(element.gameObject.activeSelf)
	                    {
	                        if(null == element_of_top)
	                        {
	                            element_of_top = element;
	                        }
	                        else
	                        {
	                            if( element_of_top.gameObject.transform.localPosition.y > element.gameObject.transform.localPosition.y)
	                            {
	                                element_of_top = element;
	                            }
	                        }
	                    }
	                }
	
	                if (null != element_of_top)
	                {
	                    UIWidget widget = element_of_top.ElementBG;
	                    if(widget == null)
	                    {
	                        widget = element_of_top.GetComponentInChildren<UIWidget>();
	                    }
	                    if (null != widget && null != script_can_scroll_flag)
	                    {
	                        bool visible = this.script_panel.IsVisible(widget, false);
	                        script_can_scroll_flag.gameObject.SetActive(!visible);
	                    }
	                }
	                else
	                {
	                    if (null != script_can_scroll_flag)
	                    {
	                        script_can_scroll_flag.gameObject.SetActive(false);
	                    }
	                }
				}
			}
		}
		/// <summary>
		/// Treats the drag widget's rectangle as a window and calls an element shown only when its
		/// whole root widget lies inside it along the scroll axis. For example, with a 400-high
		/// window at 0, an element 100 high at y 120 passes (80 &gt; 50 and -320 &lt; -50), but at
		/// y 170 it fails (30 &gt; 50 is false).
		/// </summary>
		public void EffectShowOrHide()
		{
			UIWidget scriptDragWidget_ = scriptDragWidget;
			if(scriptDragWidget_ == null)
			{
				scriptDragWidget_ = script_drag.GetComponent<UIWidget>();
			}
			Vector2 dragSize = scriptDragWidget_.localSize;
			foreach (var item in this.elements_.Values)
			{
				ContainerElementTypeBase containElementTypeBase = item;
				if(containElementTypeBase.gameObject.activeSelf)
				{
					// The drag area's position, made relative to the grid and view, so element
					// local positions can be compared with it directly.
					Vector3 slot_vector = script_drag.transform.localPosition - script_grid.transform.localPosition- script_view.transform.localPosition;
					if(script_view.movement == UIScrollView.Movement.Vertical)
					{
						if(slot_vector.y + dragSize.y / 2 - containElementTypeBase.transform.localPosition.y
							> containElementTypeBase.gameObject.GetComponent<UIWidget>().localSize.y / 2 && slot_vector.y + -dragSize.y / 2 - containElementTypeBase.transform.localPosition.y
							< - containElementTypeBase.gameObject.GetComponent<UIWidget>().localSize.y / 2)
						{
							GetLayersAllEffectInSlotItem(containElementTypeBase, true);
						}else
						{
							GetLayersAllEffectInSlotItem(containElementTypeBase, false);

						}
					}else if(script_view.movement == UIScrollView.Movement.Horizontal)
					{
						if(slot_vector.x + dragSize.x / 2 - containElementTypeBase.transform.localPosition.x
							> containElementTypeBase.gameObject.GetComponent<UIWidget>().localSize.x / 2 && slot_vector.x + -dragSize.x / 2 - containElementTypeBase.transform.localPosition.x
							< -containElementTypeBase.gameObject.GetComponent<UIWidget>().localSize.x / 2)
						{
							GetLayersAllEffectInSlotItem(containElementTypeBase, true);
						}else
						{
							GetLayersAllEffectInSlotItem(containElementTypeBase, false);
						}
					}
				}
			}
		}

		/// <summary>
		/// In infinite mode, reuses the EffectPoint array cached under the element's data index.
		/// With AddEffectBySelf, it queries the children again each time and overwrites the cache.
		/// </summary>
		private void GetLayersAllEffectInSlotItem(ContainerElementTypeBase slotItem, bool showEffect)
		{
			EffectPoint[] items = null;
			if(infinite_mode)
			{
				if(this.ShowIEffectItemCache.ContainsKey(slotItem.DataIndex) && !AddEffectBySelf )
				{
					items = this.ShowIEffectItemCache[slotItem.DataIndex];
				}
				else {
					items = slotItem.gameObject.GetComponentsInChildren<EffectPoint>();
					this.ShowIEffectItemCache[slotItem.DataIndex] = items;
				}
			}
			else
			{
				items = slotItem.gameObject.GetComponentsInChildren<EffectPoint>();
			}
				for(int i=0;i<items.Length;i++)
				{
				}
		}

		/// <summary>
		/// Shrinks the panel's clip rectangle by the softness on each side, then scales it by 2 /
		/// manualHeight and offsets it by the panel's position relative to the UI root. For
		/// example, a 400x600 region at the origin with softness 10 gives (-190, -290, 190, 290)
		/// before scaling.
		/// </summary>
		private Vector4 CalcClipArea()
		{
			Vector4 finalClipRegion = script_panel.finalClipRegion;
			Vector4 vector4 = new Vector4();
			vector4.x = finalClipRegion.x - finalClipRegion.z * 0.5f + script_panel.clipSoftness.x;
			vector4.y = finalClipRegion.y - finalClipRegion.w * 0.5f + script_panel.clipSoftness.y;
			vector4.z = finalClipRegion.x + finalClipRegion.z * 0.5f - script_panel.clipSoftness.x;
			vector4.w = finalClipRegion.y + finalClipRegion.w * 0.5f - script_panel.clipSoftness.y;
			Vector3 localPosition = script_panel.transform.position - uiRoot.transform.position;
			float num = 2f;
			float num2 = num / (float)uiRoot.manualHeight;
			return new Vector4
			{
				x = localPosition.x + vector4.x * num2,
				y = localPosition.y + vector4.y * num2,
				z = localPosition.x + vector4.z * num2,
				w = localPosition.y + vector4.w * num2
			};
		}
		
		/// <summary>
		/// Every EffectPoint under the element receives the same shared clip data, which is null
		/// when the panel is not soft-clipped.
		/// </summary>
		private void RefreshEffect(ContainerElementTypeBase item)
		{
			EffectPoint[] effects = item.GetComponentsInChildren<EffectPoint>();
			foreach(EffectPoint effect in effects)
			{
				effect.SetScrollViewEffect(mScrollViewEffectData);
			}
		}
	}
}
