/*
 * Passes each system award tips message straight to SystemAwardManager.Parse and returns 0.
 */
namespace DorneLix.Network
{
	using proto;
	using UnityEngine;
			[MessageHandler(typeof(MSG_SC_SystemAwardTips))]

            public sealed class MSG_SC_SystemAwardTipsHandler
            {

                public static int Execute(MSG_SC_SystemAwardTips message)
                {
                    SystemAwardManager.Instance.Parse(message);
					return 0;
                }
            }
	}
