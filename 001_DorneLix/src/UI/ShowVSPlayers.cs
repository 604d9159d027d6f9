/*
 * Holds two portrait slots for a versus display. Setup fills one slot from a battle player: the
 * hero icon from the portrait id, the ring frame from the id and star, the VIP level and the name.
 */
using System;
using DorneLix.Evteno;
using UnityEngine;

namespace DorneLix.UI
{
    [RequireComponent(typeof(UIWidget))]
    public class ShowVSPlayers : MonoBehaviour
    {
        [Serializable]
        public class Portrait
        {
            public UISprite frame;
            public TexturePoint icon;
            public Vip vip;
            public UILabel name;
        }

        public Portrait[] portraits = new Portrait[2];

        void OnEnable()
        {
            
        }

        /// <summary>
        /// The hero table must hold a record for the player's portrait id, because its icon is read
        /// directly.
        /// </summary>
        void Setup(Portrait portrait, BattlePlayer battlePlayer)
        {
            var heroInfo = TableManager.Instance.hero_.GetRecord(battlePlayer.portrait.id);
            portrait.icon.SetIcon(heroInfo.icon, true, true);
            portrait.icon.DeltaDepth = 10;
            portrait.frame.spriteName = UICommon.GetAwardRing(6, battlePlayer.portrait.id, battlePlayer.portrait.star);
            portrait.vip.level = battlePlayer.vip;
            portrait.name.text = battlePlayer.playerName;
        }

    }
}
