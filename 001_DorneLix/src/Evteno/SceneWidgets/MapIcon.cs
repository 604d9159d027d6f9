/*
 * Keeps a minimap marker in step with this object's lifecycle: it is registered on Initialize,
 * re-registered when the object is enabled again, and removed on despawn.
 */
using UnityEngine;

namespace DorneLix.Evteno.SceneWidgets
{
    [AddComponentMenu("Scene Widgets/SW MapIcon")]
    public class MapIcon : Widget
    {
        public MiniMap.Icon icon;

        /// <summary>
        /// Blocks registration from OnEnable before Initialize has run. OnDespawned clears it, so a
        /// pooled object is not registered again until it is reinitialized.
        /// </summary>
        private bool m_initialized = false;

        public override void Initialize()
        {
            // Registers the icon at this transform on the minimap. Like the other handlers, it
            // checks miniMap for null.
            base.Initialize();
            MiniMap miniMap = BattlefieldManager.Instance.miniMap;
            if (null != miniMap)
                miniMap.UpdateMapObj(icon, transform);
            m_initialized = true;
        }

        void OnEnable()
        {
            if (m_initialized)
            {
                MiniMap miniMap = BattlefieldManager.Instance.miniMap;
                if (null != miniMap)
                {
                    miniMap.UpdateMapObj(icon, transform);
                }
            }
        }

        void OnDespawned()
        {
            MiniMap miniMap = BattlefieldManager.Instance.miniMap;
            if (null != miniMap)
                miniMap.RemoveMapObj(transform);
            m_initialized = false;
        }
    }
}
