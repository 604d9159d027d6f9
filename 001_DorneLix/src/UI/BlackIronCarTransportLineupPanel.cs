/*
 * Read-only view of one transport ship's carried lineup. Open stores the carry info and shows the
 * panel. FreshData titles it with the ship name and fills the fixed slot array from the lineup's
 * hero list. Slots beyond the list are shown as empty and unlocked.
 */
using System.Collections.Generic;
using proto;
using UnityEngine;

namespace DorneLix.UI
{
	sealed class BlackIronCarTransportLineupPanel : Panel {
    /// <summary>
    /// Slots serialized in the inspector. The array length caps how many lineup heroes are shown.
    /// </summary>
    public TransportHeroData[] data_;
    public UILabel lb_title;
    public GameObject btn_close;
    private TransportCarryInfo info_;
    [System.Serializable]
    public class TransportHeroData
    {
      public GridLineUpHero hero_;
      public UILabel lb_level;
      public UISprite sp_element;
    }
    protected override void OnEventSetup()
    {
      UIEventListener.Get(btn_close).onClick += (UnityEngine.GameObject go) => { this.Show = false; };
    }
    public void Open(TransportCarryInfo info)
    {
      info_ = info;
      // Null info leaves the panel hidden and the previous data in place.
      if (info_ == null)
      {
        return;
      }
      Show = true;
      FreshData();
    }
    private void FreshData()
    {
      List<PVPLineUpMetaInfo.HeroInfo> list = info_.lineup.heros;
      int index = 0;
      // The title is set only when the ship id indexes the localized name array. Otherwise it
      // keeps its earlier text.
      if (info_.id < DorneLix.Locale.Text.transport_ship_name.Length)
      {
        lb_title.text = string.Format(DorneLix.Locale.Text.transport_hero, DorneLix.Locale.Text.transport_ship_name[info_.id]);
      }
      for (int i = 0; i < data_.Length; i++)
      {
        data_[i].hero_.DisplayRedPoint = false;
        data_[i].hero_.DisplayOccupation = false;
        data_[i].hero_.DisplayStars = true;
        // index always equals i, so with 3 heroes and 5 slots, slots 3 and 4 lose their level and
        // element labels and show as empty.
        data_[i].lb_level.gameObject.SetActive(index < list.Count);
        data_[i].sp_element.gameObject.SetActive(index < list.Count);
        if (index >= list.Count)
        {
          data_[i].hero_.Empty = true;
          data_[i].hero_.Lock = false;
          data_[i].hero_.LockString = string.Empty;
          data_[i].hero_.LockString2 = string.Empty;
        }
        else
        {
          UserHero hero = new UserHero(list[index]);
          data_[i].hero_.InnerInit(hero);
          data_[i].lb_level.text = string.Format(DorneLix.Locale.Text.lineup_hero_level_text, hero.RawInfo.level);
          data_[i].sp_element.spriteName = Atlas.Sprite.elemet_type_icon[hero.heroRecord.element_type];
          // The element icon is grayed when the hero's element is not active.
          data_[i].sp_element.color = !hero.IsElementActive ? UICommon.GrayPicColor : UICommon.ColorPicColor;
        }
        ++index;
      }
    }
}
}
