/*
 * Binds one hero-soul row of the soul-essence extraction list from a SoulAdapter record. BindData
 * stores the record and hides the row, and it only refreshes and shows the row when Valid passes.
 * Refresh fills in the hero name, occupation icon, ownership marker and award grid, then sets the
 * selected count and its upper limit. If the parent ExtractSoulEssencePanel's heroSouls holds a
 * checked entry for the same hero id, that entry overrides the toggle and the count, so a
 * selection survives rebinding. The yield per soul is looked up last, from the hero soul money
 * table by aptitude.
 */
using UnityEngine;
using DorneLix.Table;
using DorneLix.Util;
using DorneLix.TableMetaInfo;


namespace DorneLix.UI 
{
/// <summary>
/// Row data that the panel and its rows both read; is_check and soul_num carry the current
/// selection for one hero.
/// </summary>
public class SoulAdapter
{
    public UserHero user_hero;
    public table.HeroRecord hero_record;
    public bool is_check;
    public int soul_out_once;
    public int soul_num;
}

public class ExtractSoulEssenceSoulItem : SlotTypeBase
{
    public GridAward grid_award;
    public UISprite occupation;
    public UISprite occupation_bg;
    public UILabel name_soul;
    public GameObject has_this_hero;
    public UIToggle toggle;
    public GameObject stackSelector;
    public GameObject plusBtn;
    public GameObject minusBtn;
    public UILabel numberLabel;
    public float changeSpeed = 5f;
    public float changeDelay = 0.4f;
    public UnityEngine.Vector2 limit = new UnityEngine.Vector2(0f, 0f);
    public int soulOutOnce;  
    public float number;
    [HideInInspector]
    public bool is_hero;
    [HideInInspector]
    public UserHero user_hero;
    public float sign;
    public bool pressing = false;
    public float delay = 0;
    public UIWidget script_widget_bg_;
    public override UIWidget ElementBG { get { return script_widget_bg_; }}
    public UIEventListener.VoidDelegate ToggleClick { set { UIEventListener.Get(toggle.gameObject).onClick = value; } }
    public UIEventListener.BoolDelegate PlusBtnClick { set { UIEventListener.Get(plusBtn.gameObject).onPress = value; } }
    public UIEventListener.BoolDelegate MinusBtnClick { set { UIEventListener.Get(minusBtn.gameObject).onPress = value; } }

    public SoulAdapter Data
    {
        get
        {
            return GridData as SoulAdapter;
        }
    }

    public override bool BindData(object grid_data)
    {
        GridData = grid_data;
        // The row is hidden before validation, so an invalid record leaves it inactive and the
        // caller gets false.
        gameObject.SetActive(false);
        if (!Valid)  return false;
        Refresh();
        return true;
    }

    private void Refresh()
    {
        gameObject.SetActive(true);

        toggle.value = false;

        //Setup hero common info
        table.HeroRecord hero_record = Data.hero_record;
        occupation.spriteName = hero_record.occupation_icon;
        name_soul.text = UICommon.GetHeroSoulName(hero_record.name.getValue());
        UICommon.SetHeroNameAddColor(name_soul, hero_record, 0);

        UserHero shared = HeroManager.Instance.GetUserHeroByID(Data.hero_record.id);
        has_this_hero.SetActive(shared != null);

        int soulCnt = Data.user_hero.SoulCnt;

        grid_award.DisplayElement = true;
        grid_award.showHeroStar_ = true;
        grid_award.BindData(new GridAward.AwardInfo(7, hero_record.id, soulCnt));
        numberLabel.text = Data.soul_num.ToString();
        number = Data.soul_num;
        // The owned soul count caps the stepper value: limit.y holds it, while limit.x keeps its
        // initial 0.
        limit.y = soulCnt;

        var parent_panel = gameObject.GetComponentInParent<ExtractSoulEssencePanel>();
        // Without a parent panel the method returns here, so the saved selection is not applied
        // and soulOutOnce keeps its previous value.
        if (parent_panel == null) return;
        foreach (SoulAdapter item in parent_panel.heroSouls.Values)
        {
            if (item.hero_record.id == Data.hero_record.id)
            {
                if (item.is_check)
                {
                    toggle.value = item.is_check;
                    numberLabel.text = item.soul_num.ToString();
                    number = item.soul_num;
                }
            }
        }
        table.HeroSoulMoneyRecord hero_sm=TableManager.Instance.hero_soul_money_.GetRecord(hero_record.aptitude);
        soulOutOnce = hero_sm.soul_money;
    }
}
}
