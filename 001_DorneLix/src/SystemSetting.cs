/*
 * Converts the sound and effect settings between UserManager and the SystemSettingData record that
 * DiskDataManager keeps in the shared file; parse applies a record, generate builds one from
 * current values.
 */
using ProtoBuf;
using UnityEngine;

namespace DorneLix
{
    public class SystemSetting
    {
        public static void parse(IExtensible data)
        {
            disk_data.SystemSettingData setting_data = data as disk_data.SystemSettingData;
            if (setting_data == null)
            {
                setting_data = new disk_data.SystemSettingData();
                // With no stored record (null or another type), effect setting falls back to -1
                // and sound to on.
                setting_data.effect_setting = -1;
                setting_data.sound_setting = true;
            }
            UserManager.Instance.SetSoundSetting(setting_data.sound_setting, false);
            UserManager.Instance.EffectSetting = setting_data.effect_setting;
        }

        public static IExtensible generate()
        {
            disk_data.SystemSettingData setting_data = new disk_data.SystemSettingData();
            setting_data.effect_setting = UserManager.Instance.EffectSetting;
            setting_data.sound_setting = UserManager.Instance.SoundSetting;
            return setting_data;
        }
    }
}
