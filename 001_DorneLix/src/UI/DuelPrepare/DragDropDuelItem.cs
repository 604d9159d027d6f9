/*
 * Drag behaviour for duel heroes, built on NGUI's UIDragDropItem, with a small state machine.
 * StartDragging either drags this object or, with cloneOnDrag, clones the GridDuelHero and hands
 * the current touch to the clone so the clone receives the rest of the drag. While dragging,
 * colliders are off, the object sits under UIDragDropRoot, and each OnDrag passes the touch's
 * world position to panel.ddContainer. On release the container decides the result. An accepted
 * drop ends the drag. A refused clone fades out and is despawned, and a refused original slides
 * back to its start position and parent.
 */
using UnityEngine;

namespace DorneLix.UI.DuelPrepare{
	public class DragDropDuelItem : UIDragDropItem {
		
		public DuelPreparePanel panel;

        //状態
        private enum State
        {
            None,
            Dragging,       //ドラッグ中
            Fading,         //ドラッグで配置していた場所から離された時のパラメタの変化中
            Reseting        //ドラッグの指を離した時のパラメタの変化中
        }
        private State mState = State.None;

        private UIWidget mWidget;
     	private Vector3 mStartPosition;     //自分が配置されていた座標
		private BoxCollider[]mColliders;
		private GridDuelHero mItem;

        //ドラッグ中かどうか
        private bool dragging
		{
			get {
				// Fading and Reseting also count as dragging, so an item still animating ignores a
				// new drag start.
				return mState != State.None;
			}
		}

        //コライダーを使えるか
		private bool enableColliders
		{
			set {
                //Collidersにはxxx0000_プレハブに付けてあるすべてのコライダーが含まれている
				for (var i = 0; i < mColliders.Length; ++i) {
					// mColliders comes from Start and includes inactive children, so Start must
					// run before this setter.
					mColliders[i].enabled = value;
				}
			}
		}
		
		/// <summary>
		/// Resets state and alpha so the object is idle and fully opaque when it is next used after
		/// despawn.
		/// </summary>
		private void OnDespawned() {
			mState = State.None;
			if (null != mWidget) {
				mWidget.alpha = 1f;
			}
		}
		
		protected override void Start()
		{
			base.Start();
			
			mWidget = GetComponent<UIWidget>();
			mColliders = GetComponentsInChildren<BoxCollider>(true);
			mItem = GetComponent<GridDuelHero>();
		}

        //ドラッグ開始
		protected override void StartDragging()
		{
			if (!interactable)
				return;
			
			//最初のドラッグ可能の状態
			if (!dragging)
			{
				if (cloneOnDrag)
				{
					// The original stops being pressed, and the touch's pointers are moved to the
					// clone so NGUI sends the later drag events to it.
					mPressed = false;

					//クローンを作る
					var clone = GridDuelHero.Clone(mItem);
					var go = clone.gameObject;
					
					if (mTouch != null && mTouch.pressed == gameObject)
					{
						mTouch.current = go;
						mTouch.pressed = go;
						mTouch.dragged = go;
						mTouch.last = go;
					}
					
					var item = go.GetComponent<DragDropDuelItem>();
					item.mTouch = mTouch;
					item.mPressed = true;
					item.mState = State.Dragging;
					// Start is called directly so the clone has its widget, colliders and item
					// cached before OnDragDropStart runs.
					item.Start();
					item.OnDragDropStart();
					
					if (UICamera.currentTouch == null)
						UICamera.currentTouch = mTouch;
					
					// With mTouch cleared, the original fails the mTouch == currentTouch checks in
					// OnDrag and OnDragEnd.
					mTouch = null;
					
					UICamera.Notify(gameObject, "OnPress", false);
					UICamera.Notify(gameObject, "OnHover", false);
				}
				else
				{
					mState = State.Dragging;
					OnDragDropStart();
				}
			}
		}
		
        //ドラッグ可能な状態にして指から離した時
		protected override void OnDragDropStart()
		{
	     	//ドラッグの処理中はdragScrollをとめる
			if (mDragScrollView != null)
			{
				mDragScrollView.enabled = false;
			}
			
            //コライダーを使わせないように
			enableColliders = false;
			
	      	//配置エリア
			mParent = mTrans.parent;
			mRoot = UIManager.Instance.UIRoot;
			//移動前座標
			mStartPosition = mTrans.position;

			if (UIDragDropRoot.root != null)
			{
                //配置エリアからこちらに子供を移す
                mTrans.parent = UIDragDropRoot.root;
			}
			
			Vector3 pos = mTrans.localPosition;
	     	//移動処理に含めないように
			pos.z = 0f;
			mTrans.localPosition = pos;
			
			//何かオブジェクトの変更があったとき用
            NGUITools.MarkParentAsChanged(gameObject);
		}

        //ドラッグ中に呼ばれる関数
		protected override void OnDrag(Vector2 delta)
		{
			if (!interactable)
				return;

            //ドラッグ中
            if (dragging && enabled && mTouch == UICamera.currentTouch)
			{
             	//ドラッグ中+タップ場所も移動した時
				OnDragDropMove(delta * mRoot.pixelSizeAdjustment);
			
				//移動した後のカメラから見た移動先の座標
				var worldPos = UICamera.currentCamera.ScreenToWorldPoint(mTouch.pos);
                panel.ddContainer.OnDragItemMove(worldPos);
			}
		}
		
        //釦を押した状態から指を離した時 (OnClicを呼んだ後　釦以外なら工程を飛ばす)
        protected override void OnDragEnd()
		{
			if (!interactable)
				return;
			
			if (!enabled || mTouch != UICamera.currentTouch)
				return;
			
            //ドラッグ中
            if (dragging)
			{
				OnDragDropRelease(UICamera.hoveredObject);
			}
		}
		
		protected override void OnDragDropRelease(GameObject surface)
		{
			//当たり判定を使えるように
			enableColliders = true;
			// The drop target comes from the touch's screen position, not from the hovered
			// surface.
			var worldPos = UICamera.currentCamera.ScreenToWorldPoint(mTouch.pos);
			if (panel.ddContainer.OnDragItemEnd(worldPos, mItem)) {
                if (mDragScrollView != null) {
					StartCoroutine(EnableDragScrollView());
				}
				NGUITools.MarkParentAsChanged(gameObject);
                mState = State.None;
			}
			else {
				// A refused clone fades away; a refused original eases back to where it started.
				mState = cloneOnDrag ? State.Fading : State.Reseting;
			}
		}
		
        //mStateの状態によって処理を分ける
		protected override void Update()
		{
			if (mState == State.Fading)
			{
				if (null != mWidget)
				{
					mWidget.alpha = Mathf.Lerp(mWidget.alpha, 0f, Time.deltaTime * 15f);
					
					if (mWidget.alpha < 0.01f)
					{
						mState = State.None;
						GridDuelHero.Despawn(transform);
					}
				}
				else
				{
					mState = State.None;
					GridDuelHero.Despawn(transform);
				}
			}
			else if (mState == State.Reseting)
			{
				// Eases at 30 times the frame time; within 0.01 it snaps to the start and is put
				// back under its original parent.
				var v = Vector3.Lerp(mTrans.position, mStartPosition, Time.deltaTime * 30f);
				if (Vector3.Distance(v, mStartPosition) < 0.01f)
				{
					mTrans.position = mStartPosition;
	                mTrans.parent = mParent;             
					if (mDragScrollView != null)
						StartCoroutine(EnableDragScrollView());
					
					NGUITools.MarkParentAsChanged(this.gameObject);
					mState = State.None;
				}
				else
				{
					mTrans.position = v;
				}
			}
		}
	}
}
