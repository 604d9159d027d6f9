/*
 * Shows one desert-island enemy entry. BindData fills in the name, the framed hero icon and a win
 * marker, and grays out entries that are not the current enemy lineup. SetClick wires a tap that
 * opens the lineup comparison panel for a desert-island challenge, unless the entry is already
 * marked as won.
 */
using UnityEngine;
using DorneLix.Table;
using DorneLix.Network;
using proto;

namespace DorneLix.UI
{
    public class DesertEnemyItem : MonoBehaviour
    {
        public UISprite sp_frame;
        public UILabel lb_name;
        public GameObject obj_win;
        public TexturePoint tp_point;
        private DesertIslandEnemyInfo now_info;
        public void BindData(DesertIslandEnemyInfo info)
        {
            if (info != null)
            {
                this.gameObject.SetActive(true);
                now_info = info;
                // When the entry has no show hero, the item becomes active but keeps its previous
                // labels and icon.
                if (now_info.show_hero == null) return;
                lb_name.text = info.name;
                if (TableManager.Instance.hero_.GetRecord(info.show_hero.id) == null) return;
                // An entry counts as beaten when no enemy lineup is set, or when the set one is a
                // different object. Only the entry equal by reference to EnemyLineUp stays colored
                // and clickable.
                bool is_goner = false;
                //如果队伍已死   或者是自己挑战的
                if (DesertIslandManager.Instance.EnemyLineUp == null || (DesertIslandManager.Instance.EnemyLineUp != null && DesertIslandManager.Instance.EnemyLineUp != info))
                {
                    is_goner = true;
                }
                else
                {
                    is_goner = false;
                }
                obj_win.SetActive(is_goner);
                sp_frame.spriteName = UICommon.GetAwardRing(6, info.show_hero.id, info.show_hero.star);
                sp_frame.color = is_goner ? UICommon.GrayPicColor : UICommon.ColorPicColor;
                tp_point.color = is_goner ? UICommon.GrayPicColor : UICommon.ColorPicColor;
                tp_point.SetIcon(TableManager.Instance.hero_.GetRecord(info.show_hero.id).icon, false, true);
            }
        }
        public void SetClick()
        {
            UIEventListener.Get(this.gameObject).onClick = ChanllengeClick;
        }

        public void ChanllengeClick(GameObject go)
        {
            //如果赢了就不让点击
            if (obj_win.activeInHierarchy)
                return;
            // The comparison panel loads asynchronously, and the callback opens it for the
            // desert-island source with no extra data.
            StartCoroutine(UIManager.Instance.AsyncGetPanel<LineUpComparePanel>((p) =>{ ((LineUpComparePanel)p).Open(ChanllengeFromFunc.DESERTISLAND, null); }, false, false));
        }
    }
}
