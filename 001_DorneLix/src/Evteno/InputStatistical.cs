/*
 * Counts player inputs and executed actions during a battle and copies the totals into a battle
 * statistics message. A single instance is reachable through Instance between Awake and OnDestroy.
 * OnPlayerSpawned clears the counters and subscribes to each hero's motion starts and QTE prompts
 * to count executed actions; the input counters are public fields. Update accumulates time spent
 * with battle delegation on, and Report writes everything, including that time as a share of
 * battle time.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.Evteno
{
	public class InputStatistical : MonoBehaviour
	{
		/// <summary>
		/// One slot per call-assist level: levels 1 to 3 map to indices 0 to 2.
		/// </summary>
		public int[]	callAsstExecuted = new int[3];
		public int		comboInput;
		public int		swipeInput;
		public int		swipeSkillExecuted;
		public int		chargeAttackInput;
		public int		chargeAttackExecuted;
		public int		activeSkillInput;
		public int		activeSkillExecuted;
		public int		switchHeroInput;
		public int		switchHeroExecuted;
		public int		qtePrompt;
		public int		qteExecuted;
		float			mDelegateTimer;

		public static	InputStatistical Instance{get; private set;}

		#region public


		public void IncCallAsstExecuted(int level)
		{
			// Levels are 1-based, so level 1 raises index 0, while level 0 or 4 only logs an
			// error.
			int index = level - 1;
			if(index >=0 && index < callAsstExecuted.Length)
			{
				callAsstExecuted[index]++;
			}
			else
			{
				Debug.LogError(string.Format("invalid call asst level for statistical, level:" + level));
			}
		}

		public void OnPlayerSpawned()
		{
			Clear();

			List<Character> heros = BattlefieldManager.Instance.player.mine.heros;
			for (int i = 0; i < heros.Count; i++)
			{
				Character hero = heros[i];
				// Each counter rises when the matching motion reaches its Start stage. Skills go
				// through IncActiveSkillExecuted, which filters by skill type.
				hero.motion.Subscribe(Motion.MotionType.Swipe, Motion.MotionStage.Start, m=>{++swipeSkillExecuted;});
				hero.motion.Subscribe(Motion.MotionType.ChargeAttack, Motion.MotionStage.Start, m=>{++chargeAttackExecuted;});
				hero.motion.Subscribe(Motion.MotionType.SwitchIn, Motion.MotionStage.Start, m=>{++switchHeroExecuted;});
				hero.motion.Subscribe(Motion.MotionType.QTE, Motion.MotionStage.Start, m=>{++qteExecuted;});
				hero.motion.Subscribe(Motion.MotionType.Skill, Motion.MotionStage.Start, IncActiveSkillExecuted);
				hero.events.Subscribe(CharacterEvents.Event.OnQtePrompt, (t, p)=>{++qtePrompt;});
			}
		}

		public void Report(proto.BattleStatisticalData bsd)
		{
			bsd.combo_input				= comboInput;
			bsd.swipe_input				= swipeInput;
			bsd.swipe_skill_executed	= swipeSkillExecuted;
			bsd.charge_attack_input		= chargeAttackInput;
			bsd.charge_skill_num		= chargeAttackExecuted;
			bsd.active_skill_input		= activeSkillInput;
			bsd.active_skill_num		= activeSkillExecuted;
			bsd.switch_hero_input		= switchHeroInput;
			bsd.switch_hero_executed	= switchHeroExecuted;
			bsd.qte_prompt				= qtePrompt;
			bsd.qte_executed			= qteExecuted;

			for (int i = 0; i < callAsstExecuted.Length; i++)
			{
				// Add appends, so any entries already in the message's list stay in front of these
				// three.
				bsd.call_asst_executed.Add(callAsstExecuted[i]);
			}
			// For example, 30 s of delegation in a 120 s battle gives 0.25.
			bsd.delegate_time_proportion = mDelegateTimer / BattleTimeManager.Instance.battleTime;
		}
		#endregion

		void Awake()
		{
			Instance = this;
		}

		void OnDestroy()
		{
			Instance = null;
		}

		void Update()
		{
			BattlefieldManager bfm = BattlefieldManager.Instance;
			// Delegate time grows only in the Battle phase, while timers run and delegation is on.
			if(null == bfm || bfm.battlePhase != BattlefieldManager.BattlePhase.Battle || BattleTimeManager.Instance.pauseTimers || !bfm.battleDelegate.state)
				return;
			mDelegateTimer += Time.deltaTime;
		}

		private void IncActiveSkillExecuted(Motion.MotionNode m)
		{
			if(null != m.skill && m.skill.type == Skill.Type.ActiveSkill)
				++activeSkillExecuted;
		}

		public void Clear()
		{
			comboInput = 0;
			swipeInput = 0;
			swipeSkillExecuted = 0;
			chargeAttackInput = 0;
			chargeAttackExecuted = 0;
			activeSkillInput = 0;
			activeSkillExecuted = 0;
			switchHeroInput = 0;
			switchHeroExecuted = 0;
			qtePrompt = 0;
			qteExecuted = 0;
			// Clears the per-level array in place rather than replacing it.
			System.Array.Clear(callAsstExecuted, 0, callAsstExecuted.Length);
			mDelegateTimer = 0f;
		}
	}
}
