/*
 * Holds the latest hero soul sale result from the server and sends the related hero requests.
 * CleanUp resets the stored result to an empty message, and parse replaces it with the received
 * one. Each Send method builds one request and passes it to NetworkManager.SendMessage with the
 * same true flag.
 */
using proto;
using DorneLix.Network;
using System.Collections.Generic;

namespace DorneLix
{
	public class HeroSoulSoldManager
	{

		private static HeroSoulSoldManager s_instance = new HeroSoulSoldManager ();
		public static HeroSoulSoldManager Instance{
			get {
				return s_instance;
			}
		}

		public MSG_SC_HeroSoulSold HeroSoulSold{
			get;
			set;
		}

		public void CleanUp(){
			HeroSoulSold = new MSG_SC_HeroSoulSold();
		}

		public void parse(MSG_SC_HeroSoulSold message)
		{
			HeroSoulSold = message;
		}

		public void Send_MSG_CS_HeroSoulSold(List<HeroSoulSoldInfo> heroSoulSold)
		{
			MSG_CS_HeroSoulSold message = new MSG_CS_HeroSoulSold();
			// The infos are copied in list order; an empty list sends a request with no entries.
			for(int i = 0; i < heroSoulSold.Count; ++i)
			{
				message.infos.Add(heroSoulSold[i]);
			}
			NetworkManager.Instance.SendMessage(message, true);
		}

		public void Send_MSG_CS_HeroSoulClone(int hero_id){
			MSG_CS_HeroSoulClone message = new MSG_CS_HeroSoulClone ();
			message.hero_id = hero_id;
			NetworkManager.Instance.SendMessage (message, true);
		}

        public void Send_MSG_CS_HeroForget(uint index, bool is_gold)
        {
            MSG_CS_HeroForget message = new MSG_CS_HeroForget();
            message.index = index;
            message.is_gold = is_gold;
            NetworkManager.Instance.SendMessage(message, true);
        }

	}

}
