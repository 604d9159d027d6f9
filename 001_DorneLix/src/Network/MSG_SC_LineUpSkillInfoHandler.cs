/*
 * Hands a lineup skill info message to the skills manager to parse and refreshes no UI.
 */
using UnityEngine;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_LineUpSkillInfo))]
    public sealed class MSG_SC_LineUpSkillInfoHandler
    {
        public static int Execute(proto.MSG_SC_LineUpSkillInfo message)
        {
            LineUpSkillsManager.Instance.parse(message);
            
            return 0;
        }
    }
}
