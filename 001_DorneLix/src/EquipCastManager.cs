/*
 * Keeps the latest equipment cast message and a per-cast stage table built from it, sized from the
 * equip_cast table. CleanUp must run before UpdateTaskProcess or GetListTaskProcess, since it
 * creates the list they read.
 */
using proto;
using System.Collections.Generic;
namespace DorneLix
{
    class EquipCastManager
    {
        public int _current_equip_index = 0;

        public bool is_click_task = false;

        
        private static EquipCastManager s_instance = new EquipCastManager();
        public static EquipCastManager Instance
        {
            get { return s_instance; }
        }

        private List<int> _list_task_process = null;//0 表示任务打完，非0 表示任务没有完成。任务的状态需要从装备上得到

        /// <summary>
        /// Returns -1 for an id outside the list, the same value stored for casts absent from the
        /// last message.
        /// </summary>
        public int GetListTaskProcess(int id)
        {
            if (id < 0 || id >= _list_task_process.Count)
            {
                return -1;
            }
            return _list_task_process[id];
        }

        proto.MSG_SC_EquipCastInfo cast_info_ = null;
        public proto.MSG_SC_EquipCastInfo Info
        {
            get { return cast_info_; }
        }

        public void CleanUp()
        {
            _list_task_process = new List<int>();

            cast_info_ = new proto.MSG_SC_EquipCastInfo();
        }

        /// <summary>
        /// Sizes the list once with one -1 slot per table row, resets every slot to -1, then writes
        /// stage_index for each in-range cast_id. Example: cast_id 2 with stage_index 0 sets slot 2
        /// to 0. Data not marked local is saved to disk.
        /// </summary>
        public void UpdateTaskProcess(proto.MSG_SC_EquipCastInfo message,bool local_data)
        {
            if (_list_task_process.Count <= 0)
            {
                for (int i = 0; i < TableManager.Instance.equip_cast_.Size(); ++i)
                {
                    _list_task_process.Add(-1);
                }
            }
            for (int i = 0; i < _list_task_process.Count; ++i)
                _list_task_process[i] = -1;

            foreach (proto.EquipCastInfo info in message.cast_infos)
            {
                if (info.cast_id < 0 || info.cast_id >= _list_task_process.Count)
                {
                    continue;
                }
                _list_task_process[(int)info.cast_id] = (int)info.stage_index;
            }
            cast_info_ = message;
            if (!local_data)
            {
                DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.UserBag);
            }
        }
    }
}
