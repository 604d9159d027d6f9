/*
 * Shows the player's heroes in an infinite scroll view, three per row, optionally filtered by an
 * occupation tab, and turns a tap on a hero into a summon request or the hero's detail panel.
 * OnEventSetup wires the close button, the tabs and the scroll view, and subscribes to four game
 * events. Those events, a tab click and Open all rebuild the list through RefreshHeroList.
 * RefreshHeroList grades every eligible hero with GetHeroOnLineType, sorts by that grade and hands
 * rows of adapters to the scroll view. The scroll view's element callback prepares each row and
 * routes icon taps to OnHeroIconClick. The selected tab is the only state kept between rebuilds.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Evteno;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class NewUserHeroPanel : Panel
    {
        public GameObject closeBtn;
        public UIToggle[] occupationTabs;
        public ContainerScrollView containerScrollView;
        public GameObject heroItem;

		/// <summary>
		/// Row cell prefab loaded in OnLoadRes and fetched in OnEventSetup; CallBack clones it into
		/// each new row, so it must be fetched before any row is created.
		/// </summary>
		GameObject gridHeroRectangle;
        /// <summary>
        /// Index of the selected tab, compared directly with a hero's occupation value when
        /// filtering; -1 means no filter and all tabs unchecked.
        /// </summary>
        int selectOccupationTypeCatch = -1;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_hero_Rectangle", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            gridHeroRectangle = GetLoadRes("Prefabs_UI/Common/new_grid_hero_Rectangle") as GameObject;
            UIEventListener.Get(closeBtn).onClick += OnCloseClick;

            // Each tab stores its own index as the listener parameter, which ChangeOccupation
            // reads back; all tabs start unchecked to match the -1 filter.
            for (int i = 0; i < occupationTabs.Length; i++)
            {
                UIEventListener lister = UIEventListener.Get(occupationTabs[i].gameObject);
                lister.onClick += delegate(GameObject go) { ChangeOccupation(go); };
                lister.parameter = i;
                occupationTabs[i].value = false;
        }

			containerScrollView.Init(heroItem.gameObject,1f,0f,0f);
			// Rows are created on demand: CallBack prepares each new row element and SortItem
			// orders the row data.
			containerScrollView.InfiniteElementNewCallbackEvent = CallBack;
			containerScrollView.InfiniteElemenetSortFunc = SortItem;
            containerScrollView.SetInfiniteMode();

			// Each id subscribed here is unsubscribed in OnDestroy with the same handler, so both
			// lists must be changed together.
			GameEvent.Subscribe(2007, RefreshHeroList);
			GameEvent.Subscribe(2001, RefreshHeroList);
			GameEvent.Subscribe(2000, RefreshHeroList);
			GameEvent.Subscribe(2018, RefreshHeroList);
        }

        protected override void OnDestroy()
        {
			GameEvent.Unsubscribe(2007, RefreshHeroList);
			GameEvent.Unsubscribe(2001, RefreshHeroList);
			GameEvent.Unsubscribe(2000, RefreshHeroList);
			GameEvent.Unsubscribe(2018, RefreshHeroList);
        }

		/// <summary>
		/// Orders two rows by the sum of their heroes' online-type values, adding 7 for each slot
		/// up to four that a row lacks. Example: a row with types 1 and 2 scores 1+2+7+7 = 17,
		/// while a full row of three scores its sum plus 7, so it sorts first when its types sum to
		/// less than 10. If either argument is not a row list, they compare equal.
		/// </summary>
		int SortItem(object left, object right)
		{
			var left_list = left as List<UserHeroAdapter>;
			var right_list = right as List<UserHeroAdapter>;
			if (left_list != null && right_list != null)
			{
				int left_sort_value = 0;
				for (int i = 0; i < Mathf.Max(left_list.Count,4); i++)
				{
					if (left_list.Count > i) {
						left_sort_value += (int)left_list[i].onLineType;
					}
					else
					{
						left_sort_value += 7;
					}
				}
				int right_sort_value = 0;
				for (int i = 0; i < Mathf.Max(right_list.Count,4); i++)
				{
					if (right_list.Count > i) {
						right_sort_value += (int)right_list[i].onLineType;
					}
					else
					{
						right_sort_value += 7;
					}
                }
				return left_sort_value.CompareTo(right_sort_value);
			}
			return 0;
		}

        /// <summary>
        /// Prepares a newly created row: clones the cell prefab into it and hooks every cell that
        /// has a hero item to OnHeroIconClick.
        /// </summary>
        void CallBack(ContainerElementTypeBase element)
        {
			var heroitem_root = (NewUserHeroFourRoot)element;
			if (heroitem_root != null)
			{
				heroitem_root.CloneItem(gridHeroRectangle);
				for (int i = 0; i < heroitem_root.heroItems.Count; i++)
				{
					if (heroitem_root.heroItems[i].heroItem != null){
						heroitem_root.heroItems[i].HeroClick = OnHeroIconClick;
                    }
				}
			}
			else
			{
                Debug.Log("slot==null");
			}
        }

        /// <summary>
        /// Unfinished heroes (hero_finish 0) only show a notice, heroes graded canCallOut send a
        /// summon request keyed by grid_index, and every other hero opens the detail panel.
        /// </summary>
        void OnHeroIconClick(GameObject go)
        {
            NewUserHeroItem heroItem = go.GetComponent<NewUserHeroItem>();
            if (heroItem != null)
            {
                if (heroItem.userHeroAdapter==null)
                    return;
                
                    if (heroItem.userHeroAdapter != null)
                    {
                        table.HeroRecord record = TableManager.Instance.hero_.GetRecord(heroItem.userHeroAdapter.heroId);
                        if (record != null && record.hero_finish == 0)
                        {
                            UIManager.Instance.Notice(StringTable.getValue("D_USER_HERO_COMING_SOON"));
                            return;
                        }

                        if (heroItem.userHeroAdapter.onLineType == HeroGetOrOnLineType.canCallOut)
                        {
                            UserHero hero = HeroManager.Instance.GetUserHeroByID(heroItem.userHeroAdapter.heroId);

                            if (hero != null)
                            {
                                proto.MSG_CS_HeroSummon msg = new proto.MSG_CS_HeroSummon();
                                msg.id = hero.RawInfo.grid_index;
                                DorneLix.Network.NetworkManager.Instance.SendMessage(msg, true);
                            }
                        }
                        else
                        {

                            // The panel is loaded asynchronously, so the cell's adapter is read
                            // again inside the callback when the panel arrives.
                            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroDetailPanel>(
                                delegate(Panel p)
                                {
                                    if (heroItem.userHeroAdapter != null)
                                    {
                                        (p as NewHeroDetailPanel).Open(heroItem.userHeroAdapter.heroId, false);
                                    }
                            }, false, false));
                        }
                    }
            }
        }

        /// <summary>
        /// Tapping the selected tab clears the filter; tapping any other tab selects it. Example:
        /// with tab 2 selected, tapping tab 2 sets -1 and unchecks every tab, and tapping tab 1
        /// then checks only tab 1.
        /// </summary>
        void ChangeOccupation(GameObject go)
        {
            int key = (int)UIEventListener.Get(go).parameter;
            if (key < 0)
                return;

            if (key == selectOccupationTypeCatch)
            {
                selectOccupationTypeCatch = -1;
            }
            else
            {
                selectOccupationTypeCatch = key;
            }

            for (int i = 0; i < occupationTabs.Length; i++)
            {
                occupationTabs[i].value = (i == selectOccupationTypeCatch)?true:false;
            }

            RefreshHeroList();
        }

        void OnCloseClick(GameObject go)
        {
            Show = false;
        }

        /// <summary>
        /// The list is rebuilt before the panel is shown.
        /// </summary>
        public void Open()
        {            
            RefreshHeroList();
            Show = true;
        }

		/// <summary>
		/// Matches the GameEvent handler signature; the event id and arguments are ignored.
		/// </summary>
		void RefreshHeroList(int e, object[] p)
		{
			RefreshHeroList();
		}
        /// <summary>
        /// Rebuilds the whole list. Heroes that are null, have can_output 0, miss the selected
        /// occupation or are graded init are left out.
        /// </summary>
        public void RefreshHeroList()
        {
			containerScrollView.HideAll ();
			List<UserHeroAdapter> list = new List<UserHeroAdapter>();
			List<object> p_list = new List<object>();
            foreach (var userHero in HeroManager.Instance.AllUserHero)
            {
                if (userHero == null ) {
                    continue;
                }
                if (userHero.heroRecord.can_output == 0)
                {
                    continue;
                }
                if (selectOccupationTypeCatch != -1 && userHero.heroRecord.occupation != selectOccupationTypeCatch)
                {
                    continue;
                }
                int index = -1;
                HeroGetOrOnLineType onLineType = GetHeroOnLineType(userHero.RawInfo.id, ref index);
                if (onLineType == HeroGetOrOnLineType.init)
                {
                    continue;
                }
                UserHeroAdapter adapter = new UserHeroAdapter();
                adapter.heroId = userHero.RawInfo.id;
                adapter.onLineType = onLineType;
                adapter.onLineIndex = index;

                // Soul progress is filled only for heroes that are not yet active; active heroes
                // keep the adapter's default slider values.
                if (!userHero.IsActive)
                {
                    adapter.sliderMaxNum = userHero.heroRecord.summon_soul_num;
                    adapter.sliderGetNum = userHero.SoulCnt;
                }
                
                list.Add(adapter);
            }

            // Sorts ascending by the numeric value of the online type. List.Sort is not stable, so
            // heroes with the same grade have no fixed order.
            list.Sort(SortHero);

			List<UserHeroAdapter> list_sub = null;
			var curr_pos = -1;
            // Splits the sorted list into rows of three, opening a new row list whenever i is a
            // multiple of three. Example: seven heroes give rows [0,1,2], [3,4,5] and [6].
            for (int i = 0; i < list.Count; i++ )
            {
                if (i % 3 == 0 && i / 3 != curr_pos)
                {
					curr_pos = i/3;
					list_sub = new List<UserHeroAdapter>();
					p_list.Add(list_sub);
				}
				if(i / 3 == curr_pos){
					list_sub.Add(list[i]);
				}
			}
			containerScrollView.SetDataList(p_list);
        }

        /// <summary>
        /// A lineup match decides the grade first: the first slot is main and any later slot is
        /// help, and OnLineIndex receives that lineup's index. Lineups are scanned in dictionary
        /// order, and the first match is kept. Heroes in no lineup are graded onLineNotFlag when
        /// active, or by souls against summon_soul_num when not. Example: with 50 needed, 60 souls
        /// gives canCallOut, 30 gives colletHaveCnt and 0 gives canCollet. A missing hero or record
        /// leaves init, which RefreshHeroList skips.
        /// </summary>
        HeroGetOrOnLineType GetHeroOnLineType(int hero_id, ref int OnLineIndex)
        {
            var type = HeroGetOrOnLineType.init;

            Dictionary<int, UserLineUpProxy>.Enumerator enumerator = LineUpManager.Instance.LineUpProxyDic.GetEnumerator();
            while (enumerator.MoveNext())
            {
                KeyValuePair<int, UserLineUpProxy> current = enumerator.Current;
                List<LineUpPos> heros = current.Value.ListUpHeroList();

                for (int i = 0; i < heros.Count; i++ )
                {
                    if (heros[i].Hero != null && hero_id == heros[i].Hero.RawInfo.id)
                    {
                        OnLineIndex = (int)current.Value.Info.lineup_index;
                        if (i == 0)
                        {
                            type = HeroGetOrOnLineType.onLineMainFlag;
                        }
                        else
                        {
                            type = HeroGetOrOnLineType.onLineHelpFlag;
                        }
                        break;
                    }
                }

                if(type != HeroGetOrOnLineType.init){
                    break;
                }
            }

            if (type == HeroGetOrOnLineType.init)
            {
                UserHero userHero = HeroManager.Instance.GetUserHeroByID(hero_id);
                if (userHero != null)
                {
                    if (userHero.IsActive)
                    {
                        type = HeroGetOrOnLineType.onLineNotFlag;
                    }
                    else
                    {
                        table.HeroRecord heroRecord = TableManager.Instance.hero_.GetRecord(hero_id);
                        if (heroRecord != null)
                        {
                            if (userHero.SoulCnt >= heroRecord.summon_soul_num)
                            {
                                type = HeroGetOrOnLineType.canCallOut;
                            }
                            else if (userHero.SoulCnt < heroRecord.summon_soul_num && userHero.SoulCnt >0 )
                            {
                                type = HeroGetOrOnLineType.colletHaveCnt;
                            }
                            else 
                            {
                                type = HeroGetOrOnLineType.canCollet;
                            }
                        }
                        
                    }
                }
            }

            return type;
        }

        /// <summary>
        /// Compares adapters by online type only; arguments that are not adapters compare equal.
        /// </summary>
        int SortHero(object left, object right)
        {

            UserHeroAdapter leftAdapter = left as UserHeroAdapter;

            UserHeroAdapter rightAdapter = right as UserHeroAdapter;

            if (leftAdapter != null && rightAdapter != null)
            {
                return leftAdapter.onLineType.CompareTo(rightAdapter.onLineType);
            }
            return 0;
        }
    }
}
