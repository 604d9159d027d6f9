/*
 * Inspector-set switches and scene data for a test battle, reached through a static Instance that
 * is looked up lazily on the MainRoot object. The nested serializable classes let Unity edit
 * per-scene chest and award lists as lists inside lists.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Test {
    public class TestBattleScene : MonoBehaviour {
        //-------------------------------------------------------------
        //战斗属性控制
        public Boolean clientBattleAttr;
        //关卡动画流程控制
        public Boolean clientBattleScene;
        //选择出生点
        public Int32 first_spawn_index = -1;
        //关卡初始化数据
        public List<SceneInitData> scene_list;
        //复活模式控制
        public Boolean revive_enable;
        //禁止战斗停止动画表现
        public Boolean can_stop_delege = true;
        //强制表现
        public Int32 battle_events_id = -1;
        public string battle_gameplay;

        private static TestBattleScene instance;
        //-------------------------------------------------------------
        public static TestBattleScene Instance
        {
            get
            {
                if(instance == null)
                {
                    // Fetched on first use, so it stays null when MainRoot carries no
                    // TestBattleScene component and is looked up again next time; the setter can
                    // replace it.
                    instance = MainRoot.Instance.GetComponent<TestBattleScene>();
                }
                return instance;
            }
            set { instance = value; }
        }
        //-------------------------------------------------------------
        public void OnStartBattle(BattleConfig battleConfig)
        {
           
        }
        //-------------------------------------------------------------
        [Serializable]
        public class SceneInitData
        {
            /// <summary>
            /// Each scene entry pairs a scene id with its chest list; each chest holds a list of
            /// awards.
            /// </summary>
            public Int32 scene_id;
            public List<SceneChestData> chest_box_list;
            //-------------------------------------------------------------
            [Serializable]
            public class SceneChestData
            {
                [Serializable]
                public class ChestAward
                {
                    /// <summary>
                    /// Type, id and count together describe one award inside a chest.
                    /// </summary>
                    public table.AwardType type;
                    public Int32 id;
                    public Int32 num;
                }
                public List<ChestAward> award_list;
            }
        }
    } // TestBattleScene
} // namespace DorneLix.Test
