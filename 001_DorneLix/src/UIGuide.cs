/*
 * Shows the guide panel for exploration battles and holds the director queue until that panel is
 * hidden. The panel is loaded through UIManager's own coroutine and waited on before
 * GuideInExploreBattle(false) runs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using DorneLix.UI;

namespace DorneLix {
namespace Evteno {
namespace SceneDirectors {
public class UIGuide : SceneDirector.Director {

    public UIGuide() { }

    public override IEnumerator Play() {
        GuidePanel guidePanel = null;
        yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuidePanel>(p => {
                    guidePanel = (GuidePanel)p;
                }));
        GuideManager.Instance.GuideInExploreBattle(false);
        while (guidePanel.Show) {
            yield return null;
        }
    }
}

} // namespace SceneDirectors
} // namespace Evteno
} // namespace DorneLix
