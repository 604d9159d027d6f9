using ProtoBuf;
using proto;
using DorneLix.Network;
using disk_data;
using UnityEngine;

namespace DorneLix
{
    public class DiskDataUserBag
    {
        public static void parse(IExtensible data)
        {
            // Data may arrive as a plain MSG_SC_ItemInfo rather than a UserBag, the registered
            // class. It is wrapped with an empty cast info. Null becomes item info with zero
            // grid counts and versions.
            disk_data.UserBag bag = data as disk_data.UserBag;
            if (bag == null)
            {
                bag = new disk_data.UserBag();
                MSG_SC_ItemInfo Info = data as MSG_SC_ItemInfo;
                if (Info == null)
                {
                    Info = new proto.MSG_SC_ItemInfo();
                    Info.prop_grid_cnt = Info.equip_grid_cnt = Info.prop_version = Info.equip_version = 0;
                }
                bag.items = Info;
                bag.cast = new MSG_SC_EquipCastInfo();
            }
            // Items are applied before cast progress.
            ItemManager.Instance.parse(bag.items, true);

            EquipCastManager.Instance.UpdateTaskProcess(bag.cast, true);
        }

        public static IExtensible generate()
        {
            disk_data.UserBag bag = new disk_data.UserBag();

            bag.items = ItemManager.Instance.DataBuilder;
            bag.cast = EquipCastManager.Instance.Info;

            return bag;
        }
    }
}
