/*
 * Guidebook panel with no data of its own: Open shows it, and the close object hides it.
 */
using DorneLix.Locale;
using DorneLix.Table;
using proto;
using UnityEngine;

namespace DorneLix.UI
{
    public class DesertIslandGuidebookPanel : Panel
    {
        public GameObject obj_close;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_close).onClick = (go) =>
            {
                this.Show = false;
            };

        }

        public void Open()
        {
            this.Show = true;
        }

    }
}
