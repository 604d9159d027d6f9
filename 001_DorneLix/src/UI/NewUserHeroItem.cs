/*
 * Fills one hero card from a UserHeroAdapter. Ownership drives the red dot and transparency, and
 * onLineType picks which flag shows, plus the lineup number or the collection progress.
 */
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class NewUserHeroItem : MonoBehaviour
    {
		public GameObject heroRed;
		public GameObject heroHoder;
		[HideInInspector]
		public GridHeroRectangle heroItem;
		public GameObject onLineMainFlag;
		public GameObject onLineHelpFlag;
		public GameObject onLineNotFlag;
        public GameObject canCallOut;
        public GameObject canCollet;
        public UILabel onLineMain;
        public UILabel onLineHelp;

		public UISlider colletSlider;
		public UILabel sliderLabel;

        [HideInInspector]
        public UserHeroAdapter userHeroAdapter;

		/// <summary>
		/// Setting this replaces the card's click handler instead of adding to it.
		/// </summary>
		public UIEventListener.VoidDelegate HeroClick
		{
			set {
				UIEventListener.Get(gameObject).onClick = value;
			}
		}

        public void Refresh(UserHeroAdapter heroAdapter)
        {
			// A null adapter hides the card and keeps the previously stored userHeroAdapter.
			gameObject.SetActive(heroAdapter!=null);

            if (heroAdapter == null)
                return;
            userHeroAdapter = heroAdapter;

            gameObject.SetActive(true);

            UserHero userHero = HeroManager.Instance.GetUserHeroByID(heroAdapter.heroId);

			// The red dot also shows whenever HeroManager reports any soul that can be summoned,
			// whatever this hero is.
			heroRed.gameObject.SetActive((userHero != null && userHero.HeroHasSomethingToDo()) || HeroManager.Instance.HaveSoulCanSummon);

			// Unowned or inactive heroes are drawn at half alpha, and the rectangle's hero data is
			// rebound only for an owned hero.
			heroItem.Alpha = (userHero == null || !userHero.IsActive) ? 0.5f : 1f;

            if (userHero != null)
            {
                heroItem.ShowHeroData(userHero);
            }

			// Each flag matches one onLineType, and canCollet covers both collection types.
			onLineMainFlag.gameObject.SetActive(heroAdapter.onLineType == HeroGetOrOnLineType.onLineMainFlag);
			onLineHelpFlag.gameObject.SetActive(heroAdapter.onLineType == HeroGetOrOnLineType.onLineHelpFlag);
			onLineNotFlag.gameObject.SetActive(heroAdapter.onLineType == HeroGetOrOnLineType.onLineNotFlag);
            canCallOut.gameObject.SetActive(heroAdapter.onLineType == HeroGetOrOnLineType.canCallOut);
            canCollet.gameObject.SetActive(heroAdapter.onLineType == HeroGetOrOnLineType.canCollet || heroAdapter.onLineType == HeroGetOrOnLineType.colletHaveCnt);

            if (heroAdapter.onLineType == HeroGetOrOnLineType.onLineMainFlag)
            {
                // onLineIndex is zero-based, so index 0 appears as 1 in the formatted text.
                onLineMain.text = string.Format(StringTable.getValue("D_ONLINE_MAIN"), heroAdapter.onLineIndex + 1);
            }

            if (heroAdapter.onLineType == HeroGetOrOnLineType.onLineHelpFlag)
            {
                onLineHelp.text = string.Format(StringTable.getValue("D_ONLINE_HELP"), heroAdapter.onLineIndex + 1);
            }

            if (heroAdapter.onLineType == HeroGetOrOnLineType.canCollet || heroAdapter.onLineType == HeroGetOrOnLineType.colletHaveCnt)
            {
				// Progress as a fraction: 3 of 10 gives 0.3 and the label 3/10.
				colletSlider.value = ((float)heroAdapter.sliderGetNum) / ((float)heroAdapter.sliderMaxNum);
                sliderLabel.text = string.Format("{0}/{1}", heroAdapter.sliderGetNum, heroAdapter.sliderMaxNum);   
            }
        }
    }
}
