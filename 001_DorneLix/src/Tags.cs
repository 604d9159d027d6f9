/*
 * Gathers the Unity tag names as constants so that tag comparisons use a single spelling. Each
 * string has to match a tag defined in the project's tag settings for those comparisons to find
 * anything.
 */
namespace DorneLix
{
    public class Tags
    {
        public const string Untagged = "Untagged";
        public const string UICamera = "UICamera";
        public const string UIFloatingText = "UIFloatingText";
        public const string MainCamera = "MainCamera";
        public const string Player = "Player";
        public const string OtherPlayer = "OtherPlayer";
        public const string Asst = "Asst";
        public const string Monster = "Monster";
        public const string Rig = "Rig";
        public const string AtkRig = "AtkRig";
        public const string Boss = "Boss";
        public const string UIStatusBar = "UIStatusBar";
        public const string Preaggro = "Preaggro";
        public const string Prefab_Cike = "Prefab_Cike";
        public const string Prefab_Fashi = "Prefab_Fashi";
        public const string Prefab_Jianshi = "Prefab_Jianshi";
        public const string Prefab_Lieren = "Prefab_Lieren";
        public const string Prefab_Mushi = "Prefab_Mushi";
        public const string Prefab_Shengqishi = "Prefab_Shengqishi";
        public const string Particles = "Particles";
        public const string InterAct_Player = "InterAct_Player";
        public const string InterAct_NPC = "InterAct_NPC";
    }
}
