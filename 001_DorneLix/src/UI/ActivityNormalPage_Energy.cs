/*
 * Shows the daily energy-gift activity. InitComponent loads one time window per position from the
 * energy_present table and spawns a SlotEnergy under each position. OnRefresh writes each window's
 * time range and description, then IsInTimeSpan updates each slot's state label and the bubble.
 * IsInTimeSpan checks the current time against every window and against the activity's claimed-bit
 * counter, reporting whether now falls inside a window and whether an unclaimed window is open.
 * Clicking either bowl sends the claim command only when an open window is unclaimed; otherwise it
 * shows a message and refreshes three seconds later.
 */
using proto;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// Holds the start hour and minute, the end hour and minute, and the localized description of
    /// one window.
    /// </summary>
    struct PresentTime
    {
        public int sh;
        public int sm;
        public int eh;
        public int em;
        public string desc;
        public PresentTime(int sh_, int sm_, int eh_, int em_, string desc_)
        {
            sh = sh_;
            sm = sm_;
            eh = eh_;
            em = em_;
            desc = desc_;
        }
    }

    sealed class ActivityNormalPage_Energy : ActivityNormalCSharp
    {
        public GameObject script_bowl_go;
        public GameObject script_bowl_full_go;
        public EffectPoint effect;
        public UILabel bubble;

        public Transform[] tf_pos;
        public GameObject slotEnergy;

        /// <summary>
        /// present_times and desList are filled in step, so index i in each refers to the same
        /// window and slot.
        /// </summary>
        List<PresentTime> present_times = new List<PresentTime>();
        List<SlotEnergy> desList = new List<SlotEnergy>();

        void Awake()
        {
            InitComponent();
        }

        public void InitComponent()
        {
            // The empty bowl and the full bowl share one click handler.
            UIEventListener.Get(script_bowl_go).onClick += OnGetAwardClick;
            UIEventListener.Get(script_bowl_full_go).onClick += OnGetAwardClick;
            effect.SetParticalPanel(parentPanel);

            present_times.Clear();
            desList.Clear();
            for (int i = 0; i < tf_pos.Length; i++)
            {
                // Table records are looked up by position index 0, 1, 2 and so on; the first
                // missing record logs an error and stops the loop, leaving later positions without
                // a slot.
                var record = TableManager.Instance.energy_present_.GetRecord(i);
                if (record == null)
                {
                    Debug.LogError(string.Format("record is null,num is {0}", i));
                    return;
                }
                present_times.Add(new PresentTime(record.start_hour, record.start_min, record.end_hour, record.end_min, DorneLix.Table.StringTable.getValue(record.time_desc)));
              
                GameObject go = UICommon.InstantiatePrefabToHolder(this.slotEnergy, tf_pos[i], 1f, 0f, 0f);
                go.SetActive(true);
                this.desList.Add(go.GetComponent<SlotEnergy>());
            }
        }

        public override void OnRefresh()
        {
            for (int i = 0; i < this.desList.Count; i++)
            {
                UILabel effect_en = this.desList[i].script_time_g;
                // Produces text such as "12:00--14:30" from the window's hours and minutes, padded
                // to two digits.
                string text = string.Format("{0:D2}:{1:D2}--{2:D2}:{3:D2}", this.present_times[i].sh, this.present_times[i].sm,
                    this.present_times[i].eh, this.present_times[i].em);
                this.desList[i].script_time.text = text;
                effect_en.text = text;

                // The state text is cleared here and filled again by IsInTimeSpan below.
                effect_en = this.desList[i].script_state_g;
                text = string.Empty;
                this.desList[i].script_state.text = text;
                effect_en.text = text;

                effect_en = this.desList[i].script_desc_g;
                text = present_times[i].desc;
                this.desList[i].script_desc.text = text;
                effect_en.text = text;
            }

            bool in_ts, can_award;
            IsInTimeSpan(out in_ts, out can_award);
            // When a window is open and claimable, the bubble keeps the energy amount text that
            // IsInTimeSpan set.
            if (!in_ts)
            {
                bubble.text = DorneLix.Table.StringTable.getUiValue("D_UI_ACTIVITY_NORMAL_PAGE_ENERGY_16");
            }
            else if (!can_award)
            {
                bubble.text = DorneLix.Table.StringTable.getUiValue("D_UI_ACTIVITY_NORMAL_PAGE_ENERGY_15");
            }

            // The full bowl shows exactly while a claim is possible, and the empty bowl otherwise.
            this.script_bowl_go.SetActive(!can_award);
            this.script_bowl_full_go.SetActive(can_award);

            UIManager.Instance.GetPanel<ActivityNormalPanel>().RefreshTab(false, false);
        }

        void OnGetAwardClick(GameObject go)
        {
            bool in_ts, can_award;
            IsInTimeSpan(out in_ts, out can_award);
            if (!in_ts)
            {
                return;
            }
            else if (!can_award)
            {
                bubble.text = DorneLix.Table.StringTable.getUiValue("D_UI_ACTIVITY_NORMAL_PAGE_ENERGY_9");
                // Invoked by name after 3 seconds, so the bubble returns to its normal text.
                Invoke("OnRefresh", 3f);
                return;
            }

            // The claim is command id 0 with a single parameter 0, sent for the energy activity.
            ActivityCommand msg = new ActivityCommand();
            msg.cmd_id = 0;
            msg.cmd_params.Add(0);
            ActivityManager.Instance.Send_MSG_CS_ActivityCommand((int)ActivityModel.kEnergy, msg);
        }
        /// <summary>
        /// 当前时间是否在可领取的时间段内
        /// </summary>
        void IsInTimeSpan(out bool in_timespan, out bool can_award)
        {
            // Both outputs stay false when the energy activity is missing, which OnRefresh treats
            // as being outside every window.
            in_timespan = can_award = false;
            int cmp = default(int);
            var activity = ActivityManager.Instance.GetActivity((uint)ActivityModel.kEnergy);
            if (activity != null)
            {
                for (int i = 0; i < this.desList.Count; i++)
                {
                    bool sp = false;
                    // A result of 0 means now is inside window i; any other sign selects one of
                    // the outside-window labels below.
                    cmp = activity.CompareNow2TimeSpan(this.present_times[i].sh, this.present_times[i].sm, 0, this.present_times[i].eh, this.present_times[i].em, 0);
                    if (cmp == 0)
                        in_timespan = true;

                    // Bit i of counter 0 marks window i as already claimed, and that label takes
                    // precedence over the time comparison.
                    if (activity.IsCounterBitFlagMark(0, (uint)i))
                    {
                        UILabel effect_en = this.desList[i].script_state_g;
                        string text = DorneLix.Table.StringTable.getUiValue("D_UI_ACTIVITY_NORMAL_PAGE_ENERGY_10");
                        this.desList[i].script_state.text = text;
                        effect_en.text = text;
                    }
                    else if (cmp < 0)
                    {
                        UILabel effect_en = this.desList[i].script_state_g;
                        string text = DorneLix.Table.StringTable.getUiValue("D_UI_ACTIVITY_NORMAL_PAGE_ENERGY_11");
                        this.desList[i].script_state.text = text;
                        effect_en.text = text;
                    }
                    else if (cmp > 0)
                    {
                        UILabel effect_en = this.desList[i].script_state_g;
                        string text = DorneLix.Table.StringTable.getUiValue("D_UI_ACTIVITY_NORMAL_PAGE_ENERGY_12");
                        this.desList[i].script_state.text = text;
                        effect_en.text = text;
                    }
                    else
                    {
                        // Reached only when the window is open and unclaimed: the slot is marked
                        // claimable and the bubble shows that window's energy amount from its
                        // table row.
                        UILabel effect_en = this.desList[i].script_state_g;
                        string text = DorneLix.Table.StringTable.getUiValue("D_UI_ACTIVITY_NORMAL_PAGE_ENERGY_13");
                        this.desList[i].script_state.text = text;
                        effect_en.text = text;

                        var t = TableManager.Instance.energy_present_.GetRecord(i);
                        if (t != null)
                        {
                            this.bubble.text = string.Format(DorneLix.Table.StringTable.getUiValue("D_UI_ACTIVITY_NORMAL_PAGE_ENERGY_14"), t.energy);
                        }
                        sp = can_award = true;
                    }

                    // The plain state label shows only on the claimable slot; every other slot
                    // shows the _g variant.
                    this.desList[i].script_state.gameObject.SetActive(sp);
                    this.desList[i].script_state_g.gameObject.SetActive(!sp);

                    // The description label is rewritten on every check, alongside the state.
                    this.desList[i].script_desc.text = present_times[i].desc;
                }
            }
        }
    }
}
