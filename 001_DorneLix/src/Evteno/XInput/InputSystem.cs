/*
 * Runs the input pipeline as a singleton built from a prefab. Create instantiates and parents it.
 * Init then gives the TouchRecognizer to every sampler, selects the first sampler, fills the sink
 * list and builds an InputProvider. SampleUpdate turns variable frame time into fixed steps of
 * BattleUpdater.deltaTime; each step runs the current sampler, passes its inputData to every sink
 * and advances the input frame counter. The remaining methods forward to the current sampler and
 * do nothing when there is none. RecognizerDelegate combines several gesture delegates into one
 * check that any of them can veto.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix;

namespace DorneLix.Evteno.XInput
{
    public class InputSystem : MonoBehaviour
    {
        public List<InputSampler> samplers;
        [System.NonSerialized]
        public InputSampler currentSampler;
        public TouchRecognizer recognizer;

        internal int mInputFrame;
        internal InputProvider mInputProvider;

        internal float mSampleTimer;

        internal bool mEnabled = true;

        internal List<ISink> mSinks = new List<ISink>();

        /// <summary>
        /// Reads false when there is no instance; setting it fires event 1202 only when the value
        /// actually changes.
        /// </summary>
        public static bool enabled
        {
            get
            {
                return null != Instance && Instance.mEnabled;
            }
            set
            {
                if (null != Instance && Instance.mEnabled != value)
                {
                    Instance.mEnabled = value;
                    GameEvent.Fire(1202, value);
                }
            }
        }

        public static InputSystem Instance
        {
            get;
            private set;
        }

        public static int inputFrame
        {
            get
            {
                return Instance.mInputFrame;
            }
        }

        public InputProvider inputProvider
        {
            get
            {
                return mInputProvider;
            }
        }

        #region Holding, Charge, Auto-charge
        public bool enableHolding
        {
            get
            {
                // Reads false, and setting it does nothing, when no sampler is selected.
                return null != currentSampler && currentSampler.enableHolding;
            }
            set
            {
                if (null != currentSampler)
                {
                   currentSampler.enableHolding = value;
                }
            }
        }
        #endregion

        private void Init(ulong[] playerGuids, SinkType sinkType, SourceType sourceType)
        {
            mInputFrame = 0;

            for (int i = 0; i < samplers.Count; ++i)
            {
                samplers[i].recognizer = recognizer;
            }
            // Requires at least one serialized sampler; the first one becomes current.
            currentSampler = samplers[0];
            InputSink.Create(sinkType, mSinks);

            mInputProvider = new InputProvider(playerGuids, sourceType);

            // Broadcasts the initial enabled state through the same event the setter uses for
            // changes.
            GameEvent.Fire(1202, mEnabled);
        }

        #region Methods

        public static void Create(ulong[] playerGuids, Transform parent, SinkType sinkType, SourceType sourceType)
        {
            GameObject go = (GameObject)ResourceManager.InstantiateResource("Prefabs_System/Managers/input_system");
            //go transform parent must on scene.
            Object.DontDestroyOnLoad(go);
            go.transform.parent = parent.transform;
            go.transform.Reset();

            Instance = go.GetComponent<InputSystem>();
            Instance.Init(playerGuids, sinkType, sourceType);
        }

        public static void Destroy()
        {
            if (null != Instance)
            {
                // Destroys the whole GameObject and clears the singleton, so enabled then reads
                // false.
                Object.Destroy(Instance.gameObject);
                Instance = null;
            }
        }

        #endregion

        public void SampleUpdate(float deltaTime)
        {
            if (null != currentSampler)
            {
                mSampleTimer += deltaTime;
                float step = BattleUpdater.deltaTime;

                // Fixed-step accumulator. For example, with a step of 0.02, a 0.05 frame runs two
                // samples and carries 0.01 into the next frame.
                while (mSampleTimer >= step)
                {
                    Sample();
                    mSampleTimer -= step;
                }
            }
        }

        private void Sample()
        {
            currentSampler.CFixedUpdate();
            for (int i = 0; i < mSinks.Count; ++i)
            {
                // Every sink receives the same sample before the counter advances, so inputFrame
                // counts completed samples.
                mSinks[i].Sink(currentSampler.inputData);
            }
            ++mInputFrame;
        }

        public bool InputUpdate()
        {
            return mInputProvider.Update();
        }

        public void OnEndOfFrame()
        {
            if (null != currentSampler)
            {
               currentSampler.OnEndOfFrame();
            }
        }

        public void SetCastSkill(int key)
        {
            if (null != currentSampler)
            {
                currentSampler.SetCastSkill(key);
            }
        }

        public void SetCallPartnerIndex(int index)
        {
            if (null != currentSampler)
            {
                currentSampler.SetCallPartnerIndex(index);
            }
        }

        public void SetSwitchIndex(int index)
        {
            if (null != currentSampler)
            {
               currentSampler.SetSwitchIndex(index);
            }
        }

    }

    /// <summary>
    /// Lets a gesture begin only if every non-null, enabled inner delegate allows it. The first
    /// refusal ends the scan, and an empty list allows every gesture.
    /// </summary>
    public class RecognizerDelegate : GestureRecognizerDelegate
    {
        #region Variables

        public List<GestureRecognizerDelegate> delegates;

        #endregion

        #region Overrides

        public override bool CanBegin(Gesture gesture, FingerGestures.IFingerList touches)
        {
            for (int i = 0; i < delegates.Count; ++i)
            {
                GestureRecognizerDelegate inner = delegates[i];
                if (null != inner && inner.enabled && !inner.CanBegin(gesture, touches))
                {
                    return false;
                }
            }
            return true;
        }

        #endregion
    }
}
