/*
 * Lets the player pick which owned hero is shown as their avatar. Open shows the panel and
 * ShowImages takes the active heroes that have a hero table record, sorts them by hero id, pads
 * them with null slots and splits them into rows of four for the infinite scroll view. For each
 * row element the view creates, InfiniteElementNewCallbackAward clones the hero grid prefab into
 * the row's slots and routes icon clicks to OnCheckSelect. OnCheckSelect stores the chosen hero in
 * select_user_hero and moves the shared highlight sprite onto that slot. The change button sends
 * that hero's id to the server and hides the panel.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.UI
{
    public class UserChangeImagePanel : Panel
    {
        public GameObject change_btn;
        public GameObject item;
        public ContainerScrollView container_scroll_view;
        /// <summary>
        /// Set only by OnCheckSelect and never cleared by Open, so a choice made during an earlier
        /// opening is still sent if nothing new is picked.
        /// </summary>
        [HideInInspector]
        public UserHero select_user_hero;
        /// <summary>
        /// One highlight shared by all slots; selecting a slot reparents it instead of creating a
        /// new one.
        /// </summary>
        public GameObject sprite_select;
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI);
        }
        GameObject heroTemp;
        protected override void OnEventSetup()
        {
            // Fetched here so the element callback below has a prefab to clone into each slot.
            heroTemp = GetLoadRes("Prefabs_UI/Common/new_grid_hero_square") as GameObject;

            UIEventListener.Get(change_btn).onClick += ChangeImage;
            container_scroll_view.Init(item, 1, 0, 0);
            container_scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackAward;
            container_scroll_view.InfiniteElemenetSortFunc = SortMaterial;
            container_scroll_view.SetInfiniteMode();
        }

        void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            UserChangeImageItem item = element as UserChangeImageItem;
            if (item != null)
            {
                // Each non-null slot gets its own clone and the same click handler, so a click on
                // any icon in the list reaches OnCheckSelect.
                for (int j = 0; j < item.hero_images.Count; j++)
                {
                    if (item.hero_images[j] != null)
                    {
                        item.hero_images[j].CloneHero(heroTemp);
                        if (item.hero_images[j].gridHero != null)
                        {
                            item.hero_images[j].gridHero.IconClick = OnCheckSelect;
                        }
                    }
                }
            }
        }
        void OnCheckSelect(GameObject go)
        {
            if (go != null)
            {
                // The click comes from the cloned icon, so the slot is found on its parents;
                // padding slots have no user_hero and are ignored.
                UserChangeImageHeroItem item = go.GetComponentInParent<UserChangeImageHeroItem>();
                if (item == null)
                {
                    return;
                }

                if (item.user_hero == null)
                {
                    return;
                }

                select_user_hero = item.user_hero;
               
                sprite_select.gameObject.SetActive(true);
                // Reparenting and then zeroing the local position puts the highlight exactly on
                // the slot's select_hoder.
                sprite_select.transform.parent = item.select_hoder.transform;
                sprite_select.transform.localPosition = Vector3.zero;


            }
        }

        int SortMaterial(object left, object right)
        {
            string left_name = GetHeroName(left);
            string right_name = GetHeroName(right);
            return left_name.CompareTo(right_name);
        }
        private string GetHeroName(object go)
        {
            // Row key is the sum of its hero ids, with 999 for each empty slot, zero-padded to
            // four digits so string order follows numeric order below 10000. For example, ids 12
            // and 30 plus two empty slots give 42 + 1998 = "2040".
            int name = 0;
            List<UserHero> left = go as List<UserHero>;
            if (left != null)
            {
                for (int i = 0; i < left.Count; i++)
                {
                    if (left[i] != null)
                    {
                        name += left[i].heroRecord.id;
                    }
                    else
                    {
                        name += 999;
                    }
                }
            }

            return string.Format("{0:D4}", name);
        }
        void ChangeImage(GameObject go)
        {
            // With no hero chosen nothing is sent, but the panel still closes.
            if (select_user_hero != null)
            {
                UserManager.Instance.Send_MSG_CS_HeroChangeShowHero(select_user_hero.heroRecord.id);
            }
            Show = false;
        }
        public void Open()
        {
            Show = true;
            ShowImages();
        }
        List<UserHero> heros = new List<UserHero>();
        private void ShowImages()
        {
            // Old rows are hidden and the whole list is rebuilt on every opening.
            container_scroll_view.HideAll();
            heros.Clear();

            List<object> container_heros = new List<object>();
            foreach (UserHero user_hero in HeroManager.Instance.AllUserHero)
            {
                if (!user_hero.IsActive)
                {
                    continue;
                }
                table.HeroRecord hero = TableManager.Instance.hero_.GetRecord(user_hero.RawInfo.id);

                if (hero == null)
                {
                    continue;
                }
                heros.Add(user_hero);
            }
            // Sorted before null padding is added, because CompareHero reads heroRecord from both
            // arguments.
            heros.Sort(CompareHero);
            int count = heros.Count;
            // The loop advances both i and count, so its 8 - count bound shrinks as it runs. For
            // example, 3 heroes gain 3 nulls here (count 6), then 2 more below, ending at 8.
            if (count < 8)
            {
                for (int i = 0; i < 8 - count; count++, i++)
                {
                    UserHero temp = null;
                    heros.Add(temp);
                }
            }
            // Pads to a multiple of four. For example, count 6 gives j = 2 and 3, which adds two
            // nulls for a total of 8.
            if (count % 4 > 0)
            {
                for (int j = count % 4; j < 4; j++)
                {
                    UserHero temp = null;
                    heros.Add(temp);
                    count++;
                }
            }

            List<UserHero> hero_temp = null;
            // A row enters container_heros only when its fourth entry is added, which the padding
            // above guarantees for the last row.
            for (int i = 0; i < heros.Count; ++i)
            {
                if (i % 4 == 0)
                {
                    hero_temp = new List<UserHero>();
                }

                hero_temp.Add(heros[i]);
                if (i % 4 == 3)
                {
                    container_heros.Add(hero_temp);
                }
            }

        
            container_scroll_view.SetDataList(container_heros);
        }

        public int CompareHero(UserHero a, UserHero b)
        {
            int aid = a.heroRecord.id;
            int bid = b.heroRecord.id;
            if (aid < bid)
            {
                return -1;
            }
            else if (aid == bid)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }
    }
}
