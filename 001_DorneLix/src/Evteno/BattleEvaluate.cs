
/*
 * Base class for stage evaluation criteria. Subclasses report conditionMet and may hook Start,
 * OnDestroy and Fill for battle statistics. The description is looked up in the string table using
 * the record's desc key.
 */
namespace DorneLix.Evteno
{
	public abstract class BattleEvaluate
	{
		public abstract bool conditionMet { get; }
		
		public int index;
		public table.StageEvaluteRecord record;
		
		protected BattlefieldManager battlefield { get { return BattlefieldManager.Instance; } }
		protected BattlePlayer player { get { return battlefield.player.mine; } }

		public virtual string desc { get { return Table.StringTable.getValue(record.desc); } }

		public virtual void Start() { }
		public virtual void OnDestroy() { }
		public virtual void Fill(proto.BattleStatisticalData sd) { }
	}
}
