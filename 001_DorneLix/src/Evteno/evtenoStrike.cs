/*
 * Moves the character a set distance along a direction over the time t after each Strike call.
 */
using UnityEngine;

namespace DorneLix.Evteno
{
	// 位移组件: 愣住
	public class evtenoStrike : MovementSystem.Component
	{
		// 持续时间
		public float t = 0.25f;

		private float m_timer;
		private float m_v;
		private Vector3 m_direction;

		// 施加愣住
		// distance: 距离(单位m)
		// direction: 击飞方向
		public void Strike( float distance, Vector3 direction )
		{
			if( this.enabled ) {
				m_timer = t;
				// The speed is distance over t, so 2 m with t 0.25 gives 8 m/s. direction should
				// be unit length for the distance to hold.
				m_v = distance / t;
				m_direction = direction;
			}
		}

		/* Implement MovingComponent */
		override public void Init()
		{
			Clear();
		}

		override public Vector3 Update()
		{
			if( m_timer > 0 ) {
				m_timer -= BattleUpdater.deltaTime;
				return m_direction * m_v * BattleUpdater.deltaTime;
			} else {
				return Vector3.zero;
			}
		}

		override public void Clear()
		{
			m_timer = m_v = 0f;
			m_direction = Vector3.zero;
		}
	}
}
