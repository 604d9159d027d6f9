/*
 * Scene widget that holds one area id for its rig and copies it to and from the
 * swc.WidgetDestination message; it has no event handlers of its own.
 */
using ProtoBuf;
using UnityEngine;

namespace DorneLix.Evteno.SceneWidgets
{
	using D = global::DorneLix.Evteno.SceneDirectors;

	[AddComponentMenu("Scene Widgets/SW Destination")]
	public class Destination : Widget
	{
		public int areaId;
		
		protected override IExtensible SerializeData()
		{
			swc.WidgetDestination data = new swc.WidgetDestination();
			data.area_id = areaId;
			return data;
		}
		
		protected override void DeserializeData(IExtensible d)
		{
			swc.WidgetDestination data = (swc.WidgetDestination)d;
			areaId = data.area_id;
		}
		
	}
}
