/*
 * Plays a step-by-step story dialogue whose records are loaded from a data file chosen by story
 * id, showing one record at a time with background, scene, character model, typed text, voice and
 * sound. OpenByCoroutine loads the records and calls Open, then waits on is_finished. ShowStory
 * looks up a step and starts a coroutine that loads resources in a fixed order before showing the
 * text. Clicks, or the auto_time countdown in Update, go to onPanelClick, which finishes the
 * typing, moves to the next step or closes the panel. The ISLoadingRes flag blocks clicks while
 * resources load.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using table;
using UnityEngine;

namespace DorneLix.UI
{
    sealed class NewStoryPanel : Panel
    {
        public enum BgMusicType
        {
            Invalid = -1,
            Start = 0,
            End = 1,

        }

        public enum AvatarPosition
        {
            None = -1,
            LEFT = 0,
            RIGHT = 1,
        }

        /// <summary>
        /// Stories are split across data files of 1000 ids each, so story 2345 is read from the
        /// file with index 2345 / 1000 = 2.
        /// </summary>
        private const int StorySplitSize = 1000;
        public UILabel name_label;
        public UILabel content_label;
        public GameObject text_container;
        public UITexture avatar_texture;
        public GameObject click_mask;
        public GameObject click_text_area;
        public GameObject scene_position;
        public GameObject background;
        public GameObject top_background;
        public UIGrid select_container;
        public GameObject select_template;
        public GameObject bg_position;
        public UIButton skipButton;
        public GameObject chahua;
        public float clickSkipDelay; // 上次打开剧情面板后不响应关闭操作的等待时间

        /// <summary>
        /// Holds the records of the loaded story file, keyed by NewStoryMeta.get_map_key(story id,
        /// step id); it is created on resource load and dropped on unload.
        /// </summary>
        ProtoBufMap<NewStory, NewStoryRecord, int> stories_ = null;
        UIPanel scene_animation_panel = null;
        NewStoryRecord currentStoryInfo = null;
        TweenAlpha bg = null;
        private bool is_finished = false;
        private bool is_play_sound_bg = false;
        private AvatarRenderer avatar_renderer = null;
        /// <summary>
        /// Time the panel became visible, compared with clickSkipDelay in onPanelClick.
        /// </summary>
        private float visible_time;
        private int story_id;
        /// <summary>
        /// Model id currently shown by avatar_renderer, so that OnPeopleLoad reloads only when a
        /// step asks for a different model.
        /// </summary>
        private int people_model = -1;
        TweenPosition bg_tween_pos; // 剧情背景框动画
        TweenPosition top_tween_pos; // 剧情说话框动画

        private int curr_sound_effect = -1; // 当前音效
        private int curr_cv = -1; // 当前配音
        /// <summary>
        /// Seconds left before the current step advances by itself; a negative value turns the
        /// countdown off.
        /// </summary>
        private float auto_time = -1;

        TypewriterEffect contentEffect;
        TweenAlpha bgTweennAlpha;
        TweenAlpha sceneTweenAlpha;
        private bool isLoadingRes;

        public bool ISLoadingRes
        {
            get { return isLoadingRes; }
            // Besides storing the flag, the setter shows or hides the shared loading indicator, so
            // code that sets the field directly changes no indicator.
            set
            {
                isLoadingRes = value;
                if (value)
                {
                    UIManager.Instance.ShowCircleLoading(CirclePanel.MaskType.kLoadStoryRes);
                }
                else
                {
                    UIManager.Instance.HideCircleLoading(CirclePanel.MaskType.kLoadStoryRes);
                }
            }
        }

        protected override void OnLoadRes()
        {
            stories_ = new ProtoBufMap<NewStory, NewStoryRecord, int>();
        }

        /// <summary>
        /// Drops the story records and, outside battle scenes, asks MainRoot to release memory
        /// after the base unload.
        /// </summary>
        protected override void OnUnLoadRes()
        {
            stories_ = null;
            base.OnUnLoadRes();
            if (GlobalVars.Instance.sceneState != eSceneState.kBattle)
            {
                MainRoot.Instance.ReleaseMem();
            }
        }

        protected override void OnVisible()
        {
            visible_time = Time.unscaledTime;
        }

        /// <summary>
        /// CancelInvoke stops a pending ShowCloseBtn. Setting is_finished ends the wait loop in
        /// OpenByCoroutine. BGM is popped only when a step pushed it.
        /// </summary>
        protected override void OnInvisible()
        {
            CancelInvoke();
            is_finished = true;
            if (is_play_sound_bg)
            {
                BGM.Pop();
                is_play_sound_bg = false;
            }
        }

        /// <summary>
        /// Both click areas lead to the same handler; ShowStory later turns their colliders on or
        /// off according to the click type of each step. The avatar renderer's texture is bound to
        /// avatar_texture once here, and the renderer is freed in OnDestroy.
        /// </summary>
        protected override void OnEventSetup()
        {
            UIEventListener.Get(click_mask.gameObject).onClick += onPanelClick;
            UIEventListener.Get(click_text_area.gameObject).onClick += onPanelClick;
            UIEventListener.Get(skipButton.gameObject).onClick += onSkipButtonClick;

            scene_animation_panel = scene_position.GetComponent<UIPanel>();
            avatar_renderer = AvatarRendererManager.Instance.New(-1);
            avatar_texture.mainTexture = avatar_renderer.renderTexture;

            bg_tween_pos = background.GetComponent<TweenPosition>();

            contentEffect = content_label.GetComponent<TypewriterEffect>();
            bgTweennAlpha = bg_position.GetComponent<TweenAlpha>();
            sceneTweenAlpha = scene_position.GetComponent<TweenAlpha>();
            Clean();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            AvatarRendererManager.Instance.Delete(ref avatar_renderer);
        }

        /// <summary>
        /// A skip press is ignored while a step's resources are loading.
        /// </summary>
        public void onSkipButtonClick(GameObject go)
        {
            if (ISLoadingRes)
            {
                return;
            }
            Close();
        }

        /// <summary>
        /// Counts auto_time down in real time and clamps it at 0. Once it reaches 0 it stays there,
        /// and each frame calls onPanelClick for Mask or TextTwo steps until ShowStory sets the
        /// next step's value. For example, auto_time 1.5 fires after 1.5 seconds. The first call
        /// may only finish the typewriter, and a later frame then advances.
        /// </summary>
        void Update()
        {
            if (auto_time >= 0 && currentStoryInfo != null)
            {
                auto_time -= RealTime.deltaTime;
                auto_time = auto_time < 0 ? 0 : auto_time;
                if (auto_time <= 0f)
                {
                    //自动触发下一步
                    if (currentStoryInfo.click_type == (int)NewStoryRecord.ClickType.Mask ||
                        currentStoryInfo.click_type == (int)NewStoryRecord.ClickType.TextTwo)
                    {
                        onPanelClick(null);
                    }
                }
            }
        }

        /// <summary>
        /// An id of -1 is ignored. Otherwise the background frame tween restarts from its start
        /// position and the story begins at step 0.
        /// </summary>
        void Open(int story_id)
        {
            if (story_id == -1)
            {
                return;
            }
            Show = true;
            bg_tween_pos.ResetToFromPosition();
            bg_tween_pos.PlayForward();
            ShowStory(story_id, 0);
        }

        void ShowCloseBtn()
        {
            skipButton.gameObject.SetActive(true);
        }

        /// <summary>
        /// A missing record sets is_finished, which ends OpenByCoroutine's wait. On step 0, a
        /// story_gate of 0 shows the skip button at once. Any other value hides it and shows it
        /// after 5 seconds through ShowCloseBtn. The first child under scene_position is destroyed
        /// before the new step's resources load.
        /// </summary>
        void ShowStory(int story_id, int step_id)
        {
            currentStoryInfo = stories_.GetRecord(NewStoryMeta.get_map_key(story_id, step_id));
            if (currentStoryInfo == null)
            {
                is_finished = true;
                return;
            }
            auto_time = currentStoryInfo.auto_time;

            if (step_id == 0)
            {
                if (currentStoryInfo.story_gate == 0)
                {
                    skipButton.gameObject.SetActive(true);
                }
                else
                {
                    skipButton.gameObject.SetActive(false);
                    Invoke("ShowCloseBtn", 5);
                }
            }

            if (scene_position.transform.childCount > 0)
            {
                GameObject.Destroy(scene_position.transform.GetChild(0).gameObject);
            }
            StartCoroutine(ShowStory());
        }

        /// <summary>
        /// Enables the collider that matches the click type: Mask and TextTwo use the full mask,
        /// Text uses the text area, and None disables both. Background, scene and model then load
        /// one after another while ISLoadingRes blocks clicks. The previous voice stops before the
        /// new text is shown, and the coroutine waits on the voice before the shake, music and
        /// sound effect.
        /// </summary>
        IEnumerator ShowStory()
        {
            // 剧情点击方式
            if (currentStoryInfo != null)
            {
                if (currentStoryInfo.click_type == (int)NewStoryRecord.ClickType.Mask
                    || currentStoryInfo.click_type == (int)NewStoryRecord.ClickType.TextTwo)
                {
                    click_mask.GetComponent<BoxCollider>().enabled = true;
                    click_text_area.GetComponent<BoxCollider>().enabled = false;
                }
                else if (currentStoryInfo.click_type == (int)NewStoryRecord.ClickType.Text)
                {
                    click_mask.GetComponent<BoxCollider>().enabled = false;
                    click_text_area.GetComponent<BoxCollider>().enabled = true;
                }
                else if (currentStoryInfo.click_type == (int)NewStoryRecord.ClickType.None)
                {
                    click_mask.GetComponent<BoxCollider>().enabled = false;
                    click_text_area.GetComponent<BoxCollider>().enabled = false;
                }
            }
            ISLoadingRes = true;
            yield return StartCoroutine(OnBgLoad());
            yield return StartCoroutine(OnSceneLoad());
            yield return StartCoroutine(OnPeopleLoad());
            ISLoadingRes = false;

            CVSound.Stop(curr_cv);
            ShowInfo();

            yield return CVSound.Play(currentStoryInfo.cvs, out curr_cv);
            if (currentStoryInfo.shock_screen == 1)
            {
                UIManager.Instance.cameraShake.Shake();
            }
            // Music is pushed only for the Hidden type with a valid id, and is_play_sound_bg lets
            // OnInvisible pop it.
            if (currentStoryInfo.bg_music_type == (int)NewStoryRecord.BackgroundMusicType.Hidden
                && currentStoryInfo.bg_music >= 0)
            {
                BGM.Push(currentStoryInfo.bg_music);
                is_play_sound_bg = true;
            }
            if (currentStoryInfo.effect_music >= 0)
            {
                curr_sound_effect = currentStoryInfo.effect_music;
                UISound.Play(currentStoryInfo.effect_music);
            }

        }

        /// <summary>
        /// Resets the per-run state, loads the story's data file, opens step 0 and then yields
        /// every frame until is_finished is set by a missing step or by hiding the panel. An id of
        /// -1 skips all of this and returns after one frame.
        /// </summary>
        public IEnumerator OpenByCoroutine(int story_id)
        {
            if (story_id != -1)
            {
                isLoadingRes = false;
                Show = true;
                curr_sound_effect = -1;
                is_play_sound_bg = false;
                is_finished = false;

                // Integer division picks the split data file that holds this story id.
                var story_dat_name = string.Format(Text.split_format_string, "new_story", story_id / StorySplitSize);
                this.story_id = story_id;

                stories_.LoadFromFile(story_dat_name);
                Open(story_id);
                while (!is_finished)
                {
                    yield return null;
                }
            }
            yield return null;
        }

        /// <summary>
        /// Reverses the background tween, stops the voice, and passes the panel's type name and the
        /// story id to GuideManager before hiding. Hiding then runs OnInvisible.
        /// </summary>
        public void Close()
        {
            bg_tween_pos.PlayReverse();
            CVSound.Stop(curr_cv);
            List<int> par = new List<int>();
            par.Add(story_id);

            GuideManager.Instance.GuideResumeCheck(this.GetType().Name, par);
            Show = false;
        }

        /// <summary>
        /// Takes absolute x values so the layout mirrors the same way whatever side it was on
        /// before. LEFT puts the text at +x and the avatar at -x, and RIGHT swaps them. Any other
        /// value, such as -1 from head_pos, uses the left layout but hides the avatar and name and
        /// moves the illustration object.
        /// </summary>
        private void SetAvatarPosition(AvatarPosition position)
        {
            float origin_x = Mathf.Abs(text_container.transform.localPosition.x);
            Vector3 origin = avatar_texture.transform.localPosition;
            float avatar_x = Mathf.Abs(origin.x);
            if (position == AvatarPosition.LEFT)
            {
                text_container.transform.localPosition = new Vector3(origin_x, 0, 0);
                avatar_texture.transform.localPosition = new Vector3(-avatar_x, origin.y, origin.z);
                name_label.alignment = NGUIText.Alignment.Left;
                avatar_texture.gameObject.SetActive(true);
                name_label.gameObject.SetActive(true);
                skipButton.transform.localPosition = new Vector3(260, -78, -200);
            }
            else if (position == AvatarPosition.RIGHT)
            {
                text_container.transform.localPosition = new Vector3(-origin_x, 0, 0);
                avatar_texture.transform.localPosition = new Vector3(avatar_x, origin.y, origin.z);
                name_label.alignment = NGUIText.Alignment.Right;
                avatar_texture.gameObject.SetActive(true);
                name_label.gameObject.SetActive(true);
                skipButton.transform.localPosition = new Vector3(-260, -78, -200);
            }
            else
            {
                text_container.transform.localPosition = new Vector3(origin_x, 0, 0);
                avatar_texture.transform.localPosition = new Vector3(-avatar_x, origin.y, origin.z);
                name_label.alignment = NGUIText.Alignment.Left;
                avatar_texture.gameObject.SetActive(false);
                name_label.gameObject.SetActive(false);
                chahua.transform.localPosition = new Vector3(origin_x < 0 ? 200 : -200, 0, 0);
                skipButton.transform.localPosition = new Vector3(260, -78, -200);
            }
        }

        /// <summary>
        /// Looks up the exclusive weapon from the hero table using the raw model id. A model of -2
        /// stands for the main hero, whose animation id and weapon replace both values. If no
        /// motion animation record exists for the model, the chahua illustration is shown instead
        /// of a 3D model. people_model is updated even then, so the same missing model is not
        /// checked for loading again.
        /// </summary>
        IEnumerator OnPeopleLoad()
        {
            int model = currentStoryInfo.model;
            var heroRecord = TableManager.Instance.hero_.GetRecord(model);
            int weapon_id = heroRecord == null ? -1 : heroRecord.exclusive_weapon;

            bool is_main = model == -2;
            if (is_main)
            {
                UserHero main_hero = UserManager.Instance.GetMainHero();
                if (main_hero != null)
                {
                    model = main_hero.AnimRecord.id;
                    weapon_id = main_hero.heroRecord.exclusive_weapon;
                }
            }

            bool modelExist = null != TableManager.Instance.motion_anim_.GetRecord(model);
            chahua.SetActive(!modelExist);
            if (model != people_model)
            {
                people_model = model;
                if (modelExist)
                {
                    yield return StartCoroutine(avatar_renderer.ChangeModel(new AvatarLoader(model, weapon_id)));
                }
            }
        }
        void Clean()
        {
            name_label.text = string.Empty;
            content_label.text = string.Empty;
        }

        /// <summary>
        /// Each child is removed from the grid before it is destroyed, so the grid no longer lists
        /// it.
        /// </summary>
        void SelectCleanAll()
        {
            var children = select_container.GetChildList();
            for (int i = 0; i < children.Count; ++i)
            {
                select_container.RemoveChild(children[i]);
                GameObject.Destroy(children[i].gameObject);
            }
        }

        /// <summary>
        /// 展示剧情信息
        /// </summary>
        public void ShowInfo()
        {
            // A null step leaves the labels unchanged.
            if (currentStoryInfo == null)
            {
                return;
            }
            SetAvatarPosition((AvatarPosition)currentStoryInfo.head_pos);
            name_label.text = currentStoryInfo.head_name;
            // The story marker in the message is replaced with the player's name, wrapped in url
            // markup that also carries the network Guid.
            if (currentStoryInfo.msg.Contains(Text.story_me_flag))
                content_label.text = currentStoryInfo.msg.Replace(Text.story_me_flag, string.Format("[url=3:1:{0}:{1}]{1}[/url]", NetworkManager.Instance.Guid, UserManager.Instance.DynamicInfo.name));
            else
                content_label.text = currentStoryInfo.msg;
            // An empty message hides the illustration object.
            if (string.IsNullOrEmpty(content_label.text))
            {
                chahua.SetActive(false);
            }
            // Restarting the typewriter makes isActive true again, so the next click in
            // onPanelClick only completes the text.
            contentEffect.charsPerSecond = currentStoryInfo.type_print_time;
            contentEffect.ResetToBeginning();
        }

        /// <summary>
        /// When a background is set, the screen fades to black before the old background object is
        /// destroyed, so the swap stays hidden. The fade back to clear runs inside the load
        /// callback after the new prefab is instantiated and its effect points are bound to this
        /// panel.
        /// </summary>
        IEnumerator OnBgLoad()
        {

            if (!string.IsNullOrEmpty(currentStoryInfo.bg))
            {
                GameObject go = null;
                if (bg_position.transform.childCount > 0)
                {
                    go = bg_position.transform.GetChild(0).gameObject;
                }
                yield return UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Clear_Black);
                if (go != null)
                {
                    GameObject.Destroy(go);
                }
                if (currentStoryInfo.scene_bg_in == 1)
                {
                    bgTweennAlpha.ResetToBeginning();
                    bgTweennAlpha.PlayForward();
                }

                ResourceManager.LoadAssetSync(currentStoryInfo.bg, ResourceManager.AssetType.UI, (path, retObj) =>
                {
                    var item = UICommon.InstantiatePrefabGameObject(retObj as GameObject, bg_position.transform);
                    if (item != null)
                    {
                        var effectList = item.GetComponentsInChildren<EffectPoint>();
                        foreach (var effect in effectList)
                        {
                            effect.SetParticalPanel(this.PanelObj);
                        }
                    }
                    UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Black_Clear);
                },
                "Story", "GroupStoryPoint", true);
            }
            yield return null;
        }

        /// <summary>
        /// One scene name opens a separate WudachuiJoinInPanel instead of instantiating a prefab.
        /// Any other scene is instantiated under scene_position and forwards its clicks to
        /// onPanelClick.
        /// </summary>
        IEnumerator OnSceneLoad()
        {
            if (!string.IsNullOrEmpty(currentStoryInfo.scene))
            {
                var scene_name = currentStoryInfo.scene;
                if (currentStoryInfo.scene_bg_in == 1)
                {
                    sceneTweenAlpha.ResetToBeginning();
                    sceneTweenAlpha.PlayForward();
                }
                //地图对话面板需要创建指定panel
                if (scene_name == "story_wudachui_join_in_panel")
                {
                    yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<WudachuiJoinInPanel>(p =>
                    {
                        ((WudachuiJoinInPanel)p).Open();
                    }));
                }
                else
                {
                    GameObject scene = null;
                    ResourceManager.LoadAssetSync(scene_name, ResourceManager.AssetType.UI, (path, retObj) =>
                    {
                        scene = UICommon.InstantiatePrefabGameObject(retObj as GameObject, scene_position.transform);

                        UIEventListener.Get(scene.gameObject).onClick += this.onPanelClick;
                    },
                    "Story", "GroupStoryPoint", true);
                    // Effect points are rebound to the scene animation panel only when the load
                    // callback has produced an instance.
                    if (scene != null)
                    {
                        var effectList = scene.GetComponentsInChildren<EffectPoint>();
                        for (int i = 0; i < effectList.Length; ++i)
                        {
                            effectList[i].SetParticalPanel(scene_animation_panel);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the previous options, then instantiates one option per entry from the template,
        /// binds its data and click event, and lays out the grid.
        /// </summary>
        void ShowSelectOption(List<StorySelectInfo> infolist)
        {
            SelectCleanAll();
            for (int i = 0; i < infolist.Count; i++)
            {
                GameObject single = UICommon.InstantiatePrefab(select_template, select_container.transform);
                single.GetComponent<StorySelectOption>().BindData(infolist[i]);
                single.GetComponent<StorySelectOption>().onSelectClick += OnSelectClick;
                single.SetActive(true);
            }
            select_container.Reposition();
        }

        /// <summary>
        /// 选择事件
        /// </summary>
        /// <param name="id"></param>
        void OnSelectClick(int id)
        {
        }

        /// <summary>
        /// Clicks are ignored inside clickSkipDelay after the panel appears and while loading. A
        /// click during typing only completes the text. Otherwise an explicit next_step_id jumps to
        /// that step, -1 tries step_id + 1, and when neither record exists the panel closes.
        /// </summary>
        public void onPanelClick(GameObject go)
        {
            if (Time.unscaledTime - visible_time < clickSkipDelay
                || ISLoadingRes)
            {
                return;
            }
            if (contentEffect.isActive)
            {
                contentEffect.Finish();//立刻显示文本
                return;
            }
            // A step with scene_bg_out 1 fades its scene out before the next step starts.
            if (currentStoryInfo != null && currentStoryInfo.scene_bg_out == 1) { sceneTweenAlpha.PlayReverse(); }

            var next_id = currentStoryInfo != null ? currentStoryInfo.next_step_id : -1;
            if (next_id != -1)
            {
                ShowStory(currentStoryInfo.story_id, next_id);
            }
            else
            {
                currentStoryInfo = currentStoryInfo != null ? stories_.GetRecord(NewStoryMeta.get_map_key(currentStoryInfo.story_id, currentStoryInfo.step_id + 1)) : null;
                if (currentStoryInfo != null)
                {
                    ShowStory(currentStoryInfo.story_id, currentStoryInfo.step_id);
                }
                else
                {
                    Close();
                }
            }
        }
    }
}
