/*
 * Opens the need-not-enough panel for a missing material, but only while the scene state is main.
 * For props, equipment and hero souls, the shortfall is the required count minus what the player
 * already holds. Other award types pass the required count unchanged.
 */
using UnityEngine;
using table;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_MaterialNotEnough))]
    public sealed class MSG_SC_MaterialNotEnoughHandler
    {
        public static int Execute(proto.MSG_SC_MaterialNotEnough message)
        {
            if (GlobalVars.Instance.sceneState == eSceneState.kMain)
            {
                int id = message.id;
                int type = message.type;
                int cnt = message.need_cnt;

                if (type == (int)AwardType.kAwardProp)
                {
                    // For example, need_cnt 10 with 4 held gives 6.
                    cnt = message.need_cnt - ItemManager.Instance.GetPropItemCountByID(id);
                }

                if (type == (int)AwardType.kAwardEquip)
                {
                    cnt = message.need_cnt - ItemManager.Instance.GetEquipCountForId(id);
                }

                if (type == (int)AwardType.kAwardSoul)
                {
                    cnt = message.need_cnt - HeroManager.Instance.GetUserHeroSoulCntByID(id);
                }

                UI.UIManager.Instance.OpenNeedNotEnoughPanel(id, (AwardType)type, cnt);
            }
            return 0;
        }
    }
}
