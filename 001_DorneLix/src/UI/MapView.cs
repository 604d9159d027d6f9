using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// A map of stage points. obj_stage_point_array holds the slots placed in the map; the owner
    /// fills stage_point_array (one point per slot) and step_path_list (the path leading to each
    /// slot). RefreshShow shows every point in its current state; ShowStepPath then reveals, in
    /// order, the points with something new.
    /// </summary>
    public class MapView : MonoBehaviour
    {
        /// <summary>
        /// A stage position on the map and the index of its slot.
        /// </summary>
        public class ControlPoint
        {
            public Vector3 position;
            public int index;

            public ControlPoint(Vector3 position, int index)
            {
                this.position = position;
                this.index = index;
            }
        }

        // 关卡节点位置
        public GameObject[] obj_stage_point_array;

        [HideInInspector]
        public StagePoint[] stage_point_array;

        [HideInInspector]
        public StepPath[] step_path_list;

        // Points sampled on each spline segment.
        private const int kSplineSegmentPoints = 10;

        public UIScrollView MapScroll { get; private set; }

        protected void Awake()
        {
            if (obj_stage_point_array == null)
            {
                obj_stage_point_array = new GameObject[0];
            }
        }

        public void Init(UIScrollView map_scroll = null)
        {
            MapScroll = map_scroll;
            step_path_list = null;
        }

        /// <summary>
        /// Shows each point in its state and the path to each point already reached. Points whose
        /// path still has to be animated keep it hidden until ShowStepPath.
        /// </summary>
        public virtual IEnumerator RefreshShow()
        {
            if (stage_point_array == null)
            {
                yield break;
            }

            for (int i = 0; i < stage_point_array.Length; i++)
            {
                StagePoint point = stage_point_array[i];
                if (point == null)
                {
                    ShowStepLine(i, false);
                    continue;
                }

                VisableState state = point.IsVisible();
                if (state == VisableState.Hide || state == VisableState.VS_VisibleFalse)
                {
                    point.gameObject.SetActive(false);
                    ShowStepLine(i, false);
                    continue;
                }

                point.gameObject.SetActive(true);
                ShowStepLine(i, (state == VisableState.Open || state == VisableState.VS_VisibleTrue) && !point.IsNeedShowStepAnimation());
                yield return point.RefreshShow(false);
            }
        }

        /// <summary>
        /// Reveals, in slot order, every point that has something new: its path is animated first
        /// when the point has just opened.
        /// </summary>
        public IEnumerator ShowStepPath()
        {
            if (stage_point_array == null)
            {
                yield break;
            }

            for (int i = 0; i < stage_point_array.Length; i++)
            {
                StagePoint point = stage_point_array[i];
                if (point == null || !point.IsNeedShowOnStepPath())
                {
                    continue;
                }

                VisableState state = point.IsVisible();
                if (state == VisableState.Hide || state == VisableState.VS_VisibleFalse)
                {
                    continue;
                }

                if (point.IsNeedShowStepAnimation())
                {
                    StepPath path = GetStepPath(i);
                    if (path != null)
                    {
                        yield return path.Play();
                    }
                }

                point.gameObject.SetActive(true);
                yield return point.RefreshShow(true);
            }
        }

        /// <summary>
        /// Scrolls the map so the slot of the stage is in the middle of the scroll view, kept
        /// within the map's bounds.
        /// </summary>
        public void MoveMap2Stage(int stage_index)
        {
            if (MapScroll == null || obj_stage_point_array == null)
            {
                return;
            }
            if (stage_index < 0 || stage_index >= obj_stage_point_array.Length || obj_stage_point_array[stage_index] == null)
            {
                return;
            }

            UIPanel panel = MapScroll.panel;
            if (panel == null)
            {
                return;
            }

            Vector4 clip = panel.finalClipRegion;
            Vector3 target = panel.cachedTransform.InverseTransformPoint(obj_stage_point_array[stage_index].transform.position);
            Vector3 offset = new Vector3(clip.x - target.x, clip.y - target.y, 0f);
            if (!MapScroll.canMoveHorizontally)
            {
                offset.x = 0f;
            }
            if (!MapScroll.canMoveVertically)
            {
                offset.y = 0f;
            }

            MapScroll.MoveRelative(offset);
            MapScroll.RestrictWithinBounds(true);
        }

        /// <summary>
        /// Builds the path to each control point as a cardinal spline through the control points
        /// in index order: the path of a point runs from the point before it. tension 0.5 gives a
        /// Catmull-Rom curve.
        /// </summary>
        public void UpdateCardinalSplineStepPath(List<ControlPoint> control, float tension)
        {
            int slot_num = obj_stage_point_array != null ? obj_stage_point_array.Length : 0;
            step_path_list = new StepPath[slot_num];
            if (control == null || control.Count < 2)
            {
                return;
            }

            List<ControlPoint> points = new List<ControlPoint>(control);
            points.Sort((a, b) => a.index.CompareTo(b.index));

            for (int i = 1; i < points.Count; i++)
            {
                Vector3 p0 = points[i - 1].position;
                Vector3 p1 = points[i].position;
                Vector3 m0 = (p1 - points[Mathf.Max(i - 2, 0)].position) * tension;
                Vector3 m1 = (points[Mathf.Min(i + 1, points.Count - 1)].position - p0) * tension;

                StepPath path = new StepPath(StepPath.StepType.kSpline);
                for (int k = 0; k <= kSplineSegmentPoints; k++)
                {
                    float t = (float)k / kSplineSegmentPoints;
                    float t2 = t * t;
                    float t3 = t2 * t;
                    float h00 = 2f * t3 - 3f * t2 + 1f;
                    float h10 = t3 - 2f * t2 + t;
                    float h01 = -2f * t3 + 3f * t2;
                    float h11 = t3 - t2;
                    path.AddPoint(p0 * h00 + m0 * h10 + p1 * h01 + m1 * h11);
                }

                int slot = points[i].index;
                if (slot >= 0 && slot < slot_num)
                {
                    step_path_list[slot] = path;
                }
            }
        }

        private StepPath GetStepPath(int index)
        {
            if (step_path_list == null || index < 0 || index >= step_path_list.Length)
            {
                return null;
            }
            return step_path_list[index];
        }

        private void ShowStepLine(int index, bool show)
        {
            StepPath path = GetStepPath(index);
            if (path != null)
            {
                path.Show(show);
            }
        }
    }
}
