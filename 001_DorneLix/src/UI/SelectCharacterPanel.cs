/*
 * Runs the character creation screen. OnEventSetup finds the scene's CharacterPreview, hooks the
 * buttons and the name input, seeds a random generator from the time of day and scans the name
 * table for usable ranges. Each OnVisible resets to mage and male, draws a random name, shows the
 * preview and fills the hero icon and description. CreateRole checks the typed name and hands
 * name, gender and vocation to CreateCharDelegate. OnCreateRoleRet is the success callback that
 * releases the preview.
 */
using UnityEngine;
using proto;
using table;
using System;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Util;
using TableMetaInfo = DorneLix.TableMetaInfo;
using StringTable = DorneLix.Table.StringTable;
using XInputSystem = DorneLix.Evteno.XInput.InputSystem;
using ResourceManager = DorneLix.ResourceManager;

namespace DorneLix.UI
{
	sealed class SelectCharacterPanel : Panel
	{
        public UILabel          script_occupation_name;     //职业名称
        public UIInput          roleNameInput;              //角色名输入框
        public UIButton         createRoleBtn;
        public UIButton         randNameBtn;
        public Transform        avatarAnchor;
        public TexturePoint     vacation_icon;
        public UILabel          vacationDesc;
        public GameObject       overflowWarning;
        #region data

        RoleGender    m_gender;
        RoleVocation  m_vocation;

        /// <summary>
        /// Highest name-table position whose column is non-empty. They stay -1 until InitNameTable
        /// runs or when a column is empty throughout.
        /// </summary>
        int           male_first_name_end_index = -1;
        int           female_first_name_end_index = -1;
        int           last_name_end_index = -1;

        int           sound;

        string        cur_male_name_ = string.Empty;
        string        cur_female_name_ = string.Empty;

        CharacterPreview m_characterPreview;
        System.Random    m_name_rand;

        GameObject    parent_role;
        int           temp_index;
        #endregion

        protected override void OnEventSetup()
        {
            m_characterPreview = GameObject.FindObjectOfType<CharacterPreview>();
            UIEventListener.Get(createRoleBtn.gameObject).onClick += delegate(GameObject go)
            {
                CreateRole(false);
            };

            roleNameInput.onChange.Add(new global::EventDelegate(this.OverflowCheck));  

            UIEventListener.Get(randNameBtn.gameObject).onClick += delegate(GameObject go)
            {
                RandName();
            };
            sound = 30552;
            DateTime dt = System.DateTime.Now;
            // The seed is milliseconds since midnight: 1:02:03.004 gives (3600+120+3)*1000+4 =
            // 3723004.
            int RandSeed = ((dt.Hour * 3600 + dt.Minute * 60 + dt.Second) * 1000 + dt.Millisecond);
            m_name_rand = new System.Random(RandSeed);

            InitNameTable();
        }


        //是否接受创建角色的回调
        public CreateCharDelegate CreateCharDelegate { private get; set; }

        /// <summary>
        /// 创建角色成功
        /// </summary>
        public void OnCreateRoleRet()
        {
            m_characterPreview.HasEnterGame = true;    // leave character preview so that it can be destroied.

            UISound.StopAll();

            DeviceInfoManager.Instance.SetIsSelectCharacter(false);
        }

        void Update()
        {
            // A selected input shows white text, undoing the gray that RandName sets for the first
            // drawn name.
            if (roleNameInput.isSelected)
            {
                roleNameInput.activeTextColor = Color.white;
            }
            // Keeps XInputSystem disabled on every frame while this panel is active.
            XInputSystem.enabled = false;
        }

        void InitNameTable()
        {
            male_first_name_end_index = -1;
            female_first_name_end_index = -1;
            last_name_end_index = -1;
            for (int i = 0; i < TableManager.Instance.user_names_.RecordList.Count; ++i)
            {
                table.UserNameRecord record = TableManager.Instance.user_names_.RecordList[i];
                if (record != null)
                {
                    // A column counts as filled when it is not equal to string.Empty. The female
                    // range is taken from the female_last_name column.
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

            // Only logs. RandName later calls Random.Next(0, end) with these values, and
            // Random.Next throws when the end is negative.
            if (male_first_name_end_index < 0 || last_name_end_index < 0 || female_first_name_end_index < 0)
            {
                UnityEngine.Debug.LogError(string.Format("invalid rand names {0} {1} {2}",last_name_end_index,male_first_name_end_index,female_first_name_end_index));
            }
        }

        void OverflowCheck()
        {
            // Warns above 7 characters, the same limit CreateRole enforces.
            overflowWarning.SetActive(roleNameInput.value.Length > 7);
        }

        void ResetDefault()
        {
            m_vocation = RoleVocation.RV_MAGE;
            m_gender   = RoleGender.RG_MALE;

            temp_index = (int)m_vocation;
            RandName();
        }

        int count = 0;
        /// <summary>
        /// slot : random name
        /// </summary>
        void RandName()
        {
            // Next(0, end) excludes end: with last_name_end_index 3 it draws 0, 1 or 2. The drawn
            // value is the key passed to GetRecord.
            string randomName = TableManager.Instance.user_names_.GetRecord(m_name_rand.Next(0, last_name_end_index)).last_name;


            if (m_gender == RoleGender.RG_MALE)
            {
                randomName += TableManager.Instance.user_names_.GetRecord(m_name_rand.Next(0, male_first_name_end_index)).male_first_name;
            }
            else
            {
                randomName += TableManager.Instance.user_names_.GetRecord(m_name_rand.Next(0, female_first_name_end_index)).female_last_name;
            }

            // count is never reset, so only the very first name drawn on this panel is shown gray.
            if (0 == count)
            {
                roleNameInput.activeTextColor = Color.gray;
            }

            // Draws again until the result differs from what the field already shows, when more
            // than one name can be drawn.
            int first_name_end_index = m_gender == RoleGender.RG_MALE ? male_first_name_end_index : female_first_name_end_index;
            if (roleNameInput.value == randomName && (last_name_end_index > 1 || first_name_end_index > 1))
            {
                RandName();
		        return;
		    }

		    if (m_gender == RoleGender.RG_MALE)
		    {
                cur_male_name_ = randomName;
		    }
		    else
		    {
                cur_female_name_ = randomName;
		    }

		    roleNameInput.value = randomName;
		    count++;
		}
        
        /// <summary>
        /// 当用户切换页面后
        /// </summary>
		protected override void OnVisible()
		{
            
            //切换对调接口的开启和关闭
            DeviceInfoManager.Instance.SetIsSelectCharacter(true);

			ResetDefault();
            m_characterPreview.Show(m_vocation, m_gender, sound, true);
			ShowCharacter();
            CharacterScenesActive.instance.SetActive(true);
            if(UIManager.Instance.IsPanelVisible<LoginSavePhotoPanel>())
            {
                UIManager.Instance.GetPanel<LoginSavePhotoPanel>().Show = false;
            }
            //创建角色画面展示BI打点
            SDKManager.Instance.SendBiEvent(ElmeroBiConfig.GetMotionID(ElmeroBiConfig.MotionID.DISPLAYUSERSCENE),ElmeroBiConfig.channelPoint);

        }

		/// <summary>
		/// Checks run in order and stop at the first failure: empty, longer than 7, shorter than 2,
		/// containing a space, then illegal characters. A 1-character name gets the "too short"
		/// notice. The illegal-character check returns without a notice of its own here. With no
		/// delegate set, a valid name does nothing.
		/// </summary>
		void CreateRole(bool confirm)
		{
            string name = roleNameInput.value;

			if (name.Length == 0)
			{
                UIManager.Instance.Notice(Text.select_role_input_name);
				return;
			}

            if (name.Length > 7)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_SYSTEM_OTHER003"));
                return;
            }

            if (name.Length < 2)
            {
                UIManager.Instance.Notice(Text.select_input_name_least);
                return;
            }
            
			if (name.Contains(" "))
			{
                UIManager.Instance.Notice(Text.have_blank);
				return;
			}

			if (ChatManager.Instance.HasIllegalCharacter(name))
			{
				return;
			}
			if (CreateCharDelegate != null)
			{
				CreateCharDelegate(name, m_gender, m_vocation);
			}
		}

		void CreateRoleCancel(GameObject go)
		{

		}

		void CreateRoleConfirm(GameObject go)
		{
			CreateRole(true);
		}
        void ShowCharacter()
        {
            avatarAnchor.gameObject.SetActive(false);
            // The default hero record is keyed by vocation and gender. The avatar stays hidden
            // unless both that record and its hero record are found.
            HeroDefaultRecord recoder = TableManager.Instance.hero_default_.GetRecord(TableMetaInfo.HeroDefaultMeta.get_map_key((int)m_vocation, (int)m_gender));
            if (recoder != null)
            {
                HeroRecord hero = TableManager.Instance.hero_.GetRecord(recoder.hero_id);
                if (hero != null)
                {
                    vacation_icon.SetIcon(hero.icon);
                    avatarAnchor.gameObject.SetActive(true);
                    vacationDesc.text = StringTable.getValue(recoder.desc);
                    script_occupation_name.text = StringTable.getValue("D_SELECT_HERO");
                }
            }
        }
	}

}
