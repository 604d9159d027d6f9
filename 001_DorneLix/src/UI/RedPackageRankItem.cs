/*
 * Draws one row of a red packet ranking and defines the row data and its sort order. BindData
 * shows the row only when receiver info with a valid guid is present. FreshData then sets the
 * medal, stripe, rank text, name and amount, plus a mark on the player's own row.
 * RedPackageRankData compares rows by a built string key so that larger amounts sort first.
 */
using proto;
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class RedPackageRankItem : SlotTypeBase
    {

        public GameObject obj_white_bg;
        public GameObject obj_black_bg;
        public GameObject obj_best_flag;
        public GameObject obj_my_flag;
        public GameObject[]  obj_rank_123;
        public UILabel lb_rank_4plus;
        public UILabel lb_name;
        public UILabel lb_rank_value;

        public RedPackageRankData Data { get; set; }

        public override bool Valid
        {
            get
            {
                // A row needs receiver info with a user whose guid is not the invalid guid;
                // otherwise Rank gives -1.
                return Data != null && Data.recv_info != null && Data.recv_info.recv_bu != null && Data.recv_info.recv_bu.guid != DorneLix.Util.Guid.InvalidGuid;
            }
        }

        public int Rank
        {
            get
            {
                return Valid ? Data.rank : -1;
            }
        }

        public override bool BindData(object data)
        {
            Data = (RedPackageRankData)data;
            this.gameObject.SetActive(false);

            if(Valid)
            {
                this.gameObject.SetActive(true);
                FreshData();
            }
            // Returns true even for invalid data; the row is simply left hidden.
            return true;
        }

        void FreshData()
        {
            int rank = Rank;
            obj_best_flag.SetActive(rank == 1);
            for (int i = 0; i < obj_rank_123.Length; i++)
            {
                // Ranks 1 to 3 each light their own medal object; other ranks light none.
                obj_rank_123[i].SetActive(i + 1 == rank);
            }
            // Odd ranks get the white background and even ranks the black one, so the rows
            // alternate.
            obj_white_bg.SetActive(rank % 2 == 1);
            obj_black_bg.SetActive(!(rank % 2 == 1));
            
            lb_rank_4plus.gameObject.SetActive(rank >= 4);
            lb_rank_4plus.text = rank.ToString();

            lb_name.text = Data.recv_info.recv_bu.name;
            lb_rank_value.text = Data.recv_info.recv_award_value.ToString();
            obj_my_flag.SetActive(Data.recv_info.recv_bu.guid == DorneLix.Network.NetworkManager.Instance.Guid);
        }

        public class RedPackageRankData : System.IComparable<RedPackageRankData>
        {
            public RandomRedPacketRecvInfo recv_info;
            public int rank;
            public int index;
            public int CompareTo(RedPackageRankData other)
            {
                if (this == other) return 0;
                if (other == null) return -1;

                // Subtracting from 99999999 reverses the order: amounts 500 and 300 give 99999499
                // and 99999699, so 500 sorts first. Ties fall to the second amount, then to the
                // index, and zero padding keeps string order equal to numeric order.
                string key_this = string.Format("{0}{1:D12}_{2:D10}_{3:D3}", "red_data", 
                    99999999-this.recv_info.recv_award_value,
                    99999999 - this.recv_info.recv_award_value2,
                    this.index);//key
                string key_other = string.Format("{0}{1:D12}_{2:D10}_{3:D3}", "red_data",
                    99999999 - other.recv_info.recv_award_value,
                    99999999 - other.recv_info.recv_award_value2,
                    other.index);
                //比较key
                return key_this.CompareTo(key_other);
            }
        }
    }
}
