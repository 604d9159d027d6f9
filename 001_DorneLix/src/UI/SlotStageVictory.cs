using System.Collections;
using System.Collections.Generic;
using proto;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// One row of the stage victory awards: up to one award per holder, made from the award
    /// template. Holders past the awards are hidden.
    /// </summary>
    public class SlotStageVictory : SlotTypeBase
    {
        public Transform[] tf_award_holders;

        private List<GridAward> grid_awards_ = new List<GridAward>();

        public void SetupPrefabGameObject(GameObject template)
        {
            for (int i = 0; i < tf_award_holders.Length; ++i)
            {
                GridAward award = UICommon.InstantiatePrefabToHolder(template, tf_award_holders[i]).GetComponent<GridAward>();
                award.SetDetailClick();
                grid_awards_.Add(award);
            }
        }

        /// <summary>
        /// Takes the row's List&lt;StageResultAward&gt;; an empty list gives an empty row.
        /// </summary>
        public override bool BindData(object data)
        {
            GridData = data;
            List<StageResultAward> awards = data as List<StageResultAward>;
            if (awards == null)
            {
                return false;
            }
            for (int i = 0; i < grid_awards_.Count; ++i)
            {
                bool shown = i < awards.Count;
                tf_award_holders[i].gameObject.SetActive(shown);
                if (shown)
                {
                    grid_awards_[i].BindData(new GridAward.AwardInfo(awards[i].type, awards[i].id, awards[i].num));
                }
            }
            return true;
        }

        /// <summary>
        /// Plays the appear tweens of the shown award cells one after another, 0.1 s apart.
        /// </summary>
        public IEnumerator PlayExtraAwardAnim()
        {
            for (int i = 0; i < grid_awards_.Count; ++i)
            {
                if (!tf_award_holders[i].gameObject.activeSelf)
                {
                    continue;
                }
                UITweener[] tweens = grid_awards_[i].GetComponents<UITweener>();
                for (int t = 0; t < tweens.Length; ++t)
                {
                    tweens[t].ResetToBeginning();
                    tweens[t].PlayForward();
                }
                yield return new WaitForSeconds(0.1f);
            }
        }
    }
}
