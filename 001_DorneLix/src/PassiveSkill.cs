namespace DorneLix
{
    /// <summary>
    /// A passive skill granted to a lineup position (by a fate or a full equipment suit).
    /// </summary>
    public class PassiveSkill
    {
        public int id;
        public table.BattlePassiveSkillRecord record;

        public PassiveSkill(int id)
        {
            this.id = id;
        }

        /// <summary>
        /// Looks the skill up in the battle passive skill table; record stays null for an unknown id.
        /// </summary>
        public void Init()
        {
            record = TableManager.Instance.battle_passive_skill_.GetRecord(id);
        }
    }
}
