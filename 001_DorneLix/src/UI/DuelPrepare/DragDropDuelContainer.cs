/*
 * Container for the drop areas of the duel lineup screen. Awake turns each area into a rect in
 * this container's local space, and FindByPos maps a world point to the area that holds it.
 * DragDropDuelItem calls OnDragItemMove during a drag to slide and fade the selected highlight,
 * and OnDragItemEnd on release. That call puts a hero on or swaps two heroes through
 * panel.lineupAdjust, then places them with SetHero. Each frame, Update eases the highlight, fades
 * out a replaced hero and slides placed heroes to their area's origin.
 */
using System;
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI.DuelPrepare{
    //決闘場の配置画面の容器
	public class DragDropDuelContainer : MonoBehaviour {
		
		public DuelPreparePanel panel;
		
		public UIWidget[] dropAreas;						//配置エリア
		public UISprite selected;							//選択したHeroを配置するエリア
		
		[NonSerialized] private UnityEngine.Rect[] mDropRects;		//配置エリアの座標
		[NonSerialized] private GridDuelHero[] mHeros;				//配置してあるHero
		private bool mInArea;
		private float mAlpha;
		private Transform mTrans;
		private Vector3 mTargetPosition;
		private GridDuelHero mDisposingHero;

        //配置されたエリアをタップした時
        public delegate void OnHeroClicked(int index);
		public OnHeroClicked onHeroClicked;


        //配置されたエリアにHeroを設定
        public void SetHero(GridDuelHero hero, int index, bool dispose = true)
		{
			// An index outside the areas is ignored without any change.
			if(index >= 0 && index < mHeros.Length)
			{

                //有検查控件为空
                if(dispose && null != mHeros[index])
				{
					DisposeHero(mHeros[index]);
					var drag_drop_item = mHeros[index].GetComponent<DragDropDuelItem>();
					if (drag_drop_item != null) {
						drag_drop_item.restriction = UIDragDropItem.Restriction.Vertical;
					}
				}
				hero.transform.parent = dropAreas[index].transform;
				
				mHeros[index] = hero;
				// The handler captures this index, so a hero moved by a swap gets a fresh handler
				// from its new SetHero call.
				UIEventListener.Get(hero.gameObject).onClick = delegate(GameObject go) {
					if (onHeroClicked != null)
						onHeroClicked(index);
				};

                //配置されたエリアにHeroを設定したときにドラッグ可能に
                var item = hero.GetComponent<DragDropDuelItem>();
				if (item != null) {
					item.restriction = UIDragDropItem.Restriction.None;
				}
			}
		}
		
		public void OnDragItemMove(Vector3 worldPos)
		{
			int index = FindByPos(worldPos);
			
			if (index >= 0) {
				mTargetPosition = dropAreas[index].transform.localPosition;
				
				// On first entering an area the highlight jumps there; later moves between areas
				// are eased by UpdateSelected.
				if (!mInArea)
					mTrans.localPosition = mTargetPosition;
				
				mInArea = true;
				mAlpha = 1.0f;
			}
			else {
				mInArea = false;
				mAlpha = 0.0f;
			}
		}

		//当拖放结束时刻调用
		public bool OnDragItemEnd(Vector3 worldPos, GridDuelHero duelHero)
		{
			// Release always fades the highlight out, whatever the outcome.
			mInArea = false;
			mAlpha = 0.0f;
			
			int index = FindByPos(worldPos);
			
			if (index < 0) {
				return false;
			}
			
			var proxy = panel.lineupAdjust.GetProxy();
			var lineups = proxy.ListUpHeroList();

			var heroIndex = (int)duelHero.hero.hero.RawInfo.grid_index;
			var heroPos = proxy.FindPosByHero(heroIndex);

			bool moved = true;

            //アップにするHeroがまだアップされていない時
			if (heroPos == null) {
                //アップ済のヒーロの数が既に最大まである場合
				if (!lineups[index].IsValid()) {
					index = panel.lineupAdjust.GetFirstEmptyPosIndex();
				}
				panel.lineupAdjust.HeroOnOff(index, heroIndex, true);
				SetHero(duelHero, index);
			}
			else {
                //アップにする配置エリアと今配置されている配置エリアが違う && その配置エリアには予めヒーローが配置されている場合
                moved = index != heroPos.lineup_pos_index && lineups[index].IsValid();
                //今配置されているヒーローと配置しようとしているHeroを交換
                if (moved) {
					panel.lineupAdjust.HeroExchange(index, heroPos.lineup_pos_index);
					// The old occupant is kept before SetHero overwrites mHeros[index], so it can
					// move to the dragged hero's former area.
					var t = mHeros[index];
					SetHero(duelHero, index, false);
					SetHero(t, heroPos.lineup_pos_index, false);
				}
			}
			
			if (moved) {
				panel.OnLineupChanged();
			}
			
			return moved;
		}
		
		private int FindByPos(Vector3 worldPos)
		{
			// The rects were built from area local positions, so the world point is first moved
			// into this transform's space.
			Vector3 pos = transform.InverseTransformPoint(worldPos);
			
			for (int i = 0, imax = mDropRects.Length; i < imax; ++i) {
				if (mDropRects[i].Contains(pos))
					return i;
			}
			return -1;
		}
		
		private void DisposeHero(GridDuelHero hero)
		{
			UIEventListener.Get(hero.gameObject).onClick = null;
			// Only one hero fades at a time; one still fading is despawned at once when the next
			// arrives.
			if (null != mDisposingHero)
				GridDuelHero.Despawn(mDisposingHero);
			mDisposingHero = hero;
		}
		
		private void UpdateSelected()
		{
			if (mInArea) {
				var v = mTrans.localPosition;
				if (Vector3.Distance(v, mTargetPosition) > 0.01f) {
					// Eases at 20 times the frame time and stops once within 0.01 of the target.
					v = Vector3.Lerp(v, mTargetPosition, Time.deltaTime * 20f);
					mTrans.localPosition = v;
				}
			}
			
			if (Mathf.Abs(selected.alpha - mAlpha) > 0.01f) {
				selected.alpha = Mathf.Lerp(selected.alpha, mAlpha, Time.deltaTime * 20);
			}
		}
		
		private void UpdateDisposing()
		{
			if (null != mDisposingHero) {
				float alpha = Mathf.Lerp(mDisposingHero.alpha, 0.0f, Time.deltaTime * 15);
				if (alpha < 0.01f) {
					// The fade ends by despawning the hero once alpha drops below 0.01.
					GridDuelHero.Despawn(mDisposingHero);
					mDisposingHero = null;
				}
				else {
					mDisposingHero.alpha = alpha;
				}
			}
		}

		private void UpdateHeroPosition()
		{
			for (int i = 0, imax = mHeros.Length; i < imax; ++i) {
				if (null != mHeros[i]) {
					var v = mHeros[i].xform.localPosition;
					// Heroes are parented to their drop area, so the zero local position centres
					// them in it.
					var t = Vector3.zero;
					if (Vector3.Distance(v, t) > 0.01f) {
						mHeros[i].xform.localPosition = Vector3.Lerp(v, t, Time.deltaTime * 20f);
					}
				}
			}
		}
		
		void Awake() {
			mTrans = selected.transform;
			mHeros = new GridDuelHero[dropAreas.Length];
			mDropRects = new Rect[dropAreas.Length];
			
			for (int i = 0, imax = dropAreas.Length; i < imax; ++i) {
				var wa = dropAreas[i];
				
				// NGUI's localCorners[0] is the bottom-left corner; adding the area's local
				// position gives its rect in container space.
				var l = wa.localCorners;
				var lb = l[0] + wa.transform.localPosition;
				mDropRects[i] = new Rect(lb.x, lb.y, wa.width, wa.height);
			}
		}
		
		void Update() {
			UpdateSelected();
			UpdateDisposing();
			UpdateHeroPosition();
		}
	}
}
