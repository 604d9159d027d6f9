/*
 * Hands a monster, passed as the first event argument, back to the spawnpoint that directly
 * parents it, optionally adding an effect first; the effect id is saved and loaded through a
 * protobuf message.
 */
using UnityEngine;

namespace DorneLix.Evteno.SceneWidgets
{
	[AddComponentMenu("Scene Widgets/SW ReclaimMonster")]
	public class ReclaimMonster : Widget
	{
		/// <summary>
		/// Any negative value skips adding an effect; the value is stored as fx_id.
		/// </summary>
		public int fx = -1;

		[EventMethod]
		public void Reclaim(Rig sourceRig, Rig.Event e, params object[] p)
		{
			//p[0] is gameObject;
			GameObject go = (GameObject)p[0];
			Character monster = go.GetComponent<Character>();
			if(null == monster)
			{
				Debug.LogError(go.name + " is not a monster");
				return;
			}

			Transform parent = monster.cachedTransform.parent;
			// Only the direct parent is checked, so a monster nested deeper under a spawnpoint is
			// rejected with a warning.
			MonsterSpawnpoint spawnpoint = null != parent ? parent.GetComponent<MonsterSpawnpoint>() : null;
			if(null == spawnpoint)
			{
				Debug.LogWarning(go.name + " is not rooted under a monster spawnpoint");
				return;
			}

			if(fx >= 0)
				monster.effects.Add(fx, 1f);
			spawnpoint.ReclaimMonster(monster);
		}

		protected override ProtoBuf.IExtensible SerializeData()
		{
			swc.WidgetReclaimMonster wm = new swc.WidgetReclaimMonster();
			wm.fx_id = fx;
			return wm;
		}

		protected override void DeserializeData(ProtoBuf.IExtensible rm)
		{
			this.fx = ((swc.WidgetReclaimMonster)rm).fx_id;
		}
	}
}
