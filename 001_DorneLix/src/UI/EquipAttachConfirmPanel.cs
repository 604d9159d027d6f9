/*
 * Confirmation step for attaching a chosen subtype to a piece of equipment. Open takes the
 * selected equipment from SetExchangePanel's attach page and fills the labels from the subtype
 * table. Clicking obj_attach sends MSG_CS_EquipAttach. AttachSuccess then reloads the equipment,
 * plays the result animation, opens the success panel and hides this one. subId and adapter, both
 * set in Open, are shared by these steps.
 */
using System.Collections;
using DorneLix.Network;
using DorneLix.Locale;

using UnityEngine;

using proto;

namespace DorneLix.UI {
    public class EquipAttachConfirmPanel :Panel {

        public UILabel lb_equip_name2;
        public UILabel lb_des1;
        public UILabel lb_des2;
        public UILabel lb_learn;

        public GridItemEquip equipItem;
        public UISprite sp_icon;
        public UILabel lb_type_name;
        public UILabel lb_type;
        public GameObject obj_attach;

        public EquipAttachAnimation random_animation;

        private int subId;
        private EquipItemAdapter adapter;

        protected override void OnEventSetup()
        {
            // The attach button sends the request, and the subtype icon opens the effect list for
            // the current subId.
            UIEventListener.Get (obj_attach).onClick = SendMsg;
            UIEventListener.Get (sp_icon.gameObject).onClick = AttachInfoClick;
            equipItem.DisplayLevel = false;
            // The result animation stays hidden until AttachSuccess turns it on.
            random_animation.gameObject.SetActive(false);
        }

        private void AttachInfoClick (GameObject go)
        {
            StartCoroutine (UIManager.Instance.AsyncGetPanel<EquipAttachEffectPanel> ((Panel p) => {
                EquipAttachEffectPanel panel = p as EquipAttachEffectPanel;
                if (panel) {
                    panel.Open (this.subId);
                }
            }));
        }

        /// <summary>
        /// adapter is cleared first so a stale value is never reused. The panel hides itself if
        /// SetExchangePanel is not open or has no selected equipment.
        /// </summary>
        public void Open(int subId)
        {
            this.subId = subId;
            adapter = null;

            var panel = UIManager.Instance.GetPanel<SetExchangePanel>();
            if (panel != null)
            {
                adapter = panel.equip_attach_page.equipAdapter;
            }

            if (adapter == null)
            {
                Show = false;
                return;
            }

            Show = true;
            equipItem.BindData(adapter);
            lb_equip_name2.text = adapter.Name;

            var subtype = TableManager.Instance.equip_attach_subtypes_.GetRecord(subId);

            if (subtype != null)
            {
                sp_icon.spriteName = Atlas.Sprite.attach_type[subtype.icon];
                var type_name = DorneLix.Table.StringTable.getValue(subtype.name);
                lb_type_name.text = type_name;
                lb_type_name.effectColor = ColorConst.font_outline_color[subtype.icon];
                // Falls back to index 0 when SetExchangePanel cannot be found. For example, a
                // selected quality of 2 shows attach_rank[2] followed by "-" and the type name.
                var quality = 0;
                var p = UIManager.Instance.GetPanel<SetExchangePanel>();
                if (p)
                {
                    quality = p.equip_attach_page.selectedQuailty;
                }
                lb_type.text = Text.attach_rank[quality] + "-" + type_name;
                lb_des1.text = string.Format(Text.attach_confirm_des, adapter.Name);
                lb_learn.text = type_name;
                lb_learn.color = ColorConst.font_color[subtype.icon];
                lb_learn.effectColor = ColorConst.font_outline_color[subtype.icon];
                lb_des2.text = string.Format(Text.attach_random_des, adapter.Name, type_name);
            }
        }

        /// <summary>
        /// Relies on Open having set adapter. PowerUpgradeAnimationPlay is registered with
        /// SystemAwardManager before the request is sent.
        /// </summary>
        private void SendMsg(GameObject go)
        {
            SystemAwardManager.Instance.Register(typeof(PowerUpgradeAnimationPlay));
            var msg = new MSG_CS_EquipAttach();
            msg.grid_id = adapter.Info.grid_index;
            msg.sub_id = (uint)subId;
            NetworkManager.Instance.SendMessage(msg);
        }

        /// <summary>
        /// Reloads the equipment by grid index so the new attach is shown. It waits for the
        /// animation to stop plus half a second, then hides this panel only inside the success
        /// panel's load callback. With no adapter it just yields once.
        /// </summary>
        public IEnumerator AttachSuccess()
        {
            if (adapter != null)
            {
                adapter = ItemManager.Instance.GetEquipItem(adapter.Info.grid_index);

                random_animation.gameObject.SetActive(true);
                random_animation.ShowAnimationData(adapter, subId);
                var animation = random_animation.GetComponent<UnityEngine.Animation>();
                animation.Play();
                UISound.Play(10046);
                
                while(animation.isPlaying)
                {
                    yield return null;
                }

                yield return new WaitForSeconds(0.5f);

                random_animation.gameObject.SetActive(false);

                StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipAttachSuccessPanel>((Panel p) =>
                    {
                        var panel = p as EquipAttachSuccessPanel;
                        if (panel)
                        {
                            panel.Open(adapter);
                        }
                        Show = false;
                    }));
            }
            yield return null;
        }
    }
}
