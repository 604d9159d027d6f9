/*
 * Picker panel for assigning a hero to a transport ship. Open stores the ship id, the hero being
 * replaced and the lineup slots, and sets up the scroll view in infinite mode with a per-element
 * setup callback and a sort. The list holds active heroes not carried by the other ship. Clicking
 * choose or change on a row passes that row's hero to the add-hero panel if it exists, then closes
 * this panel.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
	sealed class BlackIronCarSelectHeroPanel : Panel {
    public GameObject btn_close;
    public ContainerScrollView scroll_view_hero;
    public Transform tf_flag;
    public GameObject obj_select_hero;


    /// <summary>
    /// This list is created in OnEventSetup, but no code here reads it.
    /// </summary>
    private List<UserHero> user_hero_;
    private GameObject slot_grid_hero;
    private List<LineUpPos> pos_list;
    private int ship_id_;
    private UserHero temp_user_hero;

    protected override void OnLoadRes()
    {
      AddLoadRes("Prefabs_UI/Common/grid_hero", ResourceManager.AssetType.UI);
    }

    public void Open(int ship_id, UserHero user_hero, List<LineUpPos> all_hero)
    {
        Show = true;
        ship_id_ = ship_id;
        temp_user_hero = user_hero;
        pos_list = all_hero;
        // The callback and sort have to be set before SetInfiniteMode and SetDataList so that rows
        // created from the list are configured and ordered by them.
        scroll_view_hero.Init(obj_select_hero);
        scroll_view_hero.SetCanScrollFlag(tf_flag);
        scroll_view_hero.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackTransportHero;
        scroll_view_hero.InfiniteElemenetSortFunc = SortTransportHero;
        scroll_view_hero.SetInfiniteMode();
        ShowAllUerHero();
    }


    protected override void OnEventSetup()
    {
        slot_grid_hero = GetLoadRes("Prefabs_UI/Common/grid_hero") as GameObject;
        UIEventListener.Get(btn_close).onClick = (GameObject go) => {this.Show = false;};
        user_hero_ = new List<UserHero>();
    }
    /// <summary>
    /// Runs for each newly created row. It attaches the hero icon prefab, and both buttons route to
    /// ChangeHeroClick. The row also gets the lineup slots and the replaced hero, which its
    /// BindData needs.
    /// </summary>
    public void InfiniteElementNewCallbackTransportHero(ContainerElementTypeBase element)
    {
        BlackIronCarSelectHeroItem selectHeorItem = (BlackIronCarSelectHeroItem)element;       
        selectHeorItem.SetupPrefabGameObject(slot_grid_hero);
        selectHeorItem.BtnChangeClick = ChangeHeroClick;
        selectHeorItem.BtnChooseClick = ChangeHeroClick;
        selectHeorItem.UpPos = pos_list;
        selectHeorItem.TempHero = temp_user_hero;
    }
    /// <summary>
    /// Orders rows by comparing the keys built by SlotHeroName for each hero.
    /// </summary>
    int SortTransportHero(object left, object right)
    {
        UserHero Left = left as UserHero;
        UserHero Right = right as UserHero;
        string LeftSlotName = SlotHeroName(Left);
        string RightSlotName = SlotHeroName(Right);
        return LeftSlotName.CompareTo(RightSlotName);
    }
    private void ShowAllUerHero()
    {
        scroll_view_hero.HideAll();
        List<object> hero_list = new List<object>();
        foreach (UserHero user in HeroManager.Instance.AllUserHero)
        {
            int Id = -1;
            if (!user.IsActive)
            {
                continue;
            }
            // For ship ids 0 and 1, 1 - ship_id_ selects the other ship, so heroes already carried
            // there are left out of this list.
            proto.TransportCarryInfo TargetInfo = TransportManager.Instance.TransportShip(1 - ship_id_);
            if (TargetInfo != null)
            {
                List<proto.PVPLineUpMetaInfo.HeroInfo> Heros = TargetInfo.lineup.heros;
                if (Heros == null)
                {
                    Heros = new List<proto.PVPLineUpMetaInfo.HeroInfo>();
                }
                for (int j = 0; j < Heros.Count; j++)
                {
                    if (user.RawInfo.id == Heros[j].id)
                    {
                        Id = Heros[j].id;
                        break;
                    }
                }
            }
            // Id stays at -1 unless the hero was found in the other ship's lineup, so only those
            // heroes are skipped.
            if (Id == user.RawInfo.id)
            {
                continue;
            }
            hero_list.Add(user);
        }
        scroll_view_hero.SetDataList(hero_list);
    }
    private void ChangeHeroClick(GameObject go)
    {
        // The click comes from a button inside the row, so the row component is found by searching
        // upward from it.
        BlackIronCarSelectHeroItem slot = go.GetComponentInParent<BlackIronCarSelectHeroItem>();
        if (slot == null)
        {
            return;
        }
        if (UIManager.Instance.IsPanelExist<BlackIronCarSelectAddHeroPanel>())
        {
            UIManager.Instance.GetPanel<BlackIronCarSelectAddHeroPanel>().ChangeHero(slot.Hero);
        }
        Show = false;
    }

    /// <summary>
    /// Builds the sort key. The replaced hero gets 0. Any other hero gets int.MaxValue minus its
    /// lineup combat power, minus that power again if it sits in a lineup slot. A hero with power
    /// 5000 gets MaxValue-5000, or MaxValue-10000 when it is in the lineup.
    /// </summary>
    public string SlotHeroName(UserHero hero)
    {
        int LeftPos = 0;
        for (int i = 0; i < pos_list.Count; i++)
        {
            if (pos_list[i].Hero == null)
            {
                continue;
            }
            if (pos_list[i].Hero == hero)
            {
                LeftPos = hero.GetLineUpCombatPower();
                break;
            }
        }
        int LeftPower = 0;
        if (temp_user_hero == hero)
        {
            LeftPower = 0;
        }
        else
        {
            LeftPower = hero.GetLineUpCombatPower();
        }
        return string.Format("slot{0:D10)}", temp_user_hero != hero ? (int.MaxValue - LeftPower - LeftPos) : 0);
    }
}
}
