/*
 * Relays a hero talent level-up reply from the server as game event 2000 carrying the hero index.
 */
namespace DorneLix.Network
{
	using proto;
	
	[MessageHandler(typeof(MSG_SC_HeroTalentLevelUP))]
	public sealed class MSG_SC_HeroTalentLevelUPHandler 
	{
		public static int Execute(proto.MSG_SC_HeroTalentLevelUP message)
		{

            DorneLix.Evteno.GameEvent.Fire(2000, message.hero_index);
			return 0;
		}
	}
}
