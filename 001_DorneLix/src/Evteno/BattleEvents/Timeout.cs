/*
 * Battle event node met when a battle timer runs out. Decode creates the timer from intParams[0],
 * so it must run before Active adds the timer.
 */
using DorneLix.Table;


namespace DorneLix.Evteno.BattleEvents
{
	public class Timeout:EventNode
	{
		public override BattleEvent battleEvent
		{
			get { return BattleEvent.Timeout; }
		}


		public int time;
		private BattleTimeManager.Timer m_timer;

		public override bool customizeFailedReason
		{
			get { return true; }
		}


		public override string failedReason
		{
			get { return StringTable.getValue("D_BATTLE_TIPS05"); }
		}


		public override void Active()
		{
			BattleTimeManager.Instance.AddTimer(m_timer);
		}


		public override void Deactive()
		{
			BattleTimeManager.Instance.RemoveTimer(m_timer);
		}


		public override void Decode( Parameters p )
		{
			time=p.intParams[0];
			m_timer = new BattleTimeManager.Timer(time,OnUpdate);
		}
		
		private void OnUpdate(float timeLeft)
		{
			if(timeLeft<=0)
			{
				SetExpectedResult();
			}
			// Every tick reports the remaining time, truncated to an int, including the final one.
			GameEvent.Fire(GameEvent.ID_ON_BATTLE_TIME_UPDATE_GENERAL,(int)timeLeft);
		}
	}
}
