/*
 * Renames the player. Each time the panel becomes visible, it scans the user_names_ table for the
 * last row holding each name part. The random button joins a random last name with a
 * gender-matching first name, and confirm validates the typed name before sending MSG_CS_Rename.
 * The tip label shows while the input is longer than seven characters, the same limit CreateRole
 * enforces.
 */
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Table;
using System;
using UnityEngine;
using proto;

namespace DorneLix.UI
{
    sealed class ChangePlayerName : Panel
    {
        /// <summary>
        /// Index of the last row with a non-empty value in each column, or -1 when there is none;
        /// used as the exclusive upper bound for random draws.
        /// </summary>
        int male_first_name_end_index = -1;
        int female_first_name_end_index = -1;
        int last_name_end_index = -1;

        string cur_male_name_ = string.Empty;
        string cur_female_name_ = string.Empty;

        public UIInput input_name;
        public GameObject btn_cancel;
        public GameObject btn_confirm;
        public GameObject btn_random_name;
        public UILabel lb_tip;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(btn_cancel).onClick = (GameObject a) => { Show = false; };
            UIEventListener.Get(btn_confirm).onClick += ConfirmClick;
            UIEventListener.Get(btn_random_name).onClick += RandomNameClick;

            input_name.onChange.Add(new EventDelegate(InputChange));
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            InitNameTable();
        }

        /// <summary>
        /// Nothing is sent, and this method leaves the panel open, unless CreateRole accepts the
        /// name.
        /// </summary>
        private void ConfirmClick(GameObject go)
        {
            if(!CreateRole())
            {
                return;
            }
            MSG_CS_Rename rename_msg = new MSG_CS_Rename();
            rename_msg.name = input_name.value;
            NetworkManager.Instance.SendMessage(rename_msg);
        }

        private void RandomNameClick(GameObject go)
        {
            int gender_index = UserManager.Instance.DynamicInfo.gender;
            RandName(gender_index);
        }

        void InputChange()
        {
            lb_tip.gameObject.SetActive(input_name.value.Length > 7);
        }

        void RandName(int gender_index)
        {
            // The seed is milliseconds since midnight: for example, 01:00:00.500 gives 3600 * 1000
            // + 500 = 3,600,500. The largest possible value, 86,399,999, fits in an int.
            int i = (DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second) * 1000 + DateTime.Now.Millisecond;
            System.Random rd = new System.Random(i);
            string cur_name = input_name.value;
            int first_name_end_index = gender_index == 0 ? male_first_name_end_index : female_first_name_end_index;
            // Upper bound on draws: e.g. 10 last names and 5 first names give 50. Math.Max keeps
            // at least one draw when an index is 0 or the product is negative.
            int tries = Math.Max(1, last_name_end_index * first_name_end_index);
            string get_name;

            // Retries with the same generator until the name differs from the input, at most once
            // per drawable combination.
            do
            {
                // rd.Next(0, n) excludes n, so draws cover rows 0 to n - 1.
                get_name = TableManager.Instance.user_names_.GetRecord(rd.Next(0, last_name_end_index)).last_name;

                if (gender_index == 0)
                    get_name += TableManager.Instance.user_names_.GetRecord(rd.Next(0, male_first_name_end_index)).male_first_name;
                else
                    get_name += TableManager.Instance.user_names_.GetRecord(rd.Next(0, female_first_name_end_index)).female_last_name;
            } while (cur_name == get_name && --tries > 0);

            // Remembers the result per gender in cur_male_name_ or cur_female_name_.
            if (gender_index == 0)
                cur_male_name_ = get_name;
            else
                cur_female_name_ = get_name;

            // Both the label text and the value are set, so the field shows the new name.
            input_name.label.text = get_name;
            input_name.value = get_name;
        }

        /// <summary>
        /// Runs on every OnVisible; a later non-empty row overwrites an earlier one, so each index
        /// ends at the last matching row.
        /// </summary>
        void InitNameTable()
        {
            male_first_name_end_index = -1;
            female_first_name_end_index = -1;
            last_name_end_index = -1;

            for (int i = 0; i < TableManager.Instance.user_names_.RecordList.Count; ++i)
            {
                var record = TableManager.Instance.user_names_.RecordList[i];
                if (record != null)
                {
                    if (record.last_name != string.Empty)
                    {
                        last_name_end_index = i;
                    }
                    if (record.male_first_name != string.Empty)
                    {
                        male_first_name_end_index = i;
                    }
                    if (record.female_last_name != string.Empty)
                    {
                        female_first_name_end_index = i;
                    }
                }
            }
        }

        /// <summary>
        /// Checks in order: empty, longer than 7, shorter than 2, illegal characters, then spaces.
        /// The first failure returns false, with a notice for every case except illegal characters,
        /// which shows none here.
        /// </summary>
        private bool CreateRole()
        {
            string inputName = input_name.value;
            if (inputName.Length == 0)
            {
                UIManager.Instance.Notice(Text.select_role_input_name);
                return false;
            }
            if (inputName.Length > 7)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_SYSTEM_OTHER003"));
                return false;
            }
            if (inputName.Length < 2)
            {
                UIManager.Instance.Notice(Text.select_input_name_least);
                return false;
            }
            if (ChatManager.Instance.HasIllegalCharacter(inputName))
            {
                return false;
            }
            if (inputName.Contains(" "))
            {
                UIManager.Instance.Notice(Text.have_blank);
                return false;
            }
            return true;
        }
    }
}
