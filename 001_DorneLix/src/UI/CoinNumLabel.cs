using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// The coin line of a result (Prefabs_UI/Common/coin_num_label): the coin's icon and the
    /// amount gained, e.g. "+120".
    /// </summary>
    public class CoinNumLabel : MonoBehaviour
    {
        public UISprite sp_coin_icon_;
        public UILabel lb_coin_num_;
    }
}
