/*
 * Fills the labels of an equipment detail view: basic values with a growth bonus, refine values,
 * special attributes merged across refine records, set (suit) attributes, and a fate line that
 * reuses the first suit row. Init or UpdateCurrentEquip must set the current equip before
 * ShowSolidSpecialAttr, ShowRefineSpecialAttr or GetData run, because they compare its
 * refine_level with each record's level. Excute moves the special-attribute block according to how
 * many basic rows ended up visible. Values use NGUI color tags such as [ffba00]...[-]. Entries not
 * yet reached are greyed through StringExt.BBCodeGreyscaled and take the second desc_baoshi sprite
 * instead of the first.
 */
using UnityEngine;
using System.Collections.Generic;
using table;

namespace DorneLix.UI {
    public class EquipDetailAttr : MonoBehaviour {
        public UIGrid basicAttrGrid;

        public UIGrid refineBasicAttrGrid;

        public GameObject spectialAttrObj;

        /// <summary>
        /// Two local Y positions for the special-attribute block: index 0 is used when at most two
        /// basic rows are visible, index 1 otherwise.
        /// </summary>
        public float[] specAttrHeight;

        public List<Attr> basicAttr;

        public List<Attr> specialAttr;

        public List<Attr> suitAttr;

        public List<Attr> refineBasicAttr;

        public List<Attr> refineSpecialAttr;

        /// <summary>
        /// Equip whose refine_level decides which refine and special entries count as reached; it
        /// is unset until Init or UpdateCurrentEquip runs.
        /// </summary>
        private EquipItemAdapter mCurrentEquip;

        [System.Serializable]
        public class Attr {
            public UILabel attrName;
            public UILabel attrVal;
            public UISprite spStar;

            public GameObject attrObj;
        }

        /// <summary>
        /// Hides only the suit and special rows; basic and refine rows keep their current state
        /// until the Show methods change them.
        /// </summary>
        public void Init(EquipItemAdapter adapter) {
            mCurrentEquip = adapter;

            ///隐藏套装和羁绊属性
            for (int i = 0; i < suitAttr.Count; i++) {
                suitAttr[i].attrObj.SetActive(false);
            }
            for (int i = 0; i < specialAttr.Count; i++) {
                specialAttr[i].attrObj.SetActive(false);
            }
        }

        public void UpdateCurrentEquip(EquipItemAdapter adapter) {
            mCurrentEquip = adapter;
        }

        ///排序，计算装备属性列表位置
        public void Excute() {
            // After the grid is laid out, the visible basic rows are counted to pick a height for
            // the special block.
            basicAttrGrid.Reposition();
            int total = 0;
            for (int i = 0; i < basicAttr.Count; i++) {
                if (basicAttr[i].attrObj.activeSelf) {
                    total++;
                }
            }
            Vector3 pos = spectialAttrObj.transform.localPosition;
            // Example: three active basic rows give total 3, so the block moves to
            // specAttrHeight[1]; x and z are kept.
            spectialAttrObj.transform.localPosition = new Vector3(pos.x, total <= 2 ? specAttrHeight[0] : specAttrHeight[1], pos.z);
        }
        public void HideSuit() {
            for (int i = 0; i < suitAttr.Count; i++) {
                suitAttr[i].attrObj.SetActive(false);
            }
        }
        /// <summary>
        /// Shows one basic row; an index at or past the end of basicAttr is logged and ignored.
        /// </summary>
        public void ShowSolidAttr(int index, float val, float grow) {
            if (index >= basicAttr.Count) {
                Debug.LogError("basicAttr index is out of range : " + index);
                return;
            }
            basicAttr[index].attrObj.SetActive(true);
            // Negative growth is clamped to 0, so it is never printed as a bonus. Example: val
            // 120, grow 15 gives "120[ffba00]+15[-]"; grow -4 gives "120".
            float color_grow = Mathf.Max(0.0f, grow);
            if (color_grow <= 0) {
                basicAttr[index].attrVal.text = val.ToString();
            } else {
                basicAttr[index].attrVal.text = string.Format("{0}[ffba00]+{1}[-]", val.ToString(), color_grow.ToString());
            }
            // A row whose value and clamped growth are both zero or less is hidden again, e.g. val
            // 0 with grow -2.
            if (val <= 0 && color_grow <= 0) {
                basicAttr[index].attrObj.SetActive(false);
            }
        }

        /// <summary>
        /// Same text rules as ShowSolidAttr, but this method never activates the row; it can only
        /// hide it.
        /// </summary>
        public void ShowRefineAttr(int index, float val, float grow) {
            if (index >= refineBasicAttr.Count) {
                Debug.LogError("refineBasicAttr index is out of range : " + index);
                return;
            }
            float color_grow = Mathf.Max(0.0f, grow);
            if (color_grow <= 0) {
                refineBasicAttr[index].attrVal.text = val.ToString();
            } else {
                refineBasicAttr[index].attrVal.text = string.Format("{0}[ffba00]+{1}[-]", val.ToString(), color_grow.ToString());
            }
            if (val <= 0 && color_grow <= 0) {
                refineBasicAttr[index].attrObj.SetActive(false);
            }
        }

        /// <summary>
        /// Merges every attr_inc entry of all records by attribute type, then fills one special row
        /// per distinct type in dictionary order; types beyond the number of rows are not shown.
        /// </summary>
        public void ShowSolidSpecialAttr(List<EquipRefineRuleNewRecord> recordList) {
            for (int i = 0; i < specialAttr.Count; i++) {
                specialAttr[i].attrObj.SetActive(false);
            }

            Dictionary<int, RefineTotalData> dict = new Dictionary<int, RefineTotalData>();
            for (int i = 0; i < recordList.Count; i++) {
                var item = recordList[i];
                var list = item.attr_inc;
                foreach (var val in list) {
                    var data = GetData(val, item.refine_level);
                    if (dict.ContainsKey(val.type)) {
                        // On a merge only the sums grow; refineLevel and isPercent stay as in the
                        // first record seen for that type.
                        dict[val.type].totalValue += data.totalValue;
                        dict[val.type].activeValue += data.activeValue;
                    } else {
                        // The instance from GetData is stored and later mutated in place by the
                        // sums above.
                        dict[val.type] = data;
                    }
                }
            }
            int dIndex = 0;
            
            foreach (var kv in dict) {
                var key = kv.Key;
                var type = (proto.HeroBattleAttrType)key;
                var name = System.Enum.GetName(typeof(proto.HeroBattleAttrType), type);
                if (dIndex < specialAttr.Count) {
                    // Reached when the equip's refine level is at least the level kept for this
                    // type.
                    bool isAvailable = mCurrentEquip.Info.refine_level >= kv.Value.refineLevel;
                    specialAttr[dIndex].attrObj.SetActive(true);
                    specialAttr[dIndex].attrName.text = isAvailable ? string.Format("[ffba00]{0}:[-]", DorneLix.Table.StringTable.getValue(name)) :
                        StringExt.BBCodeGreyscaled(string.Format("{0}:", DorneLix.Table.StringTable.getValue(name)));
                    // Reached rows show only the value from levels already reached; locked rows
                    // show the full total. Example: +10 at level 5 and +20 at level 10 with the
                    // first kept level 5: at level 7 the row reads +10; at level 3 it is locked
                    // and reads +30.
                    float valueToShow = 0;
                    if (isAvailable) {
                        valueToShow = kv.Value.activeValue;
                    } else {
                        valueToShow = kv.Value.totalValue;
                    }
                    float val = valueToShow;
                    string desc = string.Empty;

                    // Type codes 9 and above are always shown as percentages, e.g. 0.05 becomes
                    // "+5%"; lower codes only when the value came from scale.
                    if (key >= 9) {
                        desc = string.Format("+{0}%", (val * 100).ToString());
                    } else if (kv.Value.isPercent) {
                        desc = string.Format("+{0}%", (val * 100).ToString());
                    } else {
                        desc = string.Format("+{0}", val.ToString());
                    }
                    specialAttr[dIndex].attrVal.text = isAvailable ? string.Format("[ffba00]{0}[-]", desc) :
                        StringExt.BBCodeGreyscaled(desc);
                    // Sprite 0 marks a reached entry, sprite 1 a locked one.
                    specialAttr[dIndex].spStar.spriteName = isAvailable ? Atlas.Sprite.desc_baoshi[0] : Atlas.Sprite.desc_baoshi[1];
                    dIndex ++;
                }
            }
        }

        //装备强化加成
        public void ShowRefineSpecialAttr(List<EquipRefineRuleNewRecord> recordList) {
            for (int i = 0; i < refineSpecialAttr.Count; i++) {
                refineSpecialAttr[i].attrObj.SetActive(false);
                if (i < recordList.Count) {
                    refineSpecialAttr[i].attrObj.SetActive(true);
                    bool isAvailable = mCurrentEquip.Info.refine_level >= recordList[i].refine_level;
                    // Example: refine_level 5 gives the s_Refine text followed by "5:", greyed
                    // when the equip is below level 5.
                    var nameStr = string.Format("[ffba00]{0}{1}:[-]", DorneLix.Locale.Text.s_Refine, recordList[i].refine_level);
                    refineSpecialAttr[i].attrName.text = isAvailable ? nameStr : StringExt.BBCodeGreyscaled(nameStr);
                    System.Text.StringBuilder builder = new System.Text.StringBuilder();
                    var list = recordList[i].attr_inc;
                    var enumerator = list.GetEnumerator();
                    int idx1 = 0;
                    // Entries are joined by commas; each entry is its localized name followed by a
                    // value part and/or a scale part, and neither part is added when it is zero or
                    // less.
                    while (enumerator.MoveNext()) {
                        if (idx1 > 0) {
                            builder.Append(",");
                        }
                        var item = enumerator.Current;
                        var type = (proto.HeroBattleAttrType)item.type;
                        builder.Append(DorneLix.Table.StringTable.getValue(System.Enum.GetName(typeof(proto.HeroBattleAttrType), type)));
                        // For type codes 9 and above value is also shown as a percentage (0.03
                        // becomes "+3%"); below 9 value is shown raw while scale is always a
                        // percentage.
                        if((int)type >= 9) {
                            if(item.value > 0) {
                                builder.Append(string.Format("[ffba00]+{0}%[-]", item.value * 100));
                            }
                            if(item.scale > 0) {
                                builder.Append(string.Format("[ffba00]+{0}%[-]", item.scale * 100));
                            }
                        }
                        else {
                            if(item.value > 0) {
                                builder.Append(string.Format("[ffba00]+{0}[-]", item.value));
                            }
                            if(item.scale > 0) {
                                builder.Append(string.Format("[ffba00]+{0}%[-]", item.scale * 100));
                            }
                        }
                        idx1++;
                    }
                    refineSpecialAttr[i].attrVal.text = isAvailable ? builder.ToString() : 
                        StringExt.BBCodeGreyscaled(builder.ToString());
                    refineSpecialAttr[i].spStar.spriteName = isAvailable?Atlas.Sprite.desc_baoshi[0] : Atlas.Sprite.desc_baoshi[1];
                }
            }
        }

        ///套装属性
        public void ShowSuitAttr(EquipSuitRecord record, int listIndex, bool isActive = false) {
            if (listIndex < suitAttr.Count) {
                string colorAttr = "[ffba00]";
                string greyColorAttr = "[9a9a9a]";
                suitAttr[listIndex].attrObj.SetActive(true);
                suitAttr[listIndex].spStar.spriteName = isActive ? Atlas.Sprite.desc_baoshi[0] : Atlas.Sprite.desc_baoshi[1];
                // The D_EQUIP_SUIT_DESC string is used as a format with the localized suit desc as
                // {0} and record.condition as {1}.
                string suitName = string.Format( DorneLix.Table.StringTable.getValue("D_EQUIP_SUIT_DESC"), DorneLix.Table.StringTable.getValue(record.desc), record.condition);
                // An inactive suit name gets the grey color tag prefix.
                suitAttr[listIndex].attrName.text = isActive ?  string.Empty : greyColorAttr;
                suitAttr[listIndex].attrName.text += string.Format("{0}:", suitName);
                suitAttr[listIndex].attrName.text += isActive ? "[-]" : string.Empty;
                List<EquipSuitStruct.Fix_attr> attrList = record.fix_attr;
                int index = 0;
                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                // An inactive value is wrapped in one grey tag, opened here and closed after the
                // loop, and its parts get no color of their own.
                if (!isActive) {
                    builder.Append(greyColorAttr);
                }
                for (; index < attrList.Count; index++) {
                    if (index > 0) {
                        builder.Append(",");
                    }
                    var type = (proto.HeroBattleAttrType)attrList[index].type;
                    builder.Append(DorneLix.Table.StringTable.getValue(System.Enum.GetName(typeof(proto.HeroBattleAttrType), type)));
                    // Same percent rules as in ShowRefineSpecialAttr: codes 9 and above show value
                    // as a percentage; scale is always a percentage.
                    if(attrList[index].type >= 9) {
                        if(attrList[index].value > 0) {
                            builder.AppendFormat( "{0}+{1}%[-]",isActive?colorAttr:string.Empty,attrList[index].value * 100);
                        }
                        if(attrList[index].scale > 0) {
                            builder.AppendFormat("{0}+{1}%[-]", isActive ? colorAttr : string.Empty, attrList[index].scale * 100);
                        }
                    }
                    else {
                        if(attrList[index].value > 0) {
                            builder.AppendFormat("{0}+{1}[-]", isActive ? colorAttr : string.Empty, attrList[index].value);
                        }
                        if(attrList[index].scale > 0) {
                            builder.AppendFormat("{0}+{1}%[-]", isActive ? colorAttr : string.Empty, attrList[index].scale * 100);
                        }
                    }
                    
                }
                if (!isActive) {
                    builder.Append("[-]");
                }
                suitAttr[listIndex].attrVal.text = builder.ToString();
            }
        }
        ///羁绊属性
        public void ShowFateAttr(HeroFateRecord record, UserHero hero) {
            if (record == null)
                return;
            suitAttr[0].attrObj.SetActive(true);
            suitAttr[0].attrName.text = string.Format( "{0}:",  DorneLix.Table.StringTable.getValue(record.name) );
            suitAttr[0].attrVal.text = string.Format(record.Description(false), hero .Name);
        }

        /// <summary>
        /// True when any suit row is visible, which also covers a fate line shown through
        /// suitAttr[0].
        /// </summary>
        public bool GetActivateState() {
            for (int i = 0; i < suitAttr.Count; i++) {
                if (suitAttr[i].attrObj.activeSelf) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A positive scale wins over value and marks the result as a percentage; activeValue is 0
        /// when the equip has not reached refineLevel. Example: scale 0.1, value 50, record level
        /// 8, equip at 6 gives isPercent true, total 0.1 and active 0.
        /// </summary>
        private RefineTotalData GetData(table.EquipRefineRuleNewStruct.Attr_inc inc, int refineLevel){
            float val = inc.scale > 0 ? inc.scale : inc.value;
            RefineTotalData data = new RefineTotalData();
            data.isPercent = inc.scale > 0;
            data.totalValue = val;
            data.activeValue = mCurrentEquip.Info.refine_level < refineLevel ? 0 : val;
            data.refineLevel = refineLevel;
            return data;
        }
    }
}
