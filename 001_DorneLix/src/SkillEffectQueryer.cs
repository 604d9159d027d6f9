using System.Collections.Generic;

namespace DorneLix.Evteno
{
    /// <summary>
    /// Skill effect records looked up during a battle, cached by id; cleared when the battle ends.
    /// </summary>
    public static class SkillEffectQueryer
    {
        private static readonly Dictionary<int, table.SkillEffectRecord> s_cache = new Dictionary<int, table.SkillEffectRecord>();

        public static void Clear()
        {
            s_cache.Clear();
        }
    }
}
