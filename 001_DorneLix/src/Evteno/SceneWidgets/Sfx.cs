/*
 * Starts sound effects through SfxManager when a matching rig event arrives, and keeps the indexes
 * it gets back so DestroyAll can remove those effects later. The configured entries are saved as
 * key and id pairs and rebuilt from them on load.
 */
namespace DorneLix.Evteno.SceneWidgets {
[UnityEngine.AddComponentMenu("Scene Widgets/SW Sfx")]
public class Sfx : Widget
{
	[System.Serializable]
	public class EVfx
	{
		public RigEvent re = new RigEvent();
		public int id = -1;
	}
	public System.Collections.Generic.List<EVfx> sfxs = new System.Collections.Generic.List<EVfx>();
	
	/// <summary>
	/// Holds indexes returned by SfxManager.Add for effects started here; DestroyAll removes them
	/// and clears the list.
	/// </summary>
	private System.Collections.Generic.List<int> mIndexs = new System.Collections.Generic.List<int>();
	
	[EventMethod]
	public void SpawnSfx(Rig sourceRig, Rig.Event e, params object[] p)
	{
		int key = RigEvent.ToKey(sourceRig, e);
		for (int i = 0; i < sfxs.Count; ++i) {
			// Several entries can match one key, and each match starts its own effect.
			if (sfxs[i].re.Equals(key)) {
				int index = SfxManager.Instance.Add(sfxs[i].id);
				// A result of -1 means nothing was added, so it is not tracked.
				if (index != -1) mIndexs.Add(index);
			}
		}
	}
	
	[EventMethod]
	public void DestroyAll(Rig sourceRig, Rig.Event e, params object[] p)
	{
		for (int i = 0; i < mIndexs.Count; ++i) {
			SfxManager.Instance.Remove(mIndexs[i]);
		}
		mIndexs.Clear();
	}
	
	protected override ProtoBuf.IExtensible SerializeData()
	{
		swc.WidgetSfx ww = new swc.WidgetSfx();
		for (int i = 0; i < sfxs.Count; ++i) {
			EVfx wSfx = sfxs[i];
			ww.sfxs.Add(new swc.WidgetSfx.EVfx {
				rig_ev = RigEvent.ToKey(wSfx.re) ,
				id	   = wSfx.id
			});
		}
		return ww;
	}
	
	protected override void DeserializeData (ProtoBuf.IExtensible wf)
	{
		swc.WidgetSfx ws = (swc.WidgetSfx)wf;
		// Only entries that ExternalRigEvent accepts are replaced; the others keep their component
		// values.
		sfxs.RemoveAll(v => ExternalRigEvent(v.re));
		for (int i = 0; i < ws.sfxs.Count; ++i) {
			swc.WidgetSfx.EVfx wSfx = ws.sfxs[i];
			if (ExternalRigEvent(wSfx.rig_ev)) {
				sfxs.Add(new EVfx {
					re	  = RigEvent.ParseKey(wSfx.rig_ev, rig.root),
					id    = wSfx.id
				});
			}
		}
	}
}
}
