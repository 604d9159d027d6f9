using System;
using System.Collections.Generic;
using proto;
using DorneLix.UI;

namespace DorneLix
{
    /// <summary>
    /// Server award tips (MSG_SC_SystemAwardTips). A panel that plays its own success effect first
    /// registers the animation kinds it wants before sending its request; the tips that come back
    /// then fill one AnimationItem per kind and wait until the panel calls PlayAnimations. Tips
    /// nobody registered for show at once in the reward pop-up.
    /// </summary>
    public class SystemAwardManager
    {
        private static SystemAwardManager s_instance = new SystemAwardManager();
        public static SystemAwardManager Instance
        {
            get { return s_instance; }
        }

        private List<Type> registered_ = new List<Type>();
        private List<AnimationItem> ready_ = new List<AnimationItem>();

        public void CleanUp()
        {
            registered_.Clear();
            ready_.Clear();
        }

        public void Register(Type type)
        {
            registered_.Add(type);
        }

        public void Register(Type[] types)
        {
            registered_.AddRange(types);
        }

        public void Parse(MSG_SC_SystemAwardTips message)
        {
            if (registered_.Count == 0)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<RewardControlPanel>((p) =>
                {
                    ((RewardControlPanel)p).Open(message);
                }));
                return;
            }

            for (int i = 0; i < registered_.Count; ++i)
            {
                AnimationItem item = (AnimationItem)System.Activator.CreateInstance(registered_[i]);
                if (Fill(item, message))
                {
                    ready_.Add(item);
                }
            }
            registered_.Clear();
        }

        /// <summary>
        /// Plays the waiting animations in the order they were registered.
        /// </summary>
        public void PlayAnimations()
        {
            List<AnimationItem> items = ready_;
            ready_ = new List<AnimationItem>();
            for (int i = 0; i < items.Count; ++i)
            {
                items[i].PlayAniamtion();
            }
        }

        /// <summary>
        /// Gives the item its part of the tips; false when that part is empty.
        /// </summary>
        private static bool Fill(AnimationItem item, MSG_SC_SystemAwardTips message)
        {
            PowerUpgradeAnimationPlay power = item as PowerUpgradeAnimationPlay;
            if (power != null)
            {
                power.AddData(message.compbat_power_after, message.compbat_power_before);
                return message.compbat_power_after != message.compbat_power_before;
            }
            TipsAwardAnimationPlay tips = item as TipsAwardAnimationPlay;
            if (tips != null)
            {
                tips.AddData(new List<string>(message.tips));
                return message.tips.Count > 0;
            }
            PropRewardAnimationPlay prop = item as PropRewardAnimationPlay;
            if (prop != null)
            {
                prop.AddData(new List<UserAwardInfo>(message.awards));
                return message.awards.Count > 0;
            }
            return true;
        }
    }
}
