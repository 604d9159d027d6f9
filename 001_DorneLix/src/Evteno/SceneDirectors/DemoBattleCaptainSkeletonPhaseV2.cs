/*
 * Runs the captain phase of a scripted demo battle. Setup keeps the fire-ring object and spawns
 * the captain wave with their controllers off. Play preloads two effect prefabs, starts the skip
 * arrow, then under a temporary fog setting runs three stages in order: a rescue cut scene (camera
 * clip, hero bubbles, player auto-run while monsters turn to stare), a kill-all stage (monsters
 * re-enabled, player casts the active skill, survivors suicide), and an earthquake (camera shake,
 * bubble, volcano tilt and eruption). Stages and most waits check DemoSkipArrow.skip, so skipping
 * ends the chain early. The phase then pushes DemoBattleDragonPhase with the fire rings and erupt
 * effects.
 */
using System;
using System.Collections;
using DorneLix.UI;

using Evteno = DorneLix.Evteno;

using UnityEngine;
using DorneLix.Evteno.Motion;

namespace DorneLix.Evteno.SceneDirectors {


	public class DemoBattleCaptainSkeletonPhaseV2 : DemoBattleCommon {

		/// <summary>
		/// The player's call for help. Bubble ids come from ids[current] and go to hero current+1.
		/// dir sets whether current rises or falls, starting at startIndex.
		/// </summary>
		[Serializable]
		public class CallForHelp {
			public BubbleDir dir;
			public int startIndex;
			public float interval;		// interval between each bubble
			public int[] ids;
		}

		/// <summary>
		/// Timings for the volcano. The camera tilt starts after delay, moves to X angle cameraRx
		/// over cameraMoveTime, and the scene waits for linger after the eruption effect is shown.
		/// eruptFxPos is the volcano effect's local position.
		/// </summary>
		[Serializable]
		public class Volcano {
			public float delay;
			public float cameraRx;
			public float cameraMoveTime;
			public float linger;
			public Vector3 eruptFxPos;
		}

		/// <summary>
		/// captainMsp is the spawnpoint id passed to FindMonsterSpawnpoint. stopPosition holds
		/// world x and z for the player's run, and fog holds start distance in x and end distance
		/// in y.
		/// </summary>
		[Serializable]
		public class Config {
			public int captainMsp;
			public int wave2Msp;

			public CallForHelp callForHelp;
			public Vector2 stopPosition;

			public float fadeInSpeed;
			public Vector2 fog;

			public int bubbleId;
			public float bubbleCreateTime;	// bubble create time
			public float bubbleDuration;

			public Volcano volcano;
		}

		public enum BubbleDir { Clockwise, CounterClockwise }	//for heros

		/// <summary>
		/// Read through sceneDirector on every access rather than cached.
		/// </summary>
		private Config config {
			get { return sceneDirector.demoBattleCaptainSkeletonPhaseV2Config; }
		}

		/// <summary>
		/// Slot 0 holds the volcano effect placed at eruptFxPos, and slot 1 holds the smoke
		/// parented to the camera. LoadEruptFx fills both, inactive; a load failure leaves a slot
		/// null, which later code checks.
		/// </summary>
		private GameObject[] mEruptFx = new GameObject[2];
		private GameObject mFireRings;

		private Coroutine mStaringAtPlayer = null;
		private Coroutine mShakingCamera = null;

		public override void Setup(params object[] p) {
			// p[0] must be a GameObject, or the cast throws. The captain wave is spawned here,
			// before Play starts.
			mFireRings = (GameObject)p[0];
			PrepareCaptainAndWave1();
		}

		public override IEnumerator Play() {
			SceneGuide.enableFreeGuide = false;

			FadeBossBloodUI(false, true);
			ToggleBattlePanel(false);

			// pre-loading resources
			yield return StartCoroutine(LoadEruptFx());

			// Not awaited: the skip arrow runs beside the stages and is the only place that blacks
			// out the screen on skip.
			StartCoroutine(ShowSkipArrow());

			// FogSetting restores the previous fog distances when the block exits, whether the
			// stages finished or were skipped.
			using (new FogSetting(config.fog.x, config.fog.y)) {
				// rescue plot
				if (!DemoSkipArrow.skip) yield return StartCoroutine(RescurePlot());

				// kill them all
				if (!DemoSkipArrow.skip) yield return StartCoroutine(KillThemAll());

				// earth quake (faking volcano running)
				if (!DemoSkipArrow.skip) yield return StartCoroutine(EarthQuake());
			}

			if (DemoSkipArrow.skip) {
				SceneGuide.player.motion.CancelMotion(false);
				SceneGuide.player.indicator.floatingText.Clear();

				// clear the remaining boss monsters
				Evteno.SceneWidgets.MonsterSpawnpoint msp = FindMonsterSpawnpoint(config.captainMsp);
				// Clears floating text and hides the spawnpoint only when captain monsters are
				// still listed.
				if (msp.monsters.Count > 0) {
					for (int i = 0; i < msp.monsters.Count; ++i) {
						msp.monsters[i].indicator.floatingText.Clear();
					}
					msp.gameObject.SetActive(false);
				}
			}

			// next director
			sceneDirector.Push<DemoBattleDragonPhase>(mFireRings, mEruptFx);
		}
		
		/// <summary>
		/// Polls every frame until skip is set, then fades to black with 0. The cast to
		/// UnityEngine.Object uses Unity's null check, so an arrow already destroyed counts as null
		/// and no fade happens.
		/// </summary>
		private IEnumerator ShowSkipArrow() {
			yield return DemoSkipArrow.Show();

			while (!DemoSkipArrow.skip) yield return null;

			if (null != (UnityEngine.Object)DemoSkipArrow.instance) {
				yield return screenFader.Fade(ScreenFader.Flag.Clear_Black, 0);
			}
		}

		private System.Collections.Generic.List<Character> GetCaptainWave() {
			Evteno.SceneWidgets.MonsterSpawnpoint msp = FindMonsterSpawnpoint(config.captainMsp);
			return msp.monsters;
		}

		/// <summary>
		/// Controllers are disabled so the wave stands idle through the rescue plot; KillThemAll
		/// turns them back on.
		/// </summary>
		private void PrepareCaptainAndWave1() {
			Evteno.SceneWidgets.MonsterSpawnpoint captainMsp = FindMonsterSpawnpoint(config.captainMsp);

			captainMsp.Spawn();
			for (int i = 0; i < captainMsp.monsters.Count; ++i) {
				captainMsp.monsters[i].controller.enabled = false;
			}
		}

		/// <summary>
		/// Only living monsters are made to suicide, so dead ones are not killed twice.
		/// </summary>
		private void KillWhatsLeft() {
			Evteno.SceneWidgets.MonsterSpawnpoint captainMsp = FindMonsterSpawnpoint(config.captainMsp);

			for (int i = 0; i < captainMsp.monsters.Count; ++i) {
				Character monster = captainMsp.monsters[i];
				if (monster.status.alive) monster.status.Suicide();
			}
		}

		/* force character to "run" to target position, ignoring any obstacles */
		private IEnumerator WanderTo(Character character, UnityEngine.Vector3 targetPosition, bool walk = false) {
			Evteno.Motion.MotionType motionType = walk ? Evteno.Motion.MotionType.Walk : Evteno.Motion.MotionType.Run;
			Evteno.Motion.MotionNode node = character.motion.GetMotionNode(motionType);
			if (null == node) yield break;

			// first: set enough displacing
			Evteno.Motion.Displace displace = node.GetNodeComponent<Evteno.Motion.Displace>();
			// With no Displace component or no displace data, the character is not moved at all.
			if (null == displace || displace.data.Count <= 0) yield break;
			
			float speed = displace.data[0].speed;

			// spray input data
			Vector3 dir = targetPosition - character.cachedTransform.position;
			Quaternion expectedFacing = UnityEngine.Quaternion.LookRotation(dir);

			float distance = dir.magnitude;
			// Time budget from the node's speed. For example, 10 units at speed 5 gives 2 seconds.
			// The loop ends once within 0.1 units, when the budget runs out, or on skip.
			float timeleft = distance / speed;
			
			// While this context is active, every input frame is replaced by ModifyInput, which
			// steers the character toward the target.
			using (new DirectorInputSink.Context(i => ModifyInput(i, character, motionType, targetPosition))) {
				while (distance > .1f && timeleft > 0 && !DemoSkipArrow.skip) {
					dir = targetPosition - character.position;
					distance = dir.magnitude;
					timeleft -= UnityEngine.Time.deltaTime;
					yield return null;
				}
			}

			Vector3 pos = character.position;
			// If the character has not arrived, because of timeout or skip, it is warped to the
			// target. In either case its facing is set to the direction computed at the start.
			if (distance > .1f) pos = targetPosition;
			character.movement.Warp(pos, expectedFacing);
		}

		/// <summary>
		/// Discards the incoming input and builds a fresh default. The result points toward the
		/// target, uses the run radius as displacement and requests the given motion.
		/// </summary>
		private Evteno.XInput.InputData ModifyInput(Evteno.XInput.InputData inputData, Character character, Evteno.Motion.MotionType motion, Vector3 targetPos) {
			// clear out previous states
			inputData = Evteno.XInput.InputData.Default;
			
			// new states
			inputData.direction = (targetPos - character.position).normalized;
			inputData.displace = TouchRecognizer.Instance.runRadius; // adjust for better walkthrough
			inputData.motion = motion;
			return inputData;
		}

		/// <summary>
		/// Plays the camera clip, fades in, and starts hero bubbles alongside. The clip's remaining
		/// time is computed after the fade. For example, with an 8 s clip and a 3 s fade, it waits
		/// 5 s more, ending early on skip.
		/// </summary>
		private IEnumerator RescurePlot() {
			Animation camAnim = CameraSystem.Instance.animation;
			camAnim.enabled = true;
			camAnim.Play("jiazhandou_camera_zhuijia_01", PlayMode.StopAll);
			
			float length = camAnim["jiazhandou_camera_zhuijia_01"].length;
			float time = Time.time;
			
			////// bubbles will begin from heroes
			yield return screenFader.Fade(ScreenFader.Flag.Black_Clear, config.fadeInSpeed);
			StartCoroutine(PlayBubbles());

			////// waiting for cut scene to end
			float left = length - (Time.time - time);
			if (left > 0 && !DemoSkipArrow.skip) 
				yield return WaitForSeconds(left, () => !DemoSkipArrow.skip);

			// Stopping and disabling the animation releases the camera before the run starts.
			camAnim.Stop();
			camAnim.enabled = false;

			// captains and monsters
			StartCoroutine(MonstersTurnRound());
			// Monsters turn while the player runs. The staring loop never ends by itself, so it is
			// stopped once the run finishes.
			yield return StartCoroutine(RunForward());
			
			// May be null, because MonstersTurnRound starts staring only if no skip occurred
			// during its one-second wait.
			if (null != mStaringAtPlayer) {
				StopCoroutine(mStaringAtPlayer);
				mStaringAtPlayer = null;
			}
		}

		private IEnumerator PlayBubbles()
		{
			// Walks bubble slots 0 to heroes-2 with wraparound and gives hero current+1 the bubble
			// ids[current]. For example, with 4 heroes, startIndex 0 and Clockwise, current goes
			// 0, then -1 wrapped to 2, then 1: heroes 1, 3 and 2 speak.
			int delta = config.callForHelp.dir == BubbleDir.CounterClockwise ? 1 : -1;
			int current = config.callForHelp.startIndex;
			for (int count = SceneGuide.battlePlayer.heros.Count - 1, i = 0; i < count && !DemoSkipArrow.skip; ++i) {
				SceneGuide.battlePlayer.heros[current + 1].indicator.AddBubble(config.callForHelp.ids[current]);
				yield return WaitForSeconds(config.callForHelp.interval, () => !DemoSkipArrow.skip);
				
				current += delta;
				if (current < 0) current = count - 1;
				else if (current >= count) current = 0;
			}
		}

		private IEnumerator MonstersTurnRound() {
			System.Collections.Generic.List<Character> captainWave = GetCaptainWave();
			for (int i = 0; i < captainWave.Count; ++i) {
				captainWave[i].indicator.floatingText.Add(FloatingText.TextFlag.TakenAback);
			}
			
			yield return WaitForSeconds(1.0f, () => !DemoSkipArrow.skip);

			if (!DemoSkipArrow.skip) {
				// Angular speed 10 is passed to CharacterUtil.Facing each frame for every monster
				// in the wave.
				mStaringAtPlayer = StartCoroutine(KeepStaringAtPlayer(captainWave, 10));
			}
		}

		/// <summary>
		/// Loops forever; it runs until RescurePlot stops it through mStaringAtPlayer.
		/// </summary>
		private IEnumerator KeepStaringAtPlayer(System.Collections.Generic.List<Character> monsters, float angularSpeed) {
			while (true) {
				for (int i = 0; i < monsters.Count; ++i) {
					CharacterUtil.Facing(monsters[i].cachedTransform, SceneGuide.player.cachedTransform, angularSpeed);
				}
				yield return null;
			}
		}

		private IEnumerator RunForward() {
			// stopPosition x and y map to world x and z, and the player's current height is kept.
			Vector3 position = new Vector3(config.stopPosition.x, SceneGuide.player.cachedTransform.position.y, config.stopPosition.y);

			// keep player running, and let bubble handle the countdown
			yield return StartCoroutine(WanderTo(SceneGuide.player, position));
		}

		/// <summary>
		/// Turns the wave's controllers on and casts the player's active skill. It waits while the
		/// skill's motion is running, then restores the saved sp so the cast costs nothing, and
		/// kills any survivors.
		/// </summary>
		private IEnumerator KillThemAll() {
			System.Collections.Generic.List<Character> captainWave = GetCaptainWave();
			for (int i = 0; i < captainWave.Count; ++i) {
				captainWave[i].controller.enabled = true;
			}

			Skill skill = SceneGuide.player.skill.GetSkill(Skill.Type.ActiveSkill, -1);
			int sp = SceneGuide.player.status.sp;
			skill.Cast();
			
			while (!DemoSkipArrow.skip && skill.motionNode.watcher.state == Evteno.Motion.MotionWatcher.State.Running) yield return null;
			// kill left monster
			SceneGuide.player.status.sp = sp;
			KillWhatsLeft();
		}

		/// <summary>
		/// Triggers a shake every fifth frame until EarthQuake stops the coroutine.
		/// </summary>
		private IEnumerator ShakingCamera() {
			while (true) {
				CameraSystem.Instance.shake.Shake();
				for (int i = 0; i < 5; ++i) yield return null;
			}
		}

		private IEnumerator EarthQuake() {
			// AddSfx returns -1 if adding fails, and RemoveSfx then does nothing with it.
			int eruptSfx = AddSfx(10029);

			CameraSystem.Instance.shake.UpdateCamera(true);
			mShakingCamera = StartCoroutine(ShakingCamera());

			// Slot 1 is the camera smoke; it may be null if loading failed.
			if (null != mEruptFx[1]) mEruptFx[1].SetActive(true);
			
			yield return WaitForSeconds(config.bubbleCreateTime, () => !DemoSkipArrow.skip);

			if (!DemoSkipArrow.skip) {
				// create another bubble (need to calculated time)
				BattleBubble.Create(config.bubbleId, config.bubbleDuration,
					SceneGuide.player.focus, SceneGuide.player.indicator.bubbleOffset);
				
				// erupt
				yield return StartCoroutine(VolcanoErupt());
				yield return screenFader.Fade(ScreenFader.Flag.Clear_Black, 0);
				
				// record time
				earthQuakeBlackoutTime = StopWatch.Calculate("earthQuakeBlackoutTime", false);
			}

			StopCoroutine(mShakingCamera);
			mShakingCamera = null;

			CameraSystem.Instance.shake.UpdateCamera(false);

			if (DemoSkipArrow.skip) {
				for (int i = 0; i < mEruptFx.Length; ++i) {
					if (null != mEruptFx[i]) {
						UnityEngine.GameObject.Destroy(mEruptFx[i]);
						mEruptFx[i] = null;
					}
				}
				// After a skip the array itself is null, and this null is what Play passes to the
				// next director. Without a skip, the effects and the sound stay in place for it.
				mEruptFx = null;

				RemoveSfx(eruptSfx);
			}
		}

		private IEnumerator VolcanoErupt() {
			yield return WaitForSeconds(config.volcano.delay, () => !DemoSkipArrow.skip);

			if (!DemoSkipArrow.skip) {
				Transform xform = CameraSystem.Instance.transform;
				Quaternion from = xform.localRotation;
				Vector3 angles = from.eulerAngles;
				// Only the X angle changes; Y and Z keep their current values. With cameraMoveTime
				// 2, after 0.5 s the rotation is a quarter of the way from start to target.
				Quaternion to = Quaternion.Euler(config.volcano.cameraRx, angles.y, angles.z);
				for (float t = 0; t < config.volcano.cameraMoveTime && !DemoSkipArrow.skip; t += UnityEngine.Time.deltaTime) {
					xform.localRotation = Quaternion.Lerp(from, to, t / config.volcano.cameraMoveTime);
					yield return null;
				}

				// eruption

				if (!DemoSkipArrow.skip) {
					if (null != mEruptFx[0]) mEruptFx[0].SetActive(true);

					yield return WaitForSeconds(config.volcano.linger, () => !DemoSkipArrow.skip);
				}
			}
		}

		private IEnumerator LoadEruptFx() {
			// Both effects load at the same time; the loop then waits for each in turn.
			CoroutineEx[] coroutines = LoadAssets(ResourceManager.AssetType.Effect,
				"Prefabs_Effect/effect_combat@jiazhandou_huoshan",
				"Prefabs_Effect/effect_combat@jiazhandou_camerashake_smoke");
			for (int i = 0; i < coroutines.Length; ++i) {
				yield return coroutines[i].coroutine;
			}

			// Any failure here, such as a missing asset, is logged. Slots not assigned before the
			// failure stay null.
			try {
				GameObject go = coroutines[0].ReturnValue<GameObject>();
				go.transform.Reset();
				go.transform.localPosition = config.volcano.eruptFxPos;
				go.SetActive(false);
				mEruptFx[0] = go;

				go = coroutines[1].ReturnValue<GameObject>();
				// The smoke follows the camera; Reset then zeroes its local transform under the
				// new parent.
				go.transform.parent = CameraSystem.Instance.transform;
				go.transform.Reset();
				go.SetActive(false);
				mEruptFx[1] = go;
			}
			catch (Exception e) { Debug.LogException(e); }
		}


	}

}
