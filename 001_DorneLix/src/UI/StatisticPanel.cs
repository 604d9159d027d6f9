/*
 * Rebuilds a colored text readout every frame from StatisticManager's cached entries. Each text
 * becomes its own line, wrapped in the entry's hex color tag and closed with [-].
 */
using System.Text;
using DorneLix.Evteno;
using DorneLix.Util;

namespace DorneLix.UI
{
    public class StatisticPanel : Panel
    {
        public UILabel content;

        protected override void OnEventSetup()
        {
            
        }


        private void Update()
        {
            // A fresh string is built each frame, so the label always matches the current cache.
            var sb = new StringBuilder();
            var info = StatisticManager.Instance.cacheInfo;
            for (var i = 0; i < info.Count; ++i)
            {
                var color = ColorHelper.FormatHexColor(info[i].color);
                for (var j = 0; j < info[i].texts.Count; ++j)
                {
                    sb.AppendFormat("[{0}]{1}[-]\n", color, info[i].texts[j]);
                }
            }
            content.text = sb.ToString();
        }
    }
}
