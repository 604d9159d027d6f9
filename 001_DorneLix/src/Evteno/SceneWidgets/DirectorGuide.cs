/*
 * Scene widget that, on a rig event, pushes a chosen scene director onto SceneDirector.Instance,
 * passing preliminary flags only for GuidePreliminary. The director is saved by its class name.
 * The static types array is the whitelist both ways: SerializeData throws for a type outside it,
 * and DeserializeData maps a saved name back to an entry.
 */
using System;
using ProtoBuf;
using UnityEngine;

namespace DorneLix.Evteno.SceneWidgets
{
	using D = global::DorneLix.Evteno.SceneDirectors;

	[AddComponentMenu("Scene Widgets/SW DirectorGuide")]
	public class DirectorGuide : Widget
	{
		public Type directorType;
		public D.GuidePreliminary.Flag preliminaryFlags;

		public static Type[] types = new Type[] {
			typeof(D.GuidePreliminary),
			typeof(D.TargetGuide),
			typeof(D.ActiveSkillGuide),
			typeof(D.MapGuide),
			typeof(D.AsstGuide),
			typeof(D.RigRollGuide),
			typeof(D.RollGuide2),
			typeof(D.CallPartnerGuide),
			typeof(D.SwapHeroGuide),
			typeof(D.ChargeGuide),
			typeof(D.QTEGuide2),
			typeof(D.AttackBonusGuide)
		};

		[EventMethod]
		public void StartGuide(Rig sourceRig, Rig.Event e, params object[] p)
		{
			// A director is pushed only while the component is enabled, outside the client battle
			// test scene, and when the battle config asks for story.
			if (enabled && !DorneLix.Test.TestBattleScene.Instance.clientBattleScene && BattleSceneManager.Instance.battleConfig.needStory)
			{
				if (directorType == typeof(D.GuidePreliminary))
					D.SceneDirector.Instance.Push(directorType, preliminaryFlags);
				else
					D.SceneDirector.Instance.Push(directorType);
			}
		}

		protected override IExtensible SerializeData()
		{
			if (Array.IndexOf(types, directorType) == -1)
				throw new Exception(string.Format("unsupported director type => {0}.{1}, {2}", rig.id, id, directorType));

			swc.WidgetDirectorGuide data = new swc.WidgetDirectorGuide();
			data.director_type = directorType.Name;
			data.preliminary_flags = (int)preliminaryFlags;
			return data;
		}
		
		protected override void DeserializeData(IExtensible dg)
		{
			swc.WidgetDirectorGuide data = (swc.WidgetDirectorGuide)dg;
			for (int i = 0; i < types.Length; ++i)
			{
				// Names are compared ignoring case, and the first match wins.
				if (String.Compare(types[i].Name, data.director_type, true) == 0)
				{
					directorType = types[i];
					break;
				}
			}
			if (directorType == null)
				throw new Exception("type is not found => " + data.director_type);

			// The flags are overwritten only when the message marks them as present; otherwise the
			// current field value stays.
			if (data.preliminary_flagsSpecified)
				preliminaryFlags = (D.GuidePreliminary.Flag)data.preliminary_flags;

		}
		
	}
}
