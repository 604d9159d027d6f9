/*
 * Lists one hero race's unclaimed level gifts in an infinite scroll view. Open stores the race,
 * and FreshData rebuilds the list from the force level table. It keeps rows of that race that
 * carry a gift and whose claimed flag is clear. Each new slot gets the award grid prefab loaded
 * with the panel, and the container orders rows with InfiniteElementSort. NonePackage separately
 * counts the race's claimed gifts.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using DorneLix.Network;
using table;
using proto;
using HeroRace = proto.HeroRace;

namespace DorneLix.UI
{
    sealed class PrestigePackagePanel : Panel
    {
        //UI
        public GameObject obj_close_btn;
        public GameObject obj_slot_template;
        public ContainerScrollView SlotContainer;
        public Transform scroll_flag;
        //data
        private HeroRace hero_race;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_award", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_close_btn).onClick = (go) =>
            {
                Close();
            };

            SlotContainer.Init(obj_slot_template );
            SlotContainer.InfiniteElementNewCallbackEvent = InfiniteElementNewCallback;
            SlotContainer.InfiniteElemenetSortFunc = InfiniteElementSort;
            SlotContainer.SetInfiniteMode();
            SlotContainer.SetCanScrollFlag(scroll_flag);
        }

        /// <summary>
        /// Each slot the container creates builds its visuals from the award grid prefab preloaded
        /// in OnLoadRes.
        /// </summary>
        void InfiniteElementNewCallback(ContainerElementTypeBase element)
        {
            SlotPrestigePackageItem package_item = element as SlotPrestigePackageItem;
            package_item.SetupPrefabGameObject(GetLoadRes("Prefabs_UI/Common/grid_award") as GameObject);
        }

        /// <summary>
        /// Rows whose level the force has already reached come first. Within each group, rows sort
        /// by force, then by level ascending. For example, a reached row of force 1 level 3 comes
        /// before an unreached row of force 0 level 1, and two reached rows of force 0 sort level 2
        /// before level 4.
        /// </summary>
        int InfiniteElementSort(object x,object y)
        {
            var x_record = x as PrestigeForceLevelRecord;
            var y_record = y as PrestigeForceLevelRecord;

            bool get_x = PrestigeManager.Instance.GetForceInfo((HeroRace)x_record.force).LevelID >= x_record.level;
            bool get_y = PrestigeManager.Instance.GetForceInfo((HeroRace)y_record.force).LevelID >= y_record.level;

            if (get_x == get_y)
            {
                if (x_record.force == y_record.force)
                {
                    return x_record.level.CompareTo(y_record.level);
                }
                else
                {
                    return x_record.force.CompareTo(y_record.force);
                }
            }
            else
            {
                return get_x == true ? -1 : 1;
            }
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            FreshData();
        }

        public void FreshData()
        {
            SlotContainer.HideAll();
           
            var full  =  TableManager.Instance.prestige_force_level_.RecordList;

            List<object> datalist = new List<object>();

            for (int i = 0;i < full.Count; i++)
            {
                if(full[i].force != (int)hero_race)
                    continue;

                // Claimed gifts are tracked by a flag indexed by the row's level.
                bool have_get = PrestigeManager.Instance.GetForceInfo((HeroRace)full[i].force).GiftGetFlag.GetFlagByIndex((uint)full[i].level);

                // A negative gift_id means the level has no gift, so such rows never appear.
                if (full[i].gift_id >= 0 && have_get == false)
                {
                    datalist.Add(full[i]);
                }
            }

            SlotContainer.SetDataList(datalist);
        }

        /// <summary>
        /// The race is stored before showing, because FreshData filters by it.
        /// </summary>
        public void Open(HeroRace race)
        {
            hero_race = race;
            Show = true;
        }

        public void Close()
        {
            Show = false;
        }

        /// <summary>
        /// Counts the race's gifts that are already claimed. At four or more it shows a notice and
        /// returns true; otherwise it returns false.
        /// </summary>
        public bool NonePackage()
        {
            var full = TableManager.Instance.prestige_force_level_.RecordList;
            int numb = 0;

            for (int i = 0; i < full.Count; i++)
            {
                if (full[i].force != (int)hero_race)
                    continue;

                bool have_get = PrestigeManager.Instance.GetForceInfo((HeroRace)full[i].force).GiftGetFlag.GetFlagByIndex((uint)full[i].level);

                if (full[i].gift_id >= 0)
                {
                    if (have_get)
                    {
                        numb++;
                    }
                }

            }

            if (numb >= 4)
            {
                UIManager.Instance.Notice(DorneLix.Table.StringTable.getValue("D_PRESTIGE_TIPS26"));
                return true;
            }


            return false;
        }
    }
}
