/*
 * Scene widget that plays effects through the AOVfx component on the same object when rig events
 * arrive. Each EVfx entry pairs a rig event with an effect id, and SpawnVfx adds every id whose
 * event matches the incoming one. DestroyAll removes every effect. Saving writes all EVfx entries.
 * Loading replaces only the entries whose events pass ExternalRigEvent and keeps the others.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace DorneLix.Evteno.SceneWidgets
{
    [RequireComponent(typeof (AOVfx))]
    [AddComponentMenu("Scene Widgets/SW Vfx")]
    public class Vfx : Widget
    {
        [Serializable]
        public class EVfx
        {
            public RigEvent re = new RigEvent();
            public int id = -1;
        }

        [Serializable]
        public class StaticVfx
        {
            public GameObject obj;
            public int id = -1;
        }

        AOVfx mAOVfx;
        public List<EVfx> vfxs = new List<EVfx>();
        public List<StaticVfx> staticVfxs = new List<StaticVfx>();

        void Awake()
        {
            // Cached here; RequireComponent makes sure an AOVfx is present.
            mAOVfx = GetComponent<AOVfx>();
        }

        [Widget.EventMethod]
        public void SpawnVfx(Rig sourceRig, Rig.Event e, params object[] p)
        {
            var key = RigEvent.ToKey(sourceRig, e);
            for (int i = 0; i < vfxs.Count; ++i)
            {
                // Every matching entry adds its effect, so several entries with the same event
                // play several effects.
                if(vfxs[i].re.Equals(key))
                    mAOVfx.Add(vfxs[i].id, 1f);
            }
        }

        [Widget.EventMethod]
        public void DestroyAll(Rig sourceRig, Rig.Event e, params object[] p)
        {
            mAOVfx.RemoveAll();
        }

        protected override IExtensible SerializeData()
        {
            var wv = new swc.WidgetVfx();
            for (int i = 0; i < vfxs.Count; ++i)
            {
                var v = vfxs[i];
                wv.vfxs.Add(new swc.WidgetVfx.EVfx(){ rig_ev = RigEvent.ToKey(v.re), id = v.id} );
            }

            return wv;
        }

        protected override void DeserializeData(IExtensible wf)
        {
            var wv = (swc.WidgetVfx)wf;
            // Entries with external events are dropped first, so loading twice does not duplicate
            // them.
            vfxs.RemoveAll(v => (ExternalRigEvent(v.re)));
            for (int i = 0; i < wv.vfxs.Count; ++i)
            {
                var v = wv.vfxs[i];
                if(ExternalRigEvent(v.rig_ev))
                    vfxs.Add(new EVfx(){re = RigEvent.ParseKey(v.rig_ev, rig.root), id = v.id});
            }
        }
    }
}
