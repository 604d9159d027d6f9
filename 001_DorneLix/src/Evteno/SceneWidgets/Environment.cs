/*
 * Scene widget that overrides camera and fog settings while it is enabled and restores the earlier
 * values when it is disabled. OnEnable first saves the current camera system and RenderSettings
 * values, then writes the configured ones; OnDisable writes the saved values back. paramsApplied
 * makes each step run once per enable/disable pair. Camera and fog are handled separately, and
 * each group's enabled flag also decides whether it is written to or read from the message.
 */
using System;
using ProtoBuf;
using UnityEngine;

namespace DorneLix.Evteno.SceneWidgets
{
	[AddComponentMenu("Scene Widgets/SW Environment")]
	public class Environment : Widget
	{
		[Serializable]
		public class CameraParams
		{
			public bool enabled;
			public float angle; // 相机转动角度
			public float pitch; // 相机转动角度
			public float fov;	// 拉伸配置
			public float distance;
		}
		
		[Serializable]
		public class FogParams
		{
			public bool enabled;
			public float startDistance; // 起始雾距
			public float endDistance;	//结束雾距
		}

		public CameraParams cameraParams = new CameraParams();
		public FogParams fogParams = new FogParams();

		CameraParams savedCameraParams = new CameraParams();
		FogParams savedFogParams = new FogParams();
		/// <summary>
		/// This flag is true between an applied OnEnable and the matching OnDisable, so a second
		/// enable cannot save the overridden values as originals.
		/// </summary>
		bool paramsApplied = false;

		public override Rig.Event[] emitEvents { get { return null; } }

		CameraSystem camSystem
		{
			get { return CameraSystem.Instance; }
		}

		void OnEnable()
		{
			if (!paramsApplied)
			{
				if (cameraParams.enabled)
				{
					savedCameraParams.angle = camSystem.axis.angle;
					savedCameraParams.pitch = camSystem.axis.pitchOffset;
					savedCameraParams.fov = camSystem.camera.fieldOfView;
					savedCameraParams.distance = camSystem.axis.manual.distance;
					
					camSystem.axis.angle = cameraParams.angle;
					camSystem.axis.pitchOffset = cameraParams.pitch;
					camSystem.camera.fieldOfView = cameraParams.fov;
					camSystem.axis.manual.distance = cameraParams.distance;
				}
				if (fogParams.enabled)
				{
					// Only the fog start and end distances are saved and replaced; other fog
					// settings are not touched.
					savedFogParams.startDistance = RenderSettings.fogStartDistance;
					savedFogParams.endDistance = RenderSettings.fogEndDistance;
					RenderSettings.fogStartDistance = fogParams.startDistance;
					RenderSettings.fogEndDistance = fogParams.endDistance;
				}
				paramsApplied = true;
			}
		}
		
		void OnDisable()
		{
			if (paramsApplied)
			{
				// Restoring reads the enabled flags again, so only the groups enabled at disable
				// time are put back.
				if (cameraParams.enabled)
				{
					camSystem.axis.angle = savedCameraParams.angle;
					camSystem.axis.pitchOffset = savedCameraParams.pitch;
					camSystem.camera.fieldOfView = savedCameraParams.fov;
					camSystem.axis.manual.distance = savedCameraParams.distance;
				}
				if (fogParams.enabled)
				{
					RenderSettings.fogStartDistance = savedFogParams.startDistance;
					RenderSettings.fogEndDistance = savedFogParams.endDistance;
				}
				paramsApplied = false;
			}
		}

		public override void Initialize()
		{
			base.Initialize();
			// Clearing the flag lets the next OnEnable save and apply the settings again.
			paramsApplied = false;
		}

		protected override IExtensible SerializeData()
		{
			swc.WidgetEnvironment data = new swc.WidgetEnvironment();
			if (cameraParams.enabled)
			{
				data.camera = new swc.WidgetEnvironment.Camera();
				data.camera.angle =	cameraParams.angle;
				data.camera.pitch =	cameraParams.pitch;
				data.camera.fov = cameraParams.fov;
				data.camera.distance = cameraParams.distance;
			}
			if (fogParams.enabled)
			{
				data.fog = new swc.WidgetEnvironment.Fog();
				data.fog.start_distance = fogParams.startDistance;
				data.fog.end_distance = fogParams.endDistance;
			}
			return data;
		}
		
		protected override void DeserializeData(IExtensible d)
		{
			swc.WidgetEnvironment data = (swc.WidgetEnvironment)d;
			// The assignment sits inside the condition, so a group is enabled exactly when the
			// message contains it; for example, a message with fog but no camera turns the camera
			// group off.
			if (cameraParams.enabled = (null != data.camera))
			{
				cameraParams.angle = data.camera.angle;
				cameraParams.pitch = data.camera.pitch;
				cameraParams.fov = data.camera.fov;
				cameraParams.distance = data.camera.distance;
			}
			if (fogParams.enabled = (null != data.fog))
			{
				fogParams.startDistance = data.fog.start_distance;
				fogParams.endDistance = data.fog.end_distance;
			}
		}
	}
}
