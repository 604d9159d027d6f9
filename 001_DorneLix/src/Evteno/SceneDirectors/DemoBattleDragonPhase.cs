/*
 * Runs the dragon phase of a scripted demo battle as a chain of coroutines. Play starts the BGM
 * and preloads two effects while Prepare spawns the dragon, turns off its AI and movement, warps
 * the dragon and the player, and applies the camera overrides. Unless DemoSkipArrow.skip is set,
 * it then plays the flying-camera intro and the dragon attack under slowed time. DodgeDamage
 * rebuilds the intro's end state when it was skipped, then runs the roll guide, which waits for
 * roll input, unfreezes time and restores the dragon's AI. DragonQuest dismisses and re-places the
 * heroes and casts their skills in groups, and Play finally pushes DemoBossStunning with the
 * dragon.
 */
using UnityEngine;
using System.Collections;
using System;

using DorneLix.Evteno.SceneWidgets;
using DorneLix.Evteno.XInput;
using DorneLix.UI;
using PathologicalGames;
using ResourceManager = DorneLix.ResourceManager;

namespace DorneLix.Evteno.SceneDirectors
{
	
	public class DemoBattleDragonPhase : DemoBattleCommon
	{
		/// <summary>
		/// Intro tuning: moveStart and moveEnd are ground positions (x to world x, y to world z)
		/// lerped during the attack, and atkTimeRange holds the normalized start and end times of
		/// boss_long_skill_02 across which that move runs.
		/// </summary>
		[Serializable]
		public class DragonOnStage
		{
			public float fadeSpeedFactor;
			public float lastFlyClipTime;
			public Vector2 moveStart;
			public Vector2 moveEnd;
			public Vector2 atkTimeRange;
			/// <summary>
			/// Seconds after the attack starts before time is slowed; DragonOn clamps it to the
			/// attack span, state.length * (end - start).
			/// </summary>
			[Range(0, 0.512f)] public float freezeDelay;
			public float freezeSpeed;
			
			public string atkFx;
			public string alarmFx;
		}
		
		/// <summary>
		/// Apply stores the current camera values in the NonSerialized fields before overwriting
		/// them; Revert writes back only those five saved values, so it is meaningful only after
		/// Apply.
		/// </summary>
		[Serializable]
		public class CameraParams
		{
			public float height;
			public float pitch;
			public float fov;
			public float orbitAngle;
			public Vector2 fog;
			
			[NonSerialized] public float heightSaved;
			[NonSerialized] public float pitchSaved;
			[NonSerialized] public float fovSaved;
			[NonSerialized] public Vector2 fogStartDistanceRangeSaved;
			[NonSerialized] public Vector2 fogEndDistanceRangeSaved;
			
			public void Apply()
			{
				CameraSystem cam = CameraSystem.Instance;
				heightSaved = cam.axis.angle;
				cam.axis.angle = height;
				
				pitchSaved = cam.axis.pitchOffset;
				cam.axis.pitchOffset = pitch;
				
				// orbitAngle is in degrees and converted to radians; the alert orbit is zeroed.
				cam.orbit.manual.radian = Mathf.Deg2Rad * orbitAngle;
				cam.orbit.alert.radian = 0;
				
				fovSaved = cam.camera.fieldOfView;
				cam.camera.fieldOfView = fov;
				
				fogStartDistanceRangeSaved = cam.fogStartDistanceRange;
				// Each fog range collapses to one value: fog (20, 60) gives a start range of (20,
				// 20) and an end range of (60, 60).
				cam.fogStartDistanceRange = new Vector2(fog.x, fog.x);
				
				fogEndDistanceRangeSaved = cam.fogEndDistanceRange;
				cam.fogEndDistanceRange = new Vector2(fog.y, fog.y);
				
				FogSetting.Set(fog.x, fog.y);
			}
			
			public void Revert()
			{
				CameraSystem cam = CameraSystem.Instance;
				cam.axis.angle = heightSaved;
				cam.axis.pitchOffset = pitchSaved;
				cam.camera.fieldOfView = fovSaved;
				cam.fogStartDistanceRange = fogStartDistanceRangeSaved;
				cam.fogEndDistanceRange = fogEndDistanceRangeSaved;
			}
		}
		
		[Serializable]
		public class Config
		{
			public float cameraShakeDuration;
			public int dragonMsp;
			public int flySkillId;
			/// <summary>
			/// Both positions are ground coordinates placed at y = 0.
			/// </summary>
			public Vector2 volcanoPosition;
			public Vector2 playerPotision;
			public float freezeTime;
			public float rollGuideDelay;
			public float rollInputTimeout;
			public int bubbleAfterRollGuide;
			public float unleashDelay;
			public float castGroupInterval;
			public float castInterval;
			/// <summary>
			/// Total skill casts across all groups, not per group.
			/// </summary>
			public int castTimes;
			public int unleashMsp;
			public float unleashInterval;
			public DragonOnStage dragonOnStage;
			public CameraParams cameraParams;
			
			public int bgm;
			public int rollGuideCv;
			public int unleashCv;
		}
		
		/// <summary>
		/// Read from the scene director on every access, so edits to that config take effect
		/// immediately.
		/// </summary>
		private Config config { get { return sceneDirector.demoBattleDragonPhaseConfig; } }
		
		private GameObject mFireRings;
		private Character mDragon;
		
		private Transform mAlarmFx;
		private GameObject[] mEruptFx;
		
		/// <summary>
		/// p[0] is the fire-ring object hidden when the heroes are unleashed; p[1] holds the
		/// eruption effects destroyed once the intro ends or the stage is rebuilt.
		/// </summary>
		public override void Setup(params object[] p)
		{
			mFireRings = (GameObject)p[0];
			mEruptFx = (GameObject[])p[1];
		}
		
		public override IEnumerator Play()
		{
			BGM.Play(config.bgm);
			
			// Started before Prepare so preloading overlaps the setup; Play waits for it right
			// after.
			Coroutine loadVfxs = StartCoroutine(LoadVfxs());
			
			Prepare();
			
			yield return loadVfxs;
			
			// When skipped, ConstructStage inside DodgeDamage builds the state the intro would
			// have left.
			if (!DemoSkipArrow.skip) {
				yield return StartCoroutine(DragonOn());
			}
			
			yield return StartCoroutine(DodgeDamage());
			
			SceneGuide.enableFreeGuide = true;
			
			yield return StartCoroutine(DragonQuest());

            sceneDirector.Push<DemoBossStunning>(mDragon, MoveStroyUIs());
        }
		
		private IEnumerator LoadVfxs()
		{
			SpawnPool vfxPool = SpawnPoolManager.Instance.vfxPool;
			vfxPool.Preload(config.dragonOnStage.atkFx, ResourceManager.AssetType.Effect);
			vfxPool.Preload(config.dragonOnStage.alarmFx, ResourceManager.AssetType.Effect);
			
			while (SpawnPoolManager.Instance.loading) {
				yield return null;
			}
		}
		
		private void Prepare()
		{
			// Takes the first monster of spawn slot 0; its controller and movement stay off until
			// UnfreezeTimeAndRestoreDragonAI turns them on.
			MonsterSpawnpoint msp = FindMonsterSpawnpoint(config.dragonMsp);
			msp.Spawn(0);
			mDragon = msp.monsters[0];
			mDragon.indicator.DestroyStatusBar();
			mDragon.controller.enabled = false;
			mDragon.movement.enabled = false;
			mDragon.movement.Warp(new Vector3(config.volcanoPosition.x, 0, config.volcanoPosition.y));
			
			SceneGuide.player.controller.enabled = false;
			SceneGuide.player.motion.CancelMotion();
			SceneGuide.player.movement.Warp(new Vector3(config.playerPotision.x, 0, config.playerPotision.y), Quaternion.Euler(0, -90, 0));
			
			config.cameraParams.Apply();
		}
		
		private IEnumerator DragonOn()
		{
			AddSfx(10030);

			mDragon.blender.Play("boss_long_skill_02_jiazhandou");
			
			GameObject dragonFlyingCamera = DemoBattleCameras.Instance.dragonFlying;
			// Parented to the dragon and reset so the camera clips play relative to it.
			dragonFlyingCamera.transform.parent = mDragon.cachedTransform;
			dragonFlyingCamera.transform.Reset();
			dragonFlyingCamera.SetActive(true);
			
			dragonFlyingCamera.camera.backgroundColor = RenderSettings.fogColor;
			
			CameraSystem camSystem = CameraSystem.Instance;
			// The main camera system is turned off while the flying camera renders.
			camSystem.gameObject.SetActive(false);

			if (null != earthQuakeBlackoutTime) {
				earthQuakeBlackoutTime.Dispose();
			}
			
			// Plays shots sc01 to sc05, each faded in from black; the first four fade back to
			// black just before they end so every cut is hidden.
			int i = 1;
			while (i <= 5 && !DemoSkipArrow.skip) {
				screenFader.Fade(ScreenFader.Flag.Black_Clear, screenFader.defaultSpeeds[2] * config.dragonOnStage.fadeSpeedFactor);
				string clip = string.Format("jiazhandou_camera_longboss_sc0{0}", i);
				dragonFlyingCamera.animation.Play(clip);
				if (i != 5) {
					// Only the 0.7 / factor term is subtracted: a 4 s clip with fadeSpeedFactor 2
					// waits 4 - 0.35 = 3.65 s.
					float wait =  dragonFlyingCamera.animation[clip].length - 0.7f / config.dragonOnStage.fadeSpeedFactor;
					
					// The wait ends early once skip is set.
					yield return WaitForSeconds(wait, () => !DemoSkipArrow.skip, true);
					
					if (!DemoSkipArrow.skip) {
						yield return screenFader.Fade(ScreenFader.Flag.Clear_Black, screenFader.defaultSpeeds[1] * config.dragonOnStage.fadeSpeedFactor);
					}
				}
				++i;
			}
			
			// The fifth shot is held for lastFlyClipTime instead of its clip length.
			yield return WaitForSeconds(config.dragonOnStage.lastFlyClipTime, () => !DemoSkipArrow.skip, true);
			
			if (DemoSkipArrow.skip) {
				yield break;
			}
			
			// Detached back under DemoBattleCameras for the sc06 shot of the attack.
			dragonFlyingCamera.transform.parent = DemoBattleCameras.Instance.transform;
			dragonFlyingCamera.transform.Reset();
			dragonFlyingCamera.animation.Play("jiazhandou_camera_longboss_sc06");
			
			float startTime = config.dragonOnStage.atkTimeRange.x;
			float endTime = config.dragonOnStage.atkTimeRange.y;
			Blender.State state = mDragon.blender["boss_long_skill_02"];
			
			Coroutine attackRT = StartCoroutine(DragonAttack(state, startTime, endTime));
			
			// For a 3 s clip and a range of 0.2 to 0.8, the delay is capped at 1.8 s.
			float freezeDelay = Mathf.Clamp(config.dragonOnStage.freezeDelay, 0, state.length * (endTime - startTime));
			
			yield return WaitForSeconds(freezeDelay, () => !DemoSkipArrow.skip, true);
			
			if (DemoSkipArrow.skip) {
				StopCoroutine(attackRT);
				yield break;
			}

			// Time is slowed while the attack runs; afterwards the plain FreezeTime call leaves
			// time frozen until UnfreezeTimeAndRestoreDragonAI unfreezes it, and ConstructStage
			// enters the same frozen state on the skip path.
			Coroutine freezeRT = SceneDirector.Director.FreezeTime(config.dragonOnStage.freezeSpeed, 0.1f);
			
			yield return attackRT;
			
			StopCoroutine(freezeRT);
			SceneDirector.Director.FreezeTime();
			
			if (DemoSkipArrow.skip) {
				yield break;
			}
			
			// Fades to black first so the camera switch is hidden.
			yield return screenFader.Fade(ScreenFader.Flag.Clear_Black, 2);
			
			dragonFlyingCamera.SetActive(false);
			camSystem.gameObject.SetActive(true);
			camSystem.enabled = true;

			DestroyEruptFx();
		}
		
		/// <summary>
		/// Sets the array to null after destroying it, so a second call does nothing.
		/// </summary>
		private void DestroyEruptFx()
		{
			if (null != mEruptFx) {
				for (int i = 0; i < mEruptFx.Length; ++i) {
					if (null != mEruptFx[i]) {
						UnityEngine.Object.Destroy(mEruptFx[i]);
						mEruptFx[i] = null;
					}
				}
				
				mEruptFx = null;
			}
		}
		
		private IEnumerator DragonAttack(Blender.State state, float startTime, float endTime)
		{
			mDragon.cachedTransform.position = new Vector3(config.dragonOnStage.moveStart.x, 0, config.dragonOnStage.moveStart.y);
			mDragon.cachedTransform.localRotation = Quaternion.identity;
			mDragon.blender.Play(state);
			
			// Starts the clip partway through, at the normalized startTime.
			state.normalizedTime = startTime;
			
			Coroutine displace = StartCoroutine(DragonDisplace(state, startTime, endTime));
			
			// The alarm effect appears at 65% of the clip, or as soon as skip ends the loop.
			while (state.normalizedTime < 0.65f && !DemoSkipArrow.skip) {
				yield return null;
			}
			
			mAlarmFx = SpawnPoolManager.Instance.vfxPool.Spawn(config.dragonOnStage.alarmFx, mDragon.cachedTransform);
			mAlarmFx.Reset();
			
			yield return displace;
		}
		
		private IEnumerator DragonDisplace(Blender.State state, float startTime, float endTime)
		{
			while (state.normalizedTime < endTime && !DemoSkipArrow.skip) {
				// Maps the clip time onto 0..1: with start 0.2, end 0.8 and normalizedTime 0.5, t
				// is 0.5 and the dragon is halfway between moveStart and moveEnd.
				float t = (state.normalizedTime - startTime) / (endTime - startTime);
				
				Vector2 pos = Vector2.Lerp(config.dragonOnStage.moveStart, config.dragonOnStage.moveEnd, t);
				mDragon.cachedTransform.position = new Vector3(pos.x, 0, pos.y);
				
				yield return null;
			}
		}
		
		/// <summary>
		/// Recreates the intro's end state for the skip path: time frozen, dragon at moveEnd, alarm
		/// effect present, attack pose sampled at 0.773 and the main camera back on.
		/// </summary>
		private void ConstructStage()
		{
			SceneDirector.Director.FreezeTime();
			
			mDragon.cachedTransform.position = new Vector3(config.dragonOnStage.moveEnd.x, 0, config.dragonOnStage.moveEnd.y);
			mDragon.cachedTransform.localRotation = Quaternion.identity;

			// The alarm effect may already exist if DragonAttack reached its spawn before the
			// skip.
			if (null == mAlarmFx) {
				mAlarmFx = SpawnPoolManager.Instance.vfxPool.Spawn(config.dragonOnStage.alarmFx, mDragon.cachedTransform);
				mAlarmFx.Reset();
				
				ParticleSystem[] particles = mAlarmFx.GetComponentsInChildren<ParticleSystem>();
				for (int i = 0; i < particles.Length; ++i) {
					// Each particle system is advanced 0.1 s, then played.
					particles[i].Simulate(0.1f, false);
					particles[i].Play(false);
				}
			}
			
			mDragon.blender.Sample("boss_long_skill_02", 0.773f);
			
			GameObject dragonFlyingCamera = DemoBattleCameras.Instance.dragonFlying;
			dragonFlyingCamera.SetActive(false);
			
			CameraSystem.Instance.gameObject.SetActive(true);
			CameraSystem.Instance.enabled = true;

			DestroyEruptFx();
		}
		
		private IEnumerator DodgeDamage()
		{
			yield return StartCoroutine(PreloadStoryUIs("GroupDemoBattle", 
				"animation_xinshouyindao_fangunduihua",
				"animation_xinshouyindao_unleash",
				"animation_xinshouyindao_sigemanhua"
			));
			
			if (DemoSkipArrow.skip) {
				// Waits for any running fade to finish before rebuilding the stage.
				while (screenFader.playing) {
					yield return null;
				}
				
				ConstructStage();
			}
			
			DemoSkipArrow.Destroy();
			
			// The screen fades to clear at speed 0.
			yield return screenFader.Fade(ScreenFader.Flag.Black_Clear, 0);
			
			yield return StartCoroutine(RollGuide());

			FadeUI(SceneGuide.battlePanel.PanelObj, true, false);
			FadeBossBloodUI(true, false);
			// The alarm effect is returned to the pool once the roll guide ends.
			SpawnPoolManager.Instance.vfxPool.DespawnToPool(mAlarmFx);
			mAlarmFx = null;
		}
		
		private IEnumerator RollGuide()
		{
			yield return WaitForSeconds(config.rollGuideDelay);
			
			SceneGuide.player.controller.enabled = true;
			// The player stays invincible for the guide; the flag is cleared after roll input.
			SceneGuide.player.status.SetFlag(CharacterStatus.Flag.Invincible, true);
			
			DorneLix.BattleLogic.BattleSceneFader.FadeToDark();
			
			mStoryUIs["animation_xinshouyindao_fangunduihua"].SetActive(true);
			
			ElmeroBiConfig.SendDemoBattleMotion(7);
			CVSound.Play(config.rollGuideCv);
			
			// Waits until GuideAnimePanel is loaded, then scrolls it.
			yield return StartCoroutine(
				UI.UIManager.Instance.AsyncGetPanel<UI.GuideAnimePanel>((UI.Panel panel) => {
					(panel as UI.GuideAnimePanel).DemoBattleScroll(false);
				})
			);
			
			yield return StartCoroutine(DetectRollInput(config.rollInputTimeout));
			
			UI.UIManager.Instance.ClosePanel<UI.GuideAnimePanel>();
			
			// Not awaited, so the dragon resumes while the guide UI closes.
			StartCoroutine(UnfreezeTimeAndRestoreDragonAI());
			
			InputSystem.enabled = true;
            SceneGuide.player.status.SetFlag(CharacterStatus.Flag.Invincible, false);
			DorneLix.BattleLogic.BattleSceneFader.FadeToNormal();
			
			SDKManager.Instance.StartCoroutine(SDKManager.Instance.LantavexPlayerPoint(105));
			
			Animation anim = mStoryUIs["animation_xinshouyindao_fangunduihua"].GetComponentInChildren<Animation>();
			if (null != anim) {
				anim.Play("animation_xinshouyindao_fangunduihua_b");
			}

			// Waits for the player's current motion to finish before full recovery.
			Evteno.Motion.MotionWatcher motionWatcher = SceneGuide.player.motion.currentNode.watcher;
			while (motionWatcher.state == Motion.MotionWatcher.State.Running) {
				yield return null;
			}
			
			FullyRecover(SceneGuide.player);
			
			SceneGuide.player.indicator.AddBubble(config.bubbleAfterRollGuide);
		}
		
		private IEnumerator UnfreezeTimeAndRestoreDragonAI()
		{
			SceneDirector.Director.UnfreezeTime();

			Blender.State state = mDragon.blender["boss_long_skill_02"];
			if (state.enabled) {
				VfxPlayer.PlayAndDespawn(SpawnPoolManager.Instance.vfxPool.Spawn(config.dragonOnStage.atkFx, mDragon.cachedTransform.position, mDragon.cachedTransform.rotation));
				AddSfx(10027);
				// If the attack clip is still enabled, it plays the attack effect and waits for
				// the rest of the clip: a 3 s clip at 0.773 waits about 0.68 s.
				yield return WaitForSeconds(state.length * (1 - state.normalizedTime));
			}

			mDragon.controller.enabled = true;
			mDragon.movement.enabled = true;
		}
		
		private IEnumerator DragonQuest()
		{
			yield return WaitForSeconds(config.unleashDelay);
			
			mStoryUIs["animation_xinshouyindao_unleash"].SetActive(true);
			CVSound.Play(config.unleashCv);
			
			yield return WaitForSeconds(1.5f);
			
			Animation anim = mStoryUIs["animation_xinshouyindao_unleash"].GetComponentInChildren<Animation>();
			if (null != anim) {
				anim.Play("animation_xinshouyindao_fangunduihua_b");
			}

			yield return StartCoroutine(UnleashHeros());
			
			int i = 0;
			// i counts casts across groups, so castTimes can end a group early: with heroes at
			// indices 1 and 2 and castTimes 5, the groups cast 2, 2 and 1. A hero with no active
			// skill still uses up a cast and its interval.
			while (i < config.castTimes) {
				yield return WaitForSeconds(config.castGroupInterval);
				for (int j = 1; j < SceneGuide.battlePlayer.heros.Count && i < config.castTimes; ++j, ++i) {
					Character c = SceneGuide.battlePlayer.heros[j];
					
					System.Collections.Generic.List<Skill> skills = c.skill.GetSkills(Skill.Type.ActiveSkill);
					if (null != skills && skills.Count > 0) {
						skills[0].Cast();
						Motion.MotionWatcher watcher = skills[0].motionNode.watcher;
						// Waits for each cast's motion to end before the interval.
						while (watcher.state == Motion.MotionWatcher.State.Running) {
							yield return null;
						}
					}
					
					yield return WaitForSeconds(config.castInterval);
				}
			}
		}
		
		private IEnumerator UnleashHeros()
		{
			mFireRings.SetActive(false);
			
			// Index 0 is left out of the unleash and the casts.
			for (int i = 1; i < SceneGuide.battlePlayer.heros.Count; ++i) {
				Character c = SceneGuide.battlePlayer.heros[i];
				
				c.SetActive(false);
				VfxPlayer.PlayAndDespawn(SpawnPoolManager.Instance.vfxPool.SpawnVfx(64, c.cachedTransform.position, c.cachedTransform.rotation));
				
				yield return WaitForSeconds(config.unleashInterval);
			}

			yield return WaitForSeconds(config.unleashInterval);
			
			MonsterSpawnpoint msp = FindMonsterSpawnpoint(config.unleashMsp);
			
			for (int i = 1; i < SceneGuide.battlePlayer.heros.Count; ++i) {
				Character c = SceneGuide.battlePlayer.heros[i];

				// Hero i takes spawn point i - 1, converted from spawnpoint space to world space;
				// facing is added to the spawnpoint's yaw.
				c.cachedTransform.position = msp.transform.TransformPoint(msp.points[i - 1].position);
				c.cachedTransform.rotation = Quaternion.Euler(0, msp.points[i - 1].facing + msp.transform.rotation.eulerAngles.y, 0);
				
				c.controller.enabled = true;
				c.targetObject.enabled = true;
				c.movement.enabled = true;
				c.SetActive(true);

				VfxPlayer.PlayAndDespawn(SpawnPoolManager.Instance.vfxPool.SpawnVfx(65, c.cachedTransform.position, c.cachedTransform.rotation));
				AddSfx(10031);
				yield return WaitForSeconds(config.unleashInterval);
			}
		}
	}
}
