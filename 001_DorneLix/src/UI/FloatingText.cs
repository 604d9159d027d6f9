/*
 * Queues damage and heal numbers for one followed target and shows them as HUDText entries, with
 * optional element values and text effects such as critical or block. Add stores a pooled Request.
 * Update releases at most one request per frame, never in the frame it was queued, and
 * ProcessRequest picks a Plan for the number and element parts and spawns effect prefabs from the
 * floating text table. Effect objects are tracked with their lifetime and returned to the UI pool
 * when it runs out, or all at once by Clear.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix;

namespace DorneLix.UI
{
	// 脚本资源
	// 飘字
	// 缓存飘字请求, 在正确的时间显示
	public class FloatingText : MonoBehaviour
	{
		// 原有文字信息, 暴击, 格挡等


		// 数值信息, 正数, 负数
		[System.Flags]
		public enum Flag
		{
			Damage			= 1 << 0,	// 伤害
			Heal			= 1 << 1,	// 回复
			Debuff			= 1 << 2,	// debuff
			ToEnemy			= 1 << 3,	// 攻击目标为怪物
			ToPlayer		= 1 << 4,	// 攻击目标为玩家

			Normal			= 1 << 5,	// 暂定, 数值飘字颜色
			Bonus			= 1 << 6,	// 暂定, 数值飘字颜色
			Suppressed		= 1 << 7,	// 暂定, 数值飘字颜色

			/// <summary>
			/// Element flags start at bit 8, matching eleFlagShift.
			/// </summary>
			EleWater		= 1 << 8,	// 水元素
			EleFire			= 1 << 9,	// 火元素
			EleWind			= 1 << 10,	// 风元素
			EleEarth		= 1 << 11	// 土元素
		}
		public static int flagCount = System.Enum.GetValues(typeof(Flag)).Length - 1;
		public static int eleFlagShift = 8;

		[System.Flags]
		public enum TextFlag
		{
			Critical			= 1 << 0,
			CriticalToPlayer	= 1 << 1,
			Backstab			= 1 << 2,
			Block				= 1 << 3,
			Absorb				= 1 << 4,
			QTE					= 1 << 5,
			TakenAback			= 1 << 6,
			None				= 0,
		}
		/// <summary>
		/// TextFlag has eight members including None, so this is 7, one per bit. textPlans has the
		/// same length and is indexed by bit position.
		/// </summary>
		public static int textFlagCount = System.Enum.GetValues(typeof(TextFlag)).Length - 1;

		[System.Serializable]
		public class Plan
		{
			public Flag flag;
			public int fontSize = 25;
			public Vector2 position;
			/// <summary>
			/// The default offset rises from 0 to 40 over time 0 to 3, and the default scale grows
			/// from 0 to 1 over the first 0.25.
			/// </summary>
			public AnimationCurve offsetCurve = new AnimationCurve(
				new Keyframe(0.0f, 0.0f),
				new Keyframe(3.0f, 40.0f)
			);
			public AnimationCurve scaleCurve = new AnimationCurve(
				new Keyframe(0.0f, 0.0f),
				new Keyframe(0.25f, 1.0f)
			);
			public Gradient gradient;
			public bool vibration;
            public float vibAmplitude = 3.0f;
            public float vibSpeed = 25.0f;
            public float vibTime = 1.0f;
		}
		public List<Plan> plans;
		public List<Plan> elePlans;
		public TextPlan[] textPlans = new TextPlan[System.Enum.GetValues(typeof(TextFlag)).Length - 1];
		[System.Serializable]
		public class TextPlan
		{
			// text flag required
			public int tableId;
			// float value text plan
			public int numberPlanIndex;
		}

		public HUDText hudText;
		public UIFollowTarget followTarget;
		
		public Vector2 randomPositionRange = Vector2.zero;
		public Transform textRoot;

        public int defaultFontSize;
        public float exaggerateRate;

		class Request
		{
			public Flag flag;			// 目标flag
			public int value;			// 目标数字

			// 元素相关
			public Flag eleFlag;		// 元素的flag
			public int eleValue;		// 元素数字

			public TextFlag textFlag;
			public Vector2 direction;	// 移动方向
			public int frameIndex;		// 过滤掉同一frame index的相同请求
		}
		List<Request> mUnusedRequests = new List<Request>();
		Queue<Request> mRequests = new Queue<Request>();
		public int cachedRequests
		{
			get { return mRequests.Count; }
		}
		/// <summary>
		/// Reuses the last pooled Request when one is free, and allocates a new one only when the
		/// pool is empty.
		/// </summary>
		void NewRequest(Flag flag, int value, Flag eleFlag, int eleValue, TextFlag textFlag, Vector2 direction)
		{
			Request req = null;
			if(mUnusedRequests.Count > 0)
			{
				req = mUnusedRequests[mUnusedRequests.Count - 1];
				mUnusedRequests.RemoveAt(mUnusedRequests.Count - 1);
			}
			else req = new Request();
			req.flag = flag;
			req.value = value;
			req.eleFlag = eleFlag;
			req.eleValue = eleValue;
			req.textFlag = textFlag;
			req.direction = direction;
			req.frameIndex = Time.frameCount;
			mRequests.Enqueue(req);
		}

		void ProcessRequests()
		{
			// For example, three hits queued in frame 10 appear in frames 11, 12 and 13.
			if(mRequests.Count > 0 && Time.frameCount > mRequests.Peek().frameIndex)
			{
				ProcessRequest(mRequests.Dequeue());
			}
		}

		void ProcessRequest(Request req)
		{
			// The number shows only when it is positive. The element part is always tried: it gets
			// a + prefix when a number is shown, and yields nothing when eleFlag is 0.
			HUDText.Entry mainHudText = req.value > 0 ? AddHudText(GetPlans(plans, req.flag, req.textFlag), req.value, req.direction) : null;
			HUDText.Entry eleHudText = AddHudText(GetPlans(elePlans, req.eleFlag), req.eleValue, req.direction, mainHudText == null ? null : "+");
			if(mainHudText != null && eleHudText != null)
			{
				Vector3 pos = mainHudText.label.transform.localPosition;
				// Puts the element text to the right of the number, e.g. widths 60 and 40 shift it
				// 60 to the right.
				pos.x += (mainHudText.label.width + eleHudText.label.width) * 0.5f + 10;
				eleHudText.label.transform.localPosition = pos;
			}
            AddTextEffect(mainHudText, req.textFlag);
			
			// cache
			mUnusedRequests.Add(req);
		}

		/// <summary>
		/// Spawns the pooled prefab under UIManager's floating root, resets its transform and makes
		/// it follow target at offset. The prefab must carry FloatingText.
		/// </summary>
		public static FloatingText Create(Transform target, Vector3 offset)
		{
			var pool = SpawnPoolManager.Instance.uiPool;
            var t = pool.SpawnUI(0, UIManager.Instance.floatingRoot);
            t.localPosition = Vector3.zero;
			t.localRotation = Quaternion.identity;
			t.localScale = Vector3.one;
			var ft = t.GetComponent<FloatingText>();
			ft.followTarget.SetTarget(target, Vector2.zero, offset);
			return ft;
		}
		public void Add(Flag flag, TextFlag textFlag, int value, Vector2 direction = default(Vector2))
		{
			Add(flag, value, 0, 0, textFlag, direction);
		}
		public void Add(Flag flag, int value, Flag eleFlag, int eleValue, TextFlag textFlag, Vector2 direction = default(Vector2))
		{
			// When both values are zero the request is dropped. Otherwise it is queued, and
			// ProcessRequest decides which parts show.
			if(value == 0 && eleValue == 0) return;
			NewRequest(flag, value, eleFlag, eleValue, textFlag, direction);
		}
		/// <summary>
		/// Shows text effects at once, bypassing the queue, placed at the table offsets.
		/// </summary>
		public void Add(TextFlag textFlag)
		{
			AddTextEffect(null, textFlag);
		}
		/// <summary>
		/// Returns queued requests to the pool and despawns every tracked effect object.
		/// </summary>
		public void Clear()
		{
			// cache
			while(mRequests.Count > 0) mUnusedRequests.Add(mRequests.Dequeue());
			// clear
			hudText.Clear();

            for (var current = mTexts.First; current != null; current = current.Next)
			{
                SpawnPoolManager.Instance.uiPool.DespawnToPool(current.Value.textObject);
			}
			mTexts.Clear();
		}
		
		/// <summary>
		/// The lowest set text flag selects a TextPlan. If that plan's numberPlanIndex is not -1,
		/// the index wins, e.g. Critical with index 2 returns planList[2] whatever the flag.
		/// Otherwise this returns the first plan whose flag equals flag exactly, or null.
		/// </summary>
		Plan GetPlans(List<Plan> planList, Flag flag, TextFlag textFlag = TextFlag.None)
		{
			if(flag == 0) return null;

			int tf = (int)textFlag;
			TextPlan tp = null;
            for (int i = 0;  i < textFlagCount; ++i)
			{
				if((tf & (1 << i)) != 0)
				{
					tp = textPlans[i];
					break;
				}
			}
			if(tp != null && tp.numberPlanIndex != -1) return planList[tp.numberPlanIndex];

			for(int i = 0; i < planList.Count; ++i)
			{
				if(planList[i].flag == flag) return planList[i];
			}
			return null;
		}
		
		HUDText.Entry AddHudText(Plan plan, int value, Vector2 direction, string prefix = null)
		{
			if(plan == null) return null;
			HUDText.Entry ent = hudText.Add();
			if(ent == null) return null;
			
			HUDText.Param param = ent.param;
            // A plan font size of 0 falls back to defaultFontSize.
            param.fontSize = plan.fontSize != 0 ? plan.fontSize : defaultFontSize;
			param.position = plan.position + RandomPosition();
			param.direction = direction;
			param.offsetCurve = plan.offsetCurve;
			param.scaleCurve = plan.scaleCurve;
            param.vibration = plan.vibration;
            param.vibAmplitude = plan.vibAmplitude;
            param.vibSpeed = plan.vibSpeed;
            param.vibTime = plan.vibTime;
            param.effect = UILabel.Effect.None;
            param.effect = UILabel.Effect.Outline8;
			param.effectColor = Color.black;
			param.gradient = plan.gradient;
				ent.Setup(prefix, value, hudText.driftForce);
			return ent;
		}

        void AddTextEffect(HUDText.Entry ent, TextFlag textFlag)
        {
            // Each set bit spawns its own effect from the record whose id is the bit index, e.g.
            // Block is bit 3 and uses record 3.
            int tf = (int)textFlag;
            for (int i = 0; i < textFlagCount; ++i)
            {
                if ((tf & (1 << i)) != 0)
                {
                    table.FloatingTextRecord tp = TableManager.Instance.floating_text_.GetRecord(i);
					
                    Transform t = SpawnPoolManager.Instance.uiPool.Spawn(tp.prefab, textRoot);
                    var text = t.GetComponent<FloatingTextAnimation>();
                    float height = text.widget.height;
					
                    Vector3 pos = Vector3.zero;
					if(ent != null)
					{
						pos = ent.label.transform.localPosition;
                        // Stacks the effect above the number, e.g. a label height of 30 and an
                        // effect height of 50 put it 50 higher.
                        pos.y += (ent.label.height + height) * 0.5f + 10;
					}
					else if(tp.offset.Count > 0)
					{
						// With no number entry, the record's first two offset values place the
						// effect; with no offsets it sits at the origin of textRoot.
						pos = new Vector3(tp.offset[0], tp.offset[1], 0);
					}

					t.localPosition = pos;
                    t.localScale = Vector3.one;
                    text.Play();

                    // Tracked so Update can despawn it after the record's life_time.
                    mTexts.AddLast(new TextLife(tp.life_time, t));
                }
            }
        }
		private Vector2 RandomPosition()
		{
			// Jitters the position only when the target is on a different layer from this object.
			// For example, a range of (40, 20) gives x within plus or minus 20 and y within plus
			// or minus 10.
			int l = ((Component)followTarget.target).gameObject.layer;
			if(l != gameObject.layer)
			{
				float half;

				half = randomPositionRange.x * 0.5f;
				float x = Random.Range(-half, half);
				
				half = randomPositionRange.y * 0.5f;
				float y = Random.Range(-half, half);
				return new Vector2(x, y);
			}
			return Vector2.zero;
		}
		
        class TextLife
        {
            public TextLife(float lifeTime, Transform textObject)
            {
                this.lifeTime = lifeTime;
                this.textObject = textObject;
                mTime = Time.time;
            }
            public float lifeTime;
            public Transform textObject;

			public bool expired
			{
				// Seconds are counted from when the entry was constructed.
				get { return Time.time - mTime >= lifeTime; }
			}

			private float mTime;
        }
        LinkedList<TextLife> mTexts = new LinkedList<TextLife>();
        
		void Update()
		{
			ProcessRequests();

            for (var current = mTexts.First; current != null; )
            {
                // The next node is read before removal so the walk can continue past a removed
                // node.
                var next = current.Next;
                if (current.Value.expired)
                {
                    SpawnPoolManager.Instance.uiPool.DespawnToPool(current.Value.textObject);
                    mTexts.Remove(current);
                }
                current = next;

            }
		}

		/// <summary>
		/// Clearing here lets a reused instance start empty.
		/// </summary>
		void OnDespawned()
        {
            Clear();
        }
	}

    public class FloatingTextAnimation : MonoBehaviour
    {
        [System.NonSerialized]
        public UIWidget widget;
        [System.NonSerialized]
        public List<UITweener> tweeners;
        /// <summary>
        /// Caches the first child widget and every tweener, including inactive ones.
        /// </summary>
        void Awake()
        {
            widget = GetComponentInChildren<UIWidget>();
            tweeners = new List<UITweener>(GetComponentsInChildren<UITweener>(true));
        }
        
        /// <summary>
        /// Rewinds every tweener but starts only the first, so the object needs at least one
        /// tweener.
        /// </summary>
        public void Play()
        {
            for (int i = 0; i < tweeners.Count; ++i)
            {
                tweeners[i].ResetToBeginning();
            }
            tweeners[0].PlayForward();
        }
        [ContextMenu("Test Play")]
        void TestPlay()
        {
            // Context-menu helper that plays the animation after one second.
            StartCoroutine(TestPlaying());
        }
        System.Collections.IEnumerator TestPlaying()
        {
            yield return new WaitForSeconds(1.0f);
            Play();
        }
    }
	
}
