/*
 * Row showing another player's summary from BasicUserInfo: name, adventure level, combat power and
 * the icon of that player's show hero. SetupPrefabGameObject must run before BindData, or the
 * icon, hero level, occupation and name color are left unset. ChooseClick wires the row's only
 * button.
 */
using proto;
using UnityEngine;

namespace DorneLix.UI
{
	public class BlackIronCarSelectOutHeroItem : SlotTypeBase {
    public UILabel lb_friend_name;
    public UILabel lb_friend_advanture_level;
    public UILabel lb_friend_hero_level;
    public UILabel lb_power;
    public UISprite sp_hero_occupation;
    public GameObject btn_choose;
    public Transform tf_icon_hero_pos;
    private GridHero grid_hero_;
    public BasicUserInfo UserInfo
    {
      get
      {
        return GridData as BasicUserInfo;
      }
    }
    /// <summary>
    /// Reading this requires bound data, since UserInfo is null otherwise.
    /// </summary>
    public ulong Guid
    {
        get
        {
            return UserInfo.guid;
        }
    }
    public UIEventListener.VoidDelegate ChooseClick
    {
      set
      {
        UIEventListener.Get(btn_choose).onClick = value;
      }
    }
		public override bool Valid
		{
			get { return GridData != null; }
		}
    public void SetupPrefabGameObject(GameObject grid_hero)
    {
      grid_hero_ = UICommon.InstantiatePrefabGameObject(grid_hero, tf_icon_hero_pos, 0.6f, 0f, 0f).GetComponent<GridHero>();
    }
    /// <summary>
    /// When the data is null, this returns false and leaves the labels and active state untouched.
    /// </summary>
    public override bool BindData(object data)
    {
      GridData = data;
      if (Valid)
      {
        lb_friend_name.text = UserInfo.name;
        lb_friend_advanture_level.text = UserInfo.level.ToString();
        lb_power.text = UserInfo.combat_power.ToString();
        gameObject.SetActive(true);
        ShowUserHero();
        return true;
      }
      return false;
    }
    public void ShowUserHero()
    {
      // A UserHero is built from the show hero's data so that the shared GridHero icon can display
      // it. The owner's name is passed as the second argument.
      UserHero user_hero = new UserHero(UserInfo.show_hero, UserInfo.name);
      if (user_hero == null)
      {
        return;
      }
      if (grid_hero_ == null)
      {
        return;
      }
      grid_hero_.BindHero(user_hero);
      // The frame sprite comes from the award-ring helper, keyed by the show hero's id and star
      // count.
      grid_hero_.script_frame.spriteName = UICommon.GetAwardRing(6, UserInfo.show_hero.id, UserInfo.show_hero.star);
      lb_friend_hero_level.text = user_hero.RawInfo.level.ToString();
		  table.HeroRecord record = TableManager.Instance.hero_.GetRecord(user_hero.RawInfo.id);
		  // Without a hero table record, this returns before the occupation icon, name color and
		  // the IsSoul and DisplayStar flags are set.
		  if (record == null) return;
		  sp_hero_occupation.spriteName = record.occupation_icon;
      UICommon.SetHeroNameAddColor(lb_friend_name, record, UserInfo.show_hero.talent_level);
      grid_hero_.IsSoul = false;
      grid_hero_.DisplayStar = false;
    }
 }
}
