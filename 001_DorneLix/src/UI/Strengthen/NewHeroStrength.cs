/*
 * Holds two parts of the hero-strengthening screen: a skill pane and an abstract base for the
 * screen's tab panes. The skill pane shows a skill's cost, icon and description, plus one entry
 * for each wake star that upgrades that skill. The panel calls TabPane.Init to give each pane its
 * back-reference. Subclasses supply Init, CFinalize and OnHeroSelected, and may override Open,
 * Close, RefreshRed and ObjectSetActive. Shared helpers refresh the consumable items in the
 * panel's grid and format attribute labels from a value table.
 */
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI.Strengthen
{
    public class SkillPane : MonoBehaviour
    {
        public UILabel title;
        public UISprite flag;
        public UILabel skillName;
        public UILabel spConsume;
        public GameObject noConsume;
        public GameObject spConsumeSpr;
        public TexturePoint icon;
        public UILabel skillDesc;
        public VGrid vgrid;
        public KVText[] activateStatus;
        public UIScrollView scrollview;

        public void UpdateContent(UserHero hero, ISkillData skillData)
        {
            skillName.text = skillData.name;
            // A cost of zero or less shows the no-cost marker instead of the cost sprite and text.
            if (skillData.spConsume <= 0)
            {
                noConsume.SetActive(true);
                spConsumeSpr.SetActive(false);
            }
            else
            {
                noConsume.SetActive(false);
                spConsumeSpr.SetActive(true);
                spConsume.text = skillData.spConsumeText;
            }
            icon.SetIcon(skillData.icon, false, true);
            skillDesc.text = skillData.desc;

            int heroStar = hero.RawInfo.star;
            int i = 0;
            // Walks stars 1 through star_max and stops at the first missing wake record or once
            // every status slot is used; only records that upgrade this skill type take a slot.
            for (int star = 1;
                star <= hero.heroRecord.star_max && i < activateStatus.Length;
                ++star)
            {
                int wakeKey = TableMetaInfo.HeroWakeNewMeta.get_map_key(hero.heroRecord.wake_conf_id, star);
                var record = TableManager.Instance.hero_wake_new_.GetRecord(wakeKey);
                if (record == null)
                    break;
                if (record.upgrade_skill_type != (int)skillData.type)
                    continue;
                
				// An entry counts as unlocked when the hero's raw star reaches the record's level;
				// locked entries get a grey key and a greyscaled description.
				bool activated = heroStar >= record.level;
				KVText item = activateStatus[i++];
                item.gameObject.SetActive(true);
                string color = (activated ? "ffba00" : ColorConst.grey_color);
				item.SetKey(StringTable.formatUiValue("D_UI_NEW_HERO_STRENGTHEN_PANEL_16", record.level), color, null);

				string talentDesc = StringTable.getValue(record.upgrade_skill_desc);
				item.SetValue(activated ? talentDesc : talentDesc.BBCodeGreyscaled());
			}
            // Slots left over from an earlier hero with more entries are hidden.
            for (; i < activateStatus.Length; ++i)
            {
                activateStatus[i].gameObject.SetActive(false);
            }
            vgrid.Reposition();

            // Scrolls to the first entry, but only when a scroll view is assigned.
            if (scrollview != null)
                ScrollToShow(0);
        }

        private void ScrollToShow(int index = 0)
        {
            index = Mathf.Clamp(index, 0, vgrid.transform.childCount - 1);
            var item = vgrid.transform.GetChild(index);
            var widget = item.GetComponent<UIWidget>();
            // The item's top edge: local position plus the height above the pivot.
            float y = item.localPosition.y + (1f - widget.pivotOffset.y) * widget.height;

            var bounds = NGUIMath.CalculateRelativeWidgetBounds(item);
            float h = scrollview.panel.baseClipRegion.w;
            float clipHeight = Mathf.Min(h, bounds.size.y);
            // Worked example with a clip height h of 300 and y of -20: bounds of 200 give min(0,
            // 80) = 0, so there is no scroll; bounds of 500 give a clipHeight of 300 and an offset
            // of -20, and the view then moves up by 20.
            float offset = Mathf.Min(0, y - clipHeight + h);
            scrollview.panel.clipOffset = new Vector2(0, offset);
            scrollview.transform.localPosition = new Vector3(0, -offset, 0);
        }
    }

    public abstract class TabPane : MonoBehaviour, ITabPane
    {
        /// <summary>
        /// Set only through the static Init.
        /// </summary>
        public NewHeroStrengthenPanel hsPanel { get; private set; }
        public NewHeroStrengthenPanel.ItemTable itemTable
        {
            get { return hsPanel.itemTable; }
        }

        public static ITabPane Init(TabPane tabPane, NewHeroStrengthenPanel hsPanel)
        {
            // The back-reference is assigned before the subclass Init runs, so Init can already
            // read hsPanel and itemTable. The pane then starts hidden.
            tabPane.hsPanel = hsPanel;
            tabPane.Init();
            tabPane.ObjectSetActive(false);
            return tabPane;
        }

        public virtual void Open()
        {
            // In the base class, Open and Close call only ObjectSetActive, which does nothing
            // here, so a subclass has to override it for panes to show or hide.
            ObjectSetActive(true);
        }

        public virtual void Close()
        {
            ObjectSetActive(false);
        }

        public virtual void RefreshRed(UserHero hero)
        {
        }

        public virtual void ObjectSetActive(bool active)
        {
        }

        public abstract void Init();
        public abstract void CFinalize();

        public abstract void OnHeroSelected(UserHero hero);

        /// <summary>
        /// Re-runs Init on each ConsumableItem child with that item's own id and count; children
        /// without the component are skipped.
        /// </summary>
        protected void UpdateConsumables()
        {
            var grid = itemTable.grid;
            int count = grid.transform.childCount;
            for (int i = 0; i < count; ++i)
            {
                var tform = grid.transform.GetChild(i);
                var item = tform.GetComponent<ConsumableItem>();
                if (null != item)
                {
                    item.Init(item.id, item.consumeNum);
                }
            }
        }

        /// <summary>
        /// Each row of values is one attribute. Column 0 shows the value plus any positive gain
        /// toward column 1; for the row {100, 130} this gives 100 followed by a coloured (+30).
        /// Other columns show the plain value. Only the first min(labels, rows) rows are written.
        /// </summary>
        protected static void SetAttrs(int[,] values, int column, UILabel[] labels)
        {
            int count = Mathf.Min(labels.Length, values.GetLength(0));
            for (int line = 0; line < count; ++line)
            {
                int v0 = values[line, column];
                if (column > 0)
                {
                    labels[line].text = v0.ToString();
                }
                else
                {
                    int delta = values[line, column + 1] - v0;
                    if (delta > 0)
                    {
                        labels[line].text = string.Format("{0}[ffba00](+{1})[-]", v0, delta);
                    }
                    else
                    {
                        labels[line].text = v0.ToString();
                    }
                }
            }
        }
    }
}
