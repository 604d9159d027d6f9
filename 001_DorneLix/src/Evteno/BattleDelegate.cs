/*
 * Holds the battle's auto-delegate on/off flag. A stack lets temporary pauses restore the earlier
 * value. For NPC fights the flag persists to disk. Init resets it and then loads; Clear saves and
 * then resets.
 */
using System.Collections.Generic;


namespace DorneLix.Evteno
{
	public class BattleDelegate
	{
		private bool mState;
		private Stack<bool> mStack = new Stack<bool>();
		
		public bool state { get { return mState; } }
		public Stack<bool> stack { get { return mStack; } }

		public bool canDelegate
		{
			get {
				return BattleSceneManager.Instance.battleConfig.canDelegate;
			}
		}
		
		private BattlefieldManager battlefield { get { return BattlefieldManager.Instance; } }

		public void Init()
		{
			mState = false;
			mStack.Clear();
			Load();
		}

		public void Clear()
		{
			Save();
			mState = false;
			mStack.Clear();
		}
		
		public void Pause(bool pause)
		{
			if( pause ) {
				// Each pause pushes the current flag and turns delegation off; an unpause with an
				// empty stack does nothing.
				mStack.Push(mState);
				mState = false;
			} else if( mStack.Count > 0 ) {
				mState = mStack.Pop();
			}
		}
		
		public void SetState(bool value, bool force = false)
		{
			if( mState != value ) {
				if( canDelegate || force ) {
					mState = value;
					// An explicit change discards pending pause states, so a later unpause cannot
					// revert it.
					mStack.Clear();
				}
			}
		}
		
		public void Load()
		{
			if( canDelegate ) {
				proto.BattleType type = battlefield.battleType;
				if( type == proto.BattleType.BATTLE_TYPE_NPCFIGHT ) {
					mState = ShareGlobal.disk_share_global_.battle_delegate;
				} else if( type == proto.BattleType.BATTLE_TYPE_PVP ) {
					// PvP always starts delegated; other battle types keep false.
					mState = true;
				}
			}
		}
		
		public void Save()
		{
			if( battlefield.battlePhase != BattlefieldManager.BattlePhase.None && canDelegate ) {
				proto.BattleType type = battlefield.battleType;
				if( type == proto.BattleType.BATTLE_TYPE_NPCFIGHT ) {
					bool save = mState;
					// Saves the bottom of the stack, which is the value from before the first
					// outstanding pause. Example: state true, Pause pushes true and sets false,
					// and Save then stores true.
					while( mStack.Count > 0 ) {
						save = mStack.Pop();
					}
					ShareGlobal.disk_share_global_.battle_delegate = save;
					DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.ShareGlobal);
				}
			}
		}

	}
}
