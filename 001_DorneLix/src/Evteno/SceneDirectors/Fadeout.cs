/*
 * Director that fades the screen through the loading panel; Setup takes an optional
 * ScreenFader.Flag as its first argument and otherwise keeps Clear_Black.
 */
using System.Collections;
using System.Collections.Generic;
using DorneLix;
using DorneLix.UI;

namespace DorneLix.Evteno.SceneDirectors
{
    public class Fadeout : SceneDirector.Director
    {
        private ScreenFader.Flag mFlag = ScreenFader.Flag.Clear_Black;

        public Fadeout()
        {

        }

        public override void Setup(params object[] p)
        {
            if (p.Length > 0 && p[0] is ScreenFader.Flag)
            {
                mFlag = (ScreenFader.Flag)p[0];
            }
        }

        public override IEnumerator Play()
        {
            yield return LoadingPanel2.ShowLoading(false, mFlag);
        }
    }
}
