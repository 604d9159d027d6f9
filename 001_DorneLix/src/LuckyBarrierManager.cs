/*
 * Holds the latest barrel info message from the server in a single instance. parse stores the
 * message as it is, and CleanUp drops it.
 */
using System.Collections.Generic;
using proto;

namespace DorneLix
{
    public class LuckyBarrierManager
    {
        private static LuckyBarrierManager instance = new LuckyBarrierManager();
        public static LuckyBarrierManager Instance { get { return instance; } }

        MSG_SC_BarrelInfo barrel_info_ = null;
        public MSG_SC_BarrelInfo BarrelInfo { get { return barrel_info_; } }
        /// <summary>
        /// These accessors read through the stored message, so they throw NullReferenceException
        /// before parse or after CleanUp; only BarrelInfo returns null then.
        /// </summary>
        public List<BarrelInfo> Barrels { get { return barrel_info_.infos; } }
        public int HaveDrawTimes { get { return barrel_info_.draw_count; } }
        public UserBarrelState JoinState { get { return barrel_info_.state; } }

        private LuckyBarrierManager()
        {

        }
        
        public void parse(MSG_SC_BarrelInfo message)
        {
            barrel_info_ = message;
        }

        public void CleanUp()
        {
            barrel_info_ = null;
        }
    }
}
