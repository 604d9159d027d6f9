/*
 * Builds a support mail from the Prefabs_System/mail resource. The first line is the address and
 * the second the title. The rest, joined, is a format string filled as {0} to {4} with role info,
 * server name, phone version, OS version and displayed app version.
 */
using System;
using System.Text;
using UnityEngine;

using DorneLix;


public static class MailRequest
{
    static TextAsset mTextAsset = null;
    static string[] lines = null;

    public static string mailAddress;
    public static string title;

    public static string content;

    public static void Load(string serverName, string roleInfo)
    {
        // Loading and filling happen only on the first call; later calls, even with other
        // arguments, keep the first content.
        if (null == mTextAsset)
        {
           mTextAsset = Resources.Load<TextAsset>("Prefabs_System/mail");
            // Splitting on carriage return alone leaves any '\n' after a '\r' at the start of the
            // next piece, and the joined content keeps it.
            lines = mTextAsset.text.Split('\r');
            if (lines.Length > 0)
            {
                mailAddress = lines[0];
                title = lines[1];

                StringBuilder sb = new StringBuilder();
                for (int i = 2; i < lines.Length; i++)
                {
                    sb.Append(lines[i]);
                }

                content = System.String.Format(sb.ToString(), roleInfo, serverName, DeviceInfoManager.Instance.GetPhoneVersion(), DeviceInfoManager.Instance.GetOSVersion(), ManifestManager.Instance.DisplayVersionStr);
            }
        }
    }
}
