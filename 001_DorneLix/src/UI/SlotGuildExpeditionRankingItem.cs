/*
 * One row of the guild expedition ranking: guild name, record text, rank badge and striped
 * background. Ranks are zero-based: 0 to 2 use the top-three sprites, and others are drawn digit
 * by digit with art_number sprites. Tapping the name requests that guild's detail.
 */
using UnityEngine;

namespace DorneLix.UI
{
    internal class SlotGuildExpeditionRankingItem : SlotTypeBase
    {
        #region FIELDS

        public UILabel lb_name;

        public UILabel lb_record;

        public UISprite sp_first_three;

        public UIGrid gr_rank_num;

        public UISprite[] sp_rank_num;

        public UISprite sp_bg;


        #endregion

        #region METHODS

        public override bool BindData(object data)
        {
            GuildExpeditionItemData expeditionData = data as GuildExpeditionItemData;
            lb_name.text = expeditionData.name;
            // Assigned with = rather than +=, so rebinding replaces the old handler and a click
            // uses the current row's guid.
            UIEventListener.Get(lb_name.gameObject).onClick = (GameObject go) => {
                ShowGuildDetail(expeditionData.guid);
            };
            lb_record.text = expeditionData.record;
            // rank is zero-based; the place shown is rank + 1.
            if (expeditionData.rank < 3)
            {
                sp_first_three.gameObject.SetActive(true);
                gr_rank_num.gameObject.SetActive(false);
                sp_first_three.spriteName = Atlas.Sprite.rank_first_three[expeditionData.rank];
            }
            else
            {
                sp_first_three.gameObject.SetActive(false);
                gr_rank_num.gameObject.SetActive(true);
                // Example: rank 11 is place 12, so the ones sprite is art_number[2] and the tens
                // sprite art_number[1]; rank 4 is place 5 and the tens sprite is hidden. Two
                // sprites cover places up to 99.
                sp_rank_num[0].spriteName = Atlas.Sprite.art_number[(expeditionData.rank +1) % 10];
                sp_rank_num[1].spriteName = Atlas.Sprite.art_number[(expeditionData.rank +1) / 10];
                sp_rank_num[1].gameObject.SetActive((expeditionData.rank + 1 >= 10));
                gr_rank_num.Reposition();
            }
            // Even and odd ranks get different colours, so rows alternate.
            if (expeditionData.rank % 2 == 0)
            {
                sp_bg.color = new Color(0.13333334f, 0.11111111f, 0.10666667f);
            }
            else
            {
                sp_bg.color = new Color(0.15555556f, 0.12888889f, 0.12888889f);
            }
            gameObject.SetActive(true);
            return true;
        }

        void ShowGuildDetail(ulong guid)
        {
            proto.MSG_CS_GuildDetail message = new proto.MSG_CS_GuildDetail();
            message.guild_guid = (long)guid;
            Network.NetworkManager.Instance.SendMessage(message,true);
        }
        #endregion

        #region DATA

        /// <summary>
        /// The constructor takes name, guid, record, rank, which is not the field order.
        /// </summary>
        public class GuildExpeditionItemData
        {
            public string name;
            public string record;
            public int rank;
            public ulong guid;
            public GuildExpeditionItemData(string name, ulong guid , string record,  int rank)
            {
                this.name = name;
                this.record = record;
                this.rank = rank;
                this.guid = guid;
            }
        }
        #endregion

    }
}
