/*
 * Base for tutorial directors. It adds static shortcuts to the local player's battle objects,
 * setters that switch single battle controls on or off, input and motion helpers for scripted
 * rolls, and asset loading for story UI objects. PreloadStoryUIs instantiates story UIs into
 * mStoryUIs, keyed by their load path. DestroyStoryUIs, DestroyAllStoryUI or Interrupt destroy
 * them, unless MoveStroyUIs has already handed the dictionary to the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Evteno.Motion;
using DorneLix.Evteno.SceneWidgets;
using DorneLix.Evteno.XInput;
using DorneLix.UI;
using DorneLix.UI.Battle;

namespace DorneLix {
namespace Evteno {
namespace SceneDirectors {

public abstract class SceneGuide : SceneDirector.Director {

    /// <summary>
    /// Filled on the first use of battlePanel and kept for later guides, since it is static.
    /// </summary>
    private static BattlePanel sBattlePanel = null;

    protected Dictionary<string, GameObject> mStoryUIs = null;

    protected SceneGuide() { }

    public override void Interrupt() {
        DestroyAllStoryUI();
    }

    // client functions begin
    public static BattlefieldManager battlefield {
        get {
            return BattlefieldManager.Instance;
        }
    }

    public static Character player {
        get {
            return battlefield.player.mine.hero;
        }
    }

    public static BattlePlayer battlePlayer {
        get {
            return battlefield.player.mine;
        }
    }

    public static TouchGuidePanel touchGuide {
        get;
        set;
    }

    public static BattlePanel battlePanel {
        get {
            if (null == sBattlePanel) {
                sBattlePanel = UIManager.Instance.GetPanel<BattlePanel>(null);
            }
            return sBattlePanel;
        }
    }

    public static bool enableFreeGuide {
        set {
            if (null != touchGuide) {
                touchGuide.showFreeGuide= value;
            }
        }
    }

    /// <summary>
    /// Enables or disables the QTE skill of each hero of the local player; a hero without one is
    /// skipped.
    /// </summary>
    public static bool disableQTE {
        set {
            for (int i = 0; i < battlePlayer.heros.Count; ++i) {
                Character c = battlePlayer.heros[i];
                Skill s = c.skill.GetSkill(Skill.Type.QTE, -1);
                if (null != s) {
                    s.enabled = !value;
                }
            }
        }
    }

    public static bool disableChargeMotion {
        set {
            TouchRecognizer.Instance.holdRecognizer.enabled = !value;
        }
    }

    public static bool disablePauseBtn {
        set {
            battlePanel.pause.SetActive(!value);
        }
    }

    public static bool enableDelegate {
        set {
            BattlefieldManager.Instance.battleDelegate.Pause(!value);
        }
    }

    public static bool enableElementVsChart {
        set {
        }
    }

    public static bool enableHeroSwitch {
        set {
            battlePanel.candidatePane.switchClickArea.GetComponent<BoxCollider>().enabled = value;
        }
    }

    /// <summary>
    /// Toggles the collider on each partner grid entry, so the entries ignore or accept taps.
    /// Entries without a BoxCollider are skipped.
    /// </summary>
    public static bool enablePartners {
        set {
            UIGrid grid = battlePanel.partnerPane.partnerGrid;
            for (int i = 0; i < grid.transform.childCount; ++i) {
                Transform child = grid.transform.GetChild(i);
                BoxCollider bc = child.GetComponent<BoxCollider>();
                if (null != bc) {
                    bc.enabled = value;
                }
            }
        }
    }
    // client functions end

    // generic functions
    protected IEnumerator DetectRollInput(float timeout = 15.0f) {
        TouchRecognizer recognizer = TouchRecognizer.Instance;

        float minVelocity = recognizer.swipeRecognizer.MinVelocity;
        recognizer.swipeRecognizer.MinVelocity = 0.0f;
        Vector2 inputDirection = new Vector2(1.0f, 0.0f); // face right to right by default
        while (timeout > 0.0f) {
            recognizer.CFixedUpdate();
            MotionType motion = recognizer.motion;
            recognizer.OnEndOfFrame();

            if (motion == MotionType.Swipe) {
                inputDirection = recognizer.direction;
                break;
            }
            yield return null;
            timeout -= Time.unscaledDeltaTime;
        }

        recognizer.swipeRecognizer.MinVelocity = minVelocity;
        Vector3 dir = Vector3.zero;
        // The screen angle turns the camera's right axis about world up. A swipe of (0, 1) gives
        // 90 degrees, and turning right by -90 about up points it away from the viewer. Without a
        // main camera, dir stays zero.
        float degree = Mathf.Atan2(inputDirection.y, inputDirection.x) * Mathf.Rad2Deg;
        if (Camera.main != null) {
            Quaternion quat = Quaternion.AngleAxis(-degree, Vector3.up);
            Vector3 forward = quat * Camera.main.transform.right;
            dir = forward.normalized;
        }
        Roll(player, dir);
    }

    /// <summary>
    /// Jumps straight into the character's swipe motion, passing dir as the move direction.
    /// </summary>
    protected void Roll(Character character, Vector3 dir) {
        MotionNode rollingMotion = character.motion.GetMotionNode(MotionType.Swipe);
        Motion.Parameter param = Motion.Parameter.Alloc();
        param.Add((int)Motion.Parameter.Type.MoveDirection, dir);
        character.motion.DirectTransit(rollingMotion.index, 1.0f, false, param);
    }

    protected IEnumerator WaitUntilTargetFound() {
        // Ends only once the next target exists and is tagged Monster.
        while (null == player.controller.nextTarget ||
                !player.controller.nextTarget.CompareTag("Monster")) {
            yield return null;
        }
    }

    /// <summary>
    /// Logs an error and returns null when either the rig or its spawn point is missing.
    /// </summary>
    protected MonsterSpawnpoint FindMonsterSpawnpoint(int id) {
        Rig rig = SceneWidgetManager.Instance.root.FindRig(id);
        MonsterSpawnpoint msp = null;
        if (null == rig || null == (msp = rig.FindWidget<MonsterSpawnpoint>())) {
            Debug.LogError("monster spawn point doesn't exist:" + id);
            return null;
        }
        return msp;
    }

    /// <summary>
    /// The last value yielded is the first spawned monster, for a caller that reads a coroutine's
    /// final value.
    /// </summary>
    protected IEnumerator WaitForMonsterSpawn(int mspId) {
        MonsterSpawnpoint msp = FindMonsterSpawnpoint(mspId);
        while (msp.monsters.Count == 0) {
            yield return null;
        }
        yield return msp.monsters[0];
    } 

    protected IEnumerator Facing(Character from, Character to) {
        Transform toXform = to.cachedTransform;
        // The vector points from to toward from, so it is to that turns. Each frame it turns by 20
        // times the frame time until CharacterUtil.Facing reports done.
        Vector3 direction = from.cachedTransform.position - toXform.position;
        direction.y = 0.0f;
        bool done = false;
        while (!done) {
            toXform.rotation = DorneLix.Evteno.Motion.CharacterUtil.Facing(toXform.rotation, direction, 20.0f * Time.deltaTime, out done);
            yield return null;
        }
    }

    protected CoroutineEx LoadAsset(string path, ResourceManager.AssetType type, string subPath = null, string groupName = null, bool cache = true) {
        // Wrapped as a CoroutineEx so that the caller can read the instantiated object with
        // ReturnValue after it ends.
        return StartCoroutineEx<GameObject>(LoadingAsset(path, type, subPath, groupName, cache));
    }

    protected CoroutineEx[] LoadAssets(ResourceManager.AssetType type, params string[] paths) {
        return LoadAssets(type, (string)null, (string)null, true, paths);
    }

    protected CoroutineEx[] LoadAssets(ResourceManager.AssetType type, string subPath, string groupName, bool cache, params string[] paths) {
        List<CoroutineEx> ret = new List<CoroutineEx>();
        for (int i = 0; i < paths.Length; ++i) {
            ret.Add(StartCoroutineEx<GameObject>(LoadingAsset(paths[i], type, subPath, groupName, cache)));
        }
        return ret.ToArray();
    }

    protected IEnumerator LoadingAsset(string path, ResourceManager.AssetType type, string subPath = null, string groupName = null, bool cache = true) {
        GameObject prefab = null;
        yield return StartCoroutine(
                ResourceManager.LoadAsset(
                    path,
                    type,
                    (string p, UnityEngine.Object o) => {
                        prefab = (GameObject)o;
                    },
                    subPath,
                    groupName,
                    cache
                )
        );
        // A failed load ends the coroutine with an exception instead of yielding a null object.
        if (null == prefab) {
            throw new System.Exception("failed to load " + path);
        }
        // The prefab itself is not handed out; the caller gets a fresh instance as the final
        // yielded value.
        yield return (GameObject)UnityEngine.Object.Instantiate(prefab);
    }

    protected GameObject StoryUI(string key) {
        GameObject ret = null;
        mStoryUIs.TryGetValue(key, out ret);
        return ret;
    }

    /// <summary>
    /// Hands the dictionary to the caller and leaves none behind, so Interrupt and
    /// DestroyAllStoryUI no longer destroy those objects.
    /// </summary>
    protected Dictionary<string, GameObject> MoveStroyUIs() {
        Dictionary<string, GameObject> ret = mStoryUIs;
        mStoryUIs = null;
        return ret;
    }

    /// <summary>
    /// Loads each UI one after another from the Story sub-path of group. Each one is parented under
    /// the UI root, has its transform reset and is hidden, keyed by its path. If reading or storing
    /// one fails, as with a duplicate key, the error is logged and the rest still load.
    /// </summary>
    protected IEnumerator PreloadStoryUIs(string group, params string[] uis) {
        if (null == mStoryUIs) {
            mStoryUIs = new Dictionary<string, GameObject>();
        }
        for (int i = 0; i < uis.Length; ++i) {
            CoroutineEx coroutine = LoadAsset(uis[i], ResourceManager.AssetType.UI, "Story", group);
            yield return coroutine.coroutine;
            try {
                GameObject go = coroutine.ReturnValue<GameObject>();
                go.transform.parent = UIManager.Instance.UIRoot.transform;
                go.transform.Reset();
                go.SetActive(false);
                mStoryUIs.Add(uis[i], go);
            } catch (Exception e) {
                Debug.LogException(e);
            }
        }
    }

    /// <summary>
    /// Each key must be in the dictionary, or the lookup throws before the remaining keys are
    /// removed.
    /// </summary>
    protected void DestroyStoryUIs(params string[] uis) {
        for (int i = 0; i < uis.Length; ++i) {
            UnityEngine.Object.Destroy(mStoryUIs[uis[i]]);
            mStoryUIs.Remove(uis[i]);
        }
        GC.Collect();
    }

    /// <summary>
    /// Does nothing when there is no dictionary, as after MoveStroyUIs. The emptied dictionary is
    /// kept for reuse.
    /// </summary>
    protected void DestroyAllStoryUI() {
        if (null != mStoryUIs) {
            foreach (var pair in mStoryUIs) {
                UnityEngine.Object.Destroy(pair.Value);
            }
            mStoryUIs.Clear();
            GC.Collect();
        }
    }
}

} // namespace SceneDirectors
} // namespace Evteno
} // namespace DorneLix
