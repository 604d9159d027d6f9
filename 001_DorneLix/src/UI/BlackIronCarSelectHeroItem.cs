/*
 * Row in the hero picker for a transport ship. BindData reads the bound UserHero into name, level,
 * wake, power and occupation. It marks the status label when the hero sits in any UpPos lineup
 * slot, and switches to the change button when the hero equals TempHero. UpPos and TempHero are
 * set by the owning panel's element callback and must be set before BindData runs.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
	public class BlackIronCarSelectHeroItem : SlotTypeBase {
    public UILabel lb_hero_name;
    public UILabel lb_wake_level;
    public UILabel lb_hero_level;
    public UISprite sp_hero_occupation;
    public UILabel lb_power;
    public GameObject btn_choose;
    public GameObject btn_change;
    public Transform tf_icon_hero_pos;
    public UILabel lb_hero_occupation;

    private GridHero grid_hero_prefab;
    public GameObject lb_status;
    public UIWidget widget;
    /// <summary>
    /// The container uses this widget as the element's background.
    /// </summary>
    public override UIWidget ElementBG
    {
      get
      {
        return widget;
      }
    }
    public UserHero Hero
    {
      get
      {
        return GridData as UserHero;
      }
    }
    public UIEventListener.VoidDelegate BtnChooseClick
    {
      set
      {
        UIEventListener.Get(btn_choose).onClick = value;
      }
    }
    public UIEventListener.VoidDelegate BtnChangeClick
    {
      set
      {
        UIEventListener.Get(btn_change).onClick = value;
      }
    }
		public override bool Valid
		{
			get { return GridData != null && Hero != null; }
		}
    /// <summary>
    /// When true, the change button is shown in place of the choose button.
    /// </summary>
    public bool IsOnLineUp
    {
      set
      {
        btn_choose.SetActive(!value);
        btn_change.SetActive(value);
      }
    }
    public UserHero TempHero
    {
        get;
        set;
    }
    public List<LineUpPos> UpPos
    {
        get;
        set;
    }
    public override bool BindData(object data)
    {
        GridData = data;
        lb_hero_name.text = Hero.Name;
        lb_hero_level.text = Hero.RawInfo.level.ToString();
        IsOnLineUp = false;
        lb_status.SetActive(false);
        // UpPos must be non-null here. A match only turns on the status label, and the break stops
        // at the first matching slot.
        for (int i = 0; i < UpPos.Count; i++)
        {
            if (UpPos[i].Hero == Hero)
            {
                IsOnLineUp = false;
                lb_status.SetActive(true);
                break;
            }
        }
        // The hero being replaced gets the change button, whether or not it also matched a lineup
        // slot above.
        if (TempHero == Hero)
        {
            IsOnLineUp = true;
        }
        // The owned copy found by id supplies name color, wake number and combat power. The bound
        // Hero is used for power only when no owned copy is found.
        UserHero UH = HeroManager.Instance.GetUserHeroByID(Hero.RawInfo.id);
        UICommon.SetHeroNameAddColor(lb_hero_name, UH.heroRecord, UH.RawInfo.talent_level);
        UICommon.SetWakeNum(UH,lb_wake_level);
        lb_power.text = UH != null ? UH.GetCombatPower().ToString() : Hero.GetCombatPower().ToString();
        table.HeroRecord record = TableManager.Instance.hero_.GetRecord(Hero.RawInfo.id);
        // The record's occupation value indexes the localized occupation names. With no record,
        // both occupation fields are blanked.
        lb_hero_occupation.text = record == null ? string.Empty : DorneLix.Locale.Text.occupation_string[record.occupation];
        sp_hero_occupation.spriteName = record == null ? string.Empty : record.occupation_icon;

        // The icon is bound only after SetupPrefabGameObject has created it.
        if (grid_hero_prefab != null)
        {
            grid_hero_prefab.BindHero(Hero);
        }
        return true;

    }
    public void SetupPrefabGameObject(GameObject template_grid_hero)
    {
        // Places a grid hero instance under the icon anchor at 0.6 scale, and keeps its component
        // so that BindData can refresh it.
        grid_hero_prefab = UICommon.InstantiatePrefabGameObjectComponent<GridHero>(template_grid_hero, tf_icon_hero_pos, 0.6f);
    }
}
}
