/*
 * Follows a character's position with a fixed lag. UpdatePosition timestamps the current position
 * into a circular buffer and moves this transform to the newest sample at least delay old.
 * TargetObjectSystem tests contacts against this lagging copy.
 */
using UnityEngine;

namespace DorneLix.Evteno
{
	public class Trailing : MonoBehaviour
	{
		[HideInInspector] public Transform 		cachedTransform;
		[HideInInspector] public Character 		character;

		public float 	delay 						= 0.1f;
		public float 	beforeSwipeTime				= 0.5f;
		
		private CircularBuffer<Pos>		mCircularBuffer;

		private class Pos
		{
			public float time;
			public Vector3 position;
		}
		
		public TargetObject targetObject
		{
			get { return character.targetObject; }
		}

		public void Contact(TargetObject targetObject)
		{
			var curTrack = character.motion.currentNode;
			// Fires OnDodging only while the current motion is a swipe no further along than
			// beforeSwipeTime.
			if(curTrack.motionType == Motion.MotionType.Swipe &&
			   curTrack.normalizedTime <= beforeSwipeTime) {
				character.events.Fire(CharacterEvents.Event.OnDodging, targetObject);
			}
		}

		void Awake()
		{
			cachedTransform = transform;
			// Twice the frames spanned by delay: 0.1 / 0.02 = 5, giving 10 slots.
			int circularBufferCap = Mathf.CeilToInt(delay / BattleUpdater.deltaTime) * 2;
			mCircularBuffer = new CircularBuffer<Pos>(circularBufferCap);
		}

		private void Capture()
		{
			Pos pos = mCircularBuffer.Produce();
			pos.time = BattleUpdater.time;
			pos.position = character.position;
		}

		private void Consume()
		{
			float now = BattleUpdater.time - delay;
			Pos pos = mCircularBuffer.Peek();
			// Applies every sample old enough in turn, so the transform ends at the latest one.
			while(null != pos && now >= pos.time) {
				cachedTransform.position = pos.position;
				mCircularBuffer.Consume();
				pos = mCircularBuffer.Peek();	
			}
		}

		public void UpdatePosition()
		{
			Capture();
			Consume();
		}
	}
}
