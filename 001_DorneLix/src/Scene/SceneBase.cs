/*
 * Base for the older scene flow. StartScene runs OnSceneInit and then OnSceneStart on MainRoot,
 * and it stops early if the subclass sets startSceneError during either one. It then runs the
 * static OnEnterScene hook with paramEnterScene and fires a progress event. EndScene notifies
 * UIManager before the subclass, and Update forwards to OnUpdate.
 */
using System.Collections;
using System.Collections.Generic;
using DorneLix.Shared;
using DorneLix.UI;
using DorneLix.Util;
using DorneLix.Evteno;

namespace DorneLix.Scene
{
    /// <summary>
    /// 场景的基础类
    /// </summary>
    public abstract class SceneBase
    {
        //进入场景执行的逻辑
        public delegate IEnumerator EnterSceneLogic(object param = null);
        
        //进入场景的逻辑
        public static EnterSceneLogic OnEnterScene;
        //参数
        public static object paramEnterScene;

        
        /// <summary>
        /// Declared alongside OnEnterScene, but StartScene below does not invoke it.
        /// </summary>
        public static EnterSceneLogic OnFinishedScene;
        public static object paramFinishScene;

        public bool startSceneError
        {
            get;
            protected set;
        }

		/// <summary>
		/// Static, so the flag is shared by every scene; MainScene clears it after its first start.
		/// </summary>
		public static bool IsFirstEnterGame = true;
		
        public IEnumerator StartScene()
        {
            startSceneError = false;

            //1. 场景初始化,逻辑部分
            yield return MainRoot.Instance.StartCoroutine(OnSceneInit());

            if (startSceneError)
            {
                yield break;
            }

            //2. 场景启动,界面部分
            yield return MainRoot.Instance.StartCoroutine(OnSceneStart());

            if (startSceneError)
            {
                yield break;
            }

            //3.场景启动后使用场景管理器执行的模块
            if (null != OnEnterScene)
            {
                yield return MainRoot.Instance.StartCoroutine(OnEnterScene(paramEnterScene));

                // Cleared after it runs, so a hook applies to one scene entry only.
                OnEnterScene = null;
            }

			GameEvent.Fire(2015, 0.1f, 0.9f);
        }

        //场景结束
        public bool EndScene()
        {
            UIManager.Instance.OnSceneEnd();
            return OnSceneEnd();
        }


        protected abstract IEnumerator OnSceneInit();

        protected abstract IEnumerator OnSceneStart();

        protected abstract bool OnSceneEnd();

		public void Update()
		{
			OnUpdate();
		}

        protected virtual void OnUpdate()
        {
        }
    }

}
