/*
 * Scene widget that shows or hides a wall object on rig events and keeps that visibility matched
 * over the network. ApplySync sets the wall from a received message, and FullSync reports its
 * current active state. Only the length type is saved. On load, the wall object's name must
 * contain the type name.
 */
using System;
using ProtoBuf;
using UnityEngine;

namespace DorneLix.Evteno.SceneWidgets
{
	[AddComponentMenu("Scene Widgets/SW DynamicWall")]
	public class DynamicWall : Widget
	{
		public enum WallColor
		{
			Blue,
			Red,
		}
		public enum Type
		{
			/// <summary>
			/// These names are matched against the wall object's name in DeserializeData; for
			/// example, type _4m expects a name containing "_4m".
			/// </summary>
			_2m,
			_4m,
			_6m,
			_8m,
			_10m,
		}
		
		public WallColor color;
		public Type type;
		public GameObject theWall;
		
		public static bool capsuleProbe = false;

		[EventMethod]
		public void OnAppear(Rig sourceRig, Rig.Event e, params object[] p) { theWall.SetActive(true);}
		
		[EventMethod]
		public void OnDisappear(Rig sourceRig, Rig.Event e, params object[] p) { theWall.SetActive(false);}

		public override void Initialize()
		{
			base.Initialize();
			RegisterSync<proto.MSG_CC_SyncDynamicWall>(ApplySync, FullSync);
		}

		protected override IExtensible SerializeData()
		{
			swc.WidgetDynamicWall data = new swc.WidgetDynamicWall();
			data.type = (int)type;
			return data;
		}

		protected override void DeserializeData(IExtensible d)
		{
			swc.WidgetDynamicWall data = (swc.WidgetDynamicWall)d;
			type = (Type)data.type;
			if (null == theWall || !theWall.name.Contains(type.ToString()))
			{
				Debug.LogError("incorrect dynamic wall, check rig setting", this.gameObject);
			}
			if (null != theWall)
			{
				// The wall stays visible in the editor and starts hidden at play time until an
				// appear event or a sync shows it.
				theWall.gameObject.SetActive(!Application.isPlaying);
			}
		}

		//sync
		private void ApplySync(IExtensible sd)
		{
			proto.MSG_CC_SyncDynamicWall data = (proto.MSG_CC_SyncDynamicWall)sd;
			theWall.gameObject.SetActive(data.visible);
		}

		private IExtensible FullSync()
		{
			proto.MSG_CC_SyncDynamicWall data = new proto.MSG_CC_SyncDynamicWall();
			data.visible = theWall.gameObject.activeSelf;
			
			return data;
		}
	}
}
