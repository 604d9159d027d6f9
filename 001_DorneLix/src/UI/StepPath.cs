using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// The path leading to one stage point of a MapView: either line objects placed in the map
    /// (kLine) or points along a spline through the stage positions (kSpline).
    /// </summary>
    public class StepPath
    {
        public enum StepType
        {
            kLine,
            kSpline,
        }

        private List<GameObject> anims_ = new List<GameObject>();
        private List<Vector3> points_ = new List<Vector3>();

        public StepPath(StepType type)
        {
        }

        public void AddAnim(GameObject obj)
        {
            if (obj != null)
            {
                anims_.Add(obj);
            }
        }

        public void AddPoint(Vector3 point)
        {
            points_.Add(point);
        }

        /// <summary>
        /// Shows or hides the path at once.
        /// </summary>
        public void Show(bool show)
        {
            for (int i = 0; i < anims_.Count; i++)
            {
                anims_[i].SetActive(show);
            }
        }

        /// <summary>
        /// Shows the path, playing each object's animation in turn and waiting for it to end.
        /// </summary>
        public IEnumerator Play()
        {
            for (int i = 0; i < anims_.Count; i++)
            {
                anims_[i].SetActive(true);
                Animation anim = anims_[i].GetComponent<Animation>();
                if (anim == null)
                {
                    continue;
                }
                anim.Play();
                while (anim.isPlaying)
                {
                    yield return null;
                }
            }
        }
    }
}
