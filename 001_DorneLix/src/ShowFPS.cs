/*
 * Measures frames per second from wall-clock time. Each Update counts a frame, and once at least
 * 1000 ms have passed it computes the FPS into the static mLastFps. While recording is on, each
 * sample is also added to a running total, count, minimum and maximum, which StopRecordFPS
 * reports. A debug helper finds an object by name, releases tables, bundles or memory by name
 * pattern, and destroys the object and its clone.
 */
using DorneLix;
using DorneLix.Scene;
using System;
using table;
using UnityEngine;

namespace DorneLix
{
public class ShowFPS : MonoBehaviour
{
    #region Private's

    private int mFrameCount;
    private long mLastFrameTime;
    /// <summary>
    /// The statics are shared by all ShowFPS instances, so each active component adds its own
    /// samples to the same totals.
    /// </summary>
    private static int mLastFps = 0;

    private static int TotalFps = 0;
    private static int RecordCount = 0;
    private static int MinFps = 0;
    private static int MaxFps = 0;
    private static bool isRecordingFps = false;

    public bool testDestroyObject = false;
    string ObjectToBeDestroy = "";
    string depth = "";
    #endregion

    #region MonoMethod's
    void Update()
    {
        UpdateTick();
    }

    /// <summary>
    /// Order matters here: a missing name containing "TBLoad" reloads tables and returns, while a
    /// missing "TableManager" name releases tables and continues. A found object named with
    /// "SceneStatic" or "MainRoot" releases the scene prefab and bundle first. If neither the
    /// object nor its "(Clone)" exists, only unused assets and memory are released. Otherwise each
    /// found object is destroyed immediately, with assets allowed, and memory is released after
    /// each one.
    /// </summary>
    void TestDestroyObjectAndReleaseMemory()
    {
        GameObject objectToDestroyObj = GameObject.Find(ObjectToBeDestroy);
        GameObject objectToDestroyObjClone = GameObject.Find(ObjectToBeDestroy + "(Clone)");
        if (objectToDestroyObj == null && ObjectToBeDestroy.Contains("TBLoad"))
        {
            Debug.Log("Release " + ObjectToBeDestroy);
            TableManager.Instance.LoadAllTableInThread();
            return;
        }
        else if (objectToDestroyObj == null && ObjectToBeDestroy.Contains("TableManager"))
        {
            Debug.Log("Release " + ObjectToBeDestroy);
            TableManager.ReleaseAll();
        }
        if (objectToDestroyObj != null && objectToDestroyObj.name.Contains("SceneStatic"))
        {
            Debug.Log("Release " + objectToDestroyObj.name);
            MainRoot.Instance.ReleaseScenePrefab();
            BundleManager.ReleaseSceneDataBundle();
        }
        if (objectToDestroyObj != null && objectToDestroyObj.name.Contains("MainRoot"))
        {
            Debug.Log("Release " + objectToDestroyObj.name);
            MainRoot.Instance.ReleaseScenePrefab();
            MainRoot.Instance.StartCoroutine(BundleManager.ReleaseSceneDataBundle());
        }


        if (objectToDestroyObjClone == null && objectToDestroyObj == null)
        {
            Debug.Log("Destroying " + ObjectToBeDestroy);
            Resources.UnloadUnusedAssets();
            MainRoot.Instance.ReleaseMem();
            return;
        }

        else
        {
            if (objectToDestroyObj != null)
            {
                Debug.Log("Destroying " + objectToDestroyObj.name);
                DestroyImmediate(objectToDestroyObj, true);
                MainRoot.Instance.ReleaseMem();
            }
        }
        if (objectToDestroyObjClone != null)
        {
            Debug.Log("Destroying " + objectToDestroyObjClone.name);
            DestroyImmediate(objectToDestroyObjClone, true);
            MainRoot.Instance.ReleaseMem();
        }
    }


    #endregion

    #region public Methods

    public static void StartRecordFPS()
    {
        // A second call while recording keeps the existing totals instead of resetting them.
        if (!isRecordingFps)
        {
            TotalFps = 0;
            // Starting at Int32.MaxValue lets the first sample become the minimum; if recording
            // stops before any sample, min reports Int32.MaxValue.
            MinFps = Int32.MaxValue;
            MaxFps = 0;
            RecordCount = 0;
            isRecordingFps = true;
        }
    }

    public static void StopRecordFPS()
    {
        isRecordingFps = false;
    }

    public static void StopRecordFPS(out int average, out int min, out int max)
    {
        // Integer division, and 0 when no samples were taken; for example, samples 58, 60 and 61
        // give 179 / 3 = 59.
        average = RecordCount <= 0 ? 0 : TotalFps / RecordCount;
        min = MinFps;
        max = MaxFps;
        isRecordingFps = false;
    }

    #endregion

    #region IOthersCode From Other People

    private void UpdateTick()
    {
        mFrameCount++;
        // DateTime.Now follows the wall clock, so a system clock change shifts the measured
        // interval.
        DateTime timer = DateTime.Now;
        long cxMSec = TickToMilliSec(timer.Ticks);
        // The first tick only sets the baseline, so the first sample arrives about a second later.
        if (mLastFrameTime == 0)
            mLastFrameTime = TickToMilliSec(DateTime.Now.Ticks);

        if ((cxMSec - mLastFrameTime) >= 1000)
        {
            // Frames are divided by the actual elapsed seconds and truncated; for example, 57
            // frames over 1020 ms gives 57 / 1.02 = 55.88, which becomes 55.
            int num = (int)(((float)mFrameCount) / ((cxMSec - mLastFrameTime) / 1000.0f));
            mLastFps = num;
            mFrameCount = 0;
            mLastFrameTime = cxMSec;
            if (isRecordingFps)
            {
                TotalFps += mLastFps;
                RecordCount++;
                MaxFps = MaxFps <= mLastFps ? mLastFps : MaxFps;
                MinFps = MinFps >= mLastFps ? mLastFps : MinFps;
            }
        }
    }

    public static long TickToMilliSec(long tick)
    {
        // A DateTime tick is 100 ns, so 10,000 ticks make one millisecond.
        return tick / 10000;
    }

    #endregion
}
}
