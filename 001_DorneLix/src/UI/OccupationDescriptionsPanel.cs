/*
 * Shows a panel that describes one occupation, selected by index: the title is built from the
 * localized occupation name, and only the matching detail object stays active. The close button
 * hides the panel.
 */
using System.Collections.Generic;
using DorneLix;
using DorneLix.Locale;
using UnityEngine;

namespace DorneLix.UI
{
    public class OccupationDescriptionsPanel : Panel
    {
        public UILabel title_name;
        public List<GameObject> occupation_details;
        public GameObject close_btn;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(close_btn).onClick += OnCloseClick;
        }

        /// <summary>
        /// The title is set, and the panel shown, only for an index inside the localized name
        /// table. Details are toggled only for an index inside the list. An index outside the list
        /// leaves the details as they were.
        /// </summary>
        public void Open(int occupation_type)
        {
            if (occupation_type >= 0 && occupation_type < Text.occupation_string.Length)
            {
                Show = true;
                title_name.text = Text.occupation_string[occupation_type] + Text.occupation_description;
            }
            if (occupation_type >= 0 && occupation_type < occupation_details.Count)
            {
                for (var i = 0; i < occupation_details.Count; ++i)
                {
                    occupation_details[i].gameObject.SetActive(i == occupation_type);
                }
            }
        }

        private void OnCloseClick(GameObject go)
        {
            Show = false;
        }
    }
}
