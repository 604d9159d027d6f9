/*
 * Relays a hero wake reply as game event 2001 with its index, but only while the main scene is
 * active; elsewhere it is dropped.
 */
namespace DorneLix.Network
{
	
	using DorneLix;
	using DorneLix.UI;
	using proto;
	
	[MessageHandler(typeof(MSG_SC_HeroWake))]
	public sealed class MSG_SC_HeroWakeHandler 
	{
		public static int Execute(proto.MSG_SC_HeroWake message)
		{
			if (GlobalVars.Instance.sceneState == eSceneState.kMain)
			{
				DorneLix.Evteno.GameEvent.Fire(2001, message.index);
			}
			return 0;
		}
		
	}
}
