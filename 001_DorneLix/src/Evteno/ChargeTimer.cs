/*
 * Tracks charge-attack levels. While the current level's skill has enough SP, time scaled by speed
 * accumulates until that level's chargeTime; then the level rises and the timer restarts. Each
 * Update also refreshes the progress and the flags for lacking SP before the first level and for
 * having reached the top.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Evteno
{
    public class ChargeTimer
    {
        private float m_timer;
        private List<ChargeAttackSkill> m_chargeLevels = new List<ChargeAttackSkill>();

        public void Add(ChargeAttackSkill skill)
        {
            m_chargeLevels.Add(skill);
        }

        public int level { get; private set; }
        public float percentage { get; private set; }
        public bool insufficientSP { get; private set; }
        public float updateTime { get; private set; }
        public bool maximum { get; private set; }

        public void Update(Character character, float speed)
        {
            if (m_chargeLevels.Count == 0)
            {
                return;
            }
            updateTime = BattleUpdater.time;
            // A new level is starting from zero, so the 1 left over from the previous level is
            // cleared.
            if(m_timer == 0f && level < m_chargeLevels.Count &&
                m_chargeLevels[level].enoughSp)
            {
                percentage = 0f;
            }
            if(m_timer > 0f || (level < m_chargeLevels.Count &&
                m_chargeLevels[level].enoughSp))
            {
                // Example: chargeTime 2, speed 1 and deltaTime 0.5 add 0.25 of the level per call,
                // so the level rises on the fourth call.
                m_timer += BattleUpdater.deltaTime * speed;
                percentage = Mathf.Clamp01(
                    m_timer / m_chargeLevels[level].chargeTime);
                if(percentage == 1f)
                {
                    ++level;
                    m_timer = 0f;
                }
            } 

            insufficientSP = level == 0 && 
                !m_chargeLevels[level].enoughSp;
            // Maximal once past the last level, or when a level was reached but the next cannot be
            // afforded; the short-circuit stops level from indexing past the list.
            maximum = level >= m_chargeLevels.Count ||
                (level > 0 && !m_chargeLevels[level].enoughSp);
        }

        public void Reset()
        {
            level = 0;
            percentage = 0f;
            insufficientSP = false;
            updateTime = 0f;
            maximum = false;
            m_timer = 0f;
        }

        public void Clear()
        {
            Reset();
            m_chargeLevels.Clear();
        }
    }
}
