using UnityEngine;

namespace DorneLix
{
    /// <summary>
    /// The line-up scene prefab (MainRoot.lineUPScene): the stone plate that turns the team, the
    /// stands the hero models are put on, and the camera move played when the panel opens and
    /// closes.
    /// </summary>
    public class LineUpScene : MonoBehaviour
    {
        public TweenRotation stonePlate;
        public TweenRotation[] heroPosition;
        public TweenPosition cameraTweenPosition;
    }
}
