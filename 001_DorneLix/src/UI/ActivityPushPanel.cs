/*
 * Shows a list of push images one at a time while the main panel is hidden. Open stores the list,
 * hides the main panel and loads the first image. Each click on obj_collider hides the images
 * shown so far and loads the next one. A click after the last image shows the main panel again and
 * closes this panel. DisplayPushTexure loads the record at show_index, then advances the index.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;


namespace DorneLix.UI
{
    public class ActivityPushPanel : Panel
    {
        public Transform tf_pos;
        public GameObject obj_collider;

        /// <summary>
        /// Index of the next record to load.
        /// </summary>
        private int show_index = 0;
        /// <summary>
        /// Set while a load runs, so a second call returns at once without advancing show_index.
        /// </summary>
        private bool stilling_load_push_tex = false;

        private List<table.ActivityPushRecord> show_push_list_ = new List<table.ActivityPushRecord>();

        private List<GameObject> obj_have_show_list = new List<GameObject>();
        public bool IsLoadingTexture { get { return stilling_load_push_tex; } }

        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_collider).onClick += NextClick;
        }

        protected override void OnVisible()
        {
        }

        public void NextClick(GameObject go)
        {
            if (show_index >= show_push_list_.Count)
            {
                MainPanelShow(true);
                Show = false;
                return;
            }
            //隐藏已有的图片显示
            for (int i = 0; i < obj_have_show_list.Count; ++i)
            {
                obj_have_show_list[i].gameObject.SetActive(false);
            }
            obj_have_show_list.Clear();

            StartCoroutine(DisplayPushTexure());
        }

        public void  Open(List<table.ActivityPushRecord> show_push_list)
        {
            // An empty list leaves this panel closed and the main panel as it was.
            if(show_push_list.Count == 0)
                return;

            show_push_list_ = show_push_list;
            show_index = 0;

            Show = true;
            MainPanelShow(false);

            StartCoroutine(DisplayPushTexure());
        }
        IEnumerator DisplayPushTexure()
        {
            if (stilling_load_push_tex)
            {
                yield break;
            }

            stilling_load_push_tex = true;

            GameObject obj_texture = null;

            if (show_index < show_push_list_.Count)
            {
                yield return StartCoroutine(ResourceManager.LoadAsset(
                    show_push_list_[show_index].texture_path,
                    ResourceManager.AssetType.UI,
                    (string path, UnityEngine.Object obj) =>
                        { obj_texture = UICommon.InstantiatePrefabGameObject(obj as GameObject, tf_pos); },
                    "Activity"
                ));
            }

            if (obj_texture != null)
            {
                obj_have_show_list.Add(obj_texture);
            }


            stilling_load_push_tex = false;

            // The index advances even when nothing was instantiated, so that image is skipped.
            ++show_index;
        }

        void MainPanelShow(bool value)
        {
            if (UIManager.Instance.IsPanelExist<MainPanel>())
            {
                UIManager.Instance.GetPanel<MainPanel>().gameObject.SetActive(value);
            }
        }
	}
}
