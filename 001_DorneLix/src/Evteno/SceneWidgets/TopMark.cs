/*
 * Scene widget that shows a UI top mark of the configured type on its own transform. Initialize
 * creates the mark and sets a flag. After that, each OnEnable creates it again, so a disabled and
 * re-enabled widget gets a new mark. The DestoryMark event destroys the mark only while it is
 * active. The type is stored as an int, and on load it is overwritten only when the field is
 * present.
 */
using ProtoBuf;
using UnityEngine;
using DorneLix.UI;

namespace DorneLix.Evteno.SceneWidgets
{
    [AddComponentMenu("Scene Widgets/SW TopMark")]
    public class TopMark : Widget
    {
        public DorneLix.UI.TopMark.Type topMark;
        /// <summary>
        /// Stays false until Initialize runs, so OnEnable before then creates nothing.
        /// </summary>
        bool m_initialized;
        DorneLix.UI.TopMark m_mark;

        [Widget.EventMethod]
        public void DestoryMark(Rig sourceRig, Rig.Event e, params object[] p)
        {
            if (null != m_mark && m_mark.gameObject.activeInHierarchy)
            {
                m_mark.Destroy();
            }
        }

        public override void Initialize()
        {
            base.Initialize();

            // The mark is created with 0 and float.MaxValue as its last two arguments.
            m_mark = DorneLix.UI.TopMark.Create(topMark, transform, 0f, float.MaxValue);
            m_initialized = true;
        }

        void OnEnable()
        {
            if (m_initialized)
                m_mark = DorneLix.UI.TopMark.Create(topMark, transform, 0f, float.MaxValue);
        }

        protected override IExtensible SerializeData()
        {
            var mark = new swc.WidgetTopMark();
            mark.top_mark = (int)topMark;
            return mark;
        }

        protected override void DeserializeData(IExtensible tm)
        {
            var mark = (swc.WidgetTopMark)tm;
            // When the field is absent, the value already set on the component is kept.
            if (mark.top_markSpecified)
                this.topMark = (DorneLix.UI.TopMark.Type)mark.top_mark;
        }
    }
}
