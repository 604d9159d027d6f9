/*
 * Accepts the rank award list message without reading it and always returns 0.
 */
namespace DorneLix.Network
{
	using proto;
	using UnityEngine;
	using DorneLix;
			[MessageHandler(typeof(MSG_SC_RankAwardList))]

            public sealed class MSG_SC_RankAwardListHandler
            {

                public static int Execute(MSG_SC_RankAwardList message)
                {
					return 0;
                }
            }
	}
