/*
 * Builds and holds the player's lineup as a list of LineUpPos slots, one for each hero entry in a
 * LineUpInfo message. InitLineUp must run first. It rebuilds the list, resolves heroes and
 * equipment through HeroManager and ItemManager, stores the message and main hero id, marks the
 * proxy initialized and recalculates. Later calls refresh one equipment slot, look up slots by
 * list index or hero index, or list the heroes in slot order.
 */
using System.Collections.Generic;

namespace DorneLix
{
    public class UserLineUpProxy : LineUpProxy
    {
        public UserLineUpProxy()
        {
        }

        public override void CleanUp()
        {
            base.CleanUp();
        }

        public bool InitLineUp(proto.LineUpInfo message, int main_hero_id)
        {
            // The list is cleared before the null check, so a null message leaves an empty list
            // and returns false without changing Info or IsInited.
            pos_list_.Clear();
            if (message == null) return false;
            for (int i = 0; i < message.heros.Count; i++)
            {
                var pos = NewPos(message.heros[i]);
                // Records the slot's position in message.heros, so the third entry gets 2.
                pos.lineup_pos_index = i;
                pos_list_.Add(pos);
            }
            Info = message;
            main_hero_id_ = main_hero_id;
            IsInited = true;
            RecalcAll();
            return true;
        }
        private LineUpPos NewPos(proto.LineUpPosInfo pos_info)
        {
            var pos = new LineUpPos();
            // A negative hero_index leaves the slot without a hero or equipment.
            if (pos_info.hero_index >= 0)
            {
                pos.Hero = HeroManager.Instance.GetUserHero((uint)pos_info.hero_index);
                for (int i = 0; i < pos_info.equip_index.Count; i++)
                {
                    // Equipment indexes beyond the slot's Equips capacity are ignored.
                    if (i>=pos.Equips.Count) break;
                    pos.Equips[i] = ItemManager.Instance.GetEquipItem((uint)pos_info.equip_index[i]);
                }
            }
            return pos;
        }
        public void SetPosByEquip(int equip_index)
        {
            // Finds the slot holding the equipment at this grid index. The matching equipment is
            // reloaded from ItemManager, and the slot is then stored back at the entry with the
            // same heroIndex.
            var pos = FindPosByEquip(equip_index);
            if (pos == null || !pos.IsValid()) return;
            for (int i = 0; i < pos.Equips.Count; i++)
            {
                if (pos.Equips[i] == null) continue;
                if (pos.Equips[i].Info.grid_index == equip_index)
                {
                    pos.Equips[i] = ItemManager.Instance.GetEquipItem(
                        (uint)equip_index);
                    break;
                }
            }
            for (int i = 0; i < pos_list_.Count; i++)
            {
                if (pos_list_[i].heroIndex == pos.heroIndex)
                {
                    pos_list_[i] = pos;
                    break;
                }
            }
        }
        public List<LineUpPos> ListUpHeroList()
        {
            // Returns the proxy's own list, so changes made by callers change the lineup.
            return pos_list_;
        }
        public List<UserHero> ListUpUserHero()
        {
            var list = new List<UserHero>();
            for (int i=0;i<pos_list_.Count;i++)
            {
                // Entries follow slot order, so entry i belongs to GetLineUpPos(i).
                list.Add(pos_list_[i].Hero);
            }
            return list;
        }
        public LineUpPos GetLineUpPos(int index)
        {
            if (index >= 0 && index < pos_list_.Count)
                return pos_list_[index];
            return null;
        }
        public int GetLineUpPosIndex(int hero_index)
        {
            for(int i=0;i<pos_list_.Count;i++)
            {
                if (pos_list_[i].heroIndex == hero_index)
                    return i;
            }
            // No slot holds that hero index.
            return -1;
        }
    }
}
