/*
 * Plays tutorial animations over the game UI. Each entry point sets Show first, then loads a
 * prefab from the "Story" group into a holder object and activates it. Every time the panel
 * becomes visible, OnVisible hides all holders and disables the input collider, so each sequence
 * only switches on the pieces it needs. Timed sequences end through DelayClose and NextStep, which
 * hide this panel and advance GuideManager's step. The charge guide works differently: it waits
 * for press and release on the collider and drives the hero's charge motion directly.
 */
using UnityEngine;
using System.Collections;

namespace DorneLix.UI
{
    public class GuideAnimePanel : Panel
    {
        public GameObject obj_long_press;
        public GameObject obj_scroll;
        public GameObject obj_roll_des;
        public GameObject obj_map_bg;
        public GameObject obj_prestige_mission_type;
        public GameObject obj_prestige_mission_state;
        public GameObject obj_get_skill;
        public GameObject obj_icon_drag;
        public GameObject obj_weak_occupation;
        public BoxCollider bc_collider;
        public GameObject obj_cast_skill;
        public Animation ani_skill_hit;
        public GameObject obj_hit_effect;
        public GameObject obj_crash_effect;
        public GameObject obj_skill_pos;
        public GameObject obj_cast_anim;
        /// <summary>
        /// Created by ShowChargeGuide and swapped on and off by ChargePress and ChargeGuide; they
        /// stay null until that guide has loaded.
        /// </summary>
        GameObject obj_press;
        GameObject obj_charge;
        GameObject obj_cast_charge;

        /// <summary>
        /// True once the hero's charge timer has filled during the current press; ChargePress reads
        /// it on release.
        /// </summary>
        bool finish;

        public GuideAnimePanel()
        {
            
        }

        protected override void OnEventSetup()
        {
            
        }

        /// <summary>
        /// Runs on every show, which is why each entry point sets Show = true before activating its
        /// holder; the other order would have OnVisible hide it again.
        /// </summary>
        protected override void OnVisible()
        {
           base.OnVisible();
            bc_collider.enabled = false;
            obj_long_press.SetActive(false);
            obj_scroll.SetActive(false);
            obj_map_bg.SetActive(false);
            obj_prestige_mission_type.SetActive(false);
            obj_prestige_mission_state.SetActive(false);
            obj_get_skill.SetActive(false);
            obj_icon_drag.SetActive(false);
            obj_cast_skill.SetActive(false);
            obj_crash_effect.SetActive(false);
            obj_hit_effect.SetActive(false);
        }

        public void UnlockSkill()
        {
            Show = true;
            StartCoroutine(UnlockSkillAnim());
        }

        /// <summary>
        /// The skill button anchor is activated before the effects load so the later reparenting
        /// and tween operate on a visible button. The two particle effects load one after the
        /// other, with draw depth 10 and 0.
        /// </summary>
        IEnumerator UnlockSkillAnim()
        {
            DorneLix.UI.Battle.BattlePanel battlePanel = UIManager.Instance.GetPanel<DorneLix.UI.Battle.BattlePanel>();
            Transform anchor = battlePanel.skillBtn.anchor;
            anchor.gameObject.SetActive(true);
            yield return StartCoroutine(AddEffect("animation_xinshouyindao_jinengjiesuo_particle", obj_crash_effect, 10));
            yield return StartCoroutine(AddEffect("animation_xinshouyindao_jinengjiesuo_particle2", obj_hit_effect, 0));
            yield return StartCoroutine(GetSkill(anchor));
        }

        public void Open(HyperlinkSystem.GuideOp.TypeDefine type)
        {
            Show = true;
            StartCoroutine(GuideAnime(type));
        }

        /// <summary>
        /// Both prestige types load a prefab, show its holder, then run PrestigeMissionGuide. The
        /// drag type closes after 3 real seconds. Only these three cases reach NextStep;
        /// G_PLAY_GET_SEC_SKILL and unmatched types end without it.
        /// </summary>
        IEnumerator GuideAnime(HyperlinkSystem.GuideOp.TypeDefine type)
        {
            switch (type)
            {
                case HyperlinkSystem.GuideOp.TypeDefine.G_PLAY_PRESTIGE_MISSION_TYPE:
                    {
                        yield return StartCoroutine(ResourceManager.LoadAsset("animation_xinshouyindao_limingyihui_01", ResourceManager.AssetType.UI, delegate(string path, Object retObj)
                        {
                            UICommon.InstantiatePrefabToHolder(retObj as GameObject, obj_prestige_mission_type.transform);
                        }, "Story"));
                        obj_prestige_mission_type.SetActive(true);
                        yield return StartCoroutine(PrestigeMissionGuide(3f, obj_prestige_mission_type));
                        break;
                    }
                case HyperlinkSystem.GuideOp.TypeDefine.G_PLAY_PRESTIGE_MISSION_STATE:
                    {
                        yield return StartCoroutine(ResourceManager.LoadAsset("animation_xinshouyindao_limingyihui_02", ResourceManager.AssetType.UI, delegate(string path, Object retObj)
                        {
                            UICommon.InstantiatePrefabToHolder(retObj as GameObject, obj_prestige_mission_state.transform);
                        }, "Story"));
                        obj_prestige_mission_state.SetActive(true);
                        yield return StartCoroutine(PrestigeMissionGuide(3f, obj_prestige_mission_state));
                        break;
                    }
                case HyperlinkSystem.GuideOp.TypeDefine.G_PLAY_DRAG_ANIM:
                    {
                        yield return StartCoroutine(ResourceManager.LoadAsset("animation_jingjichangzhiyin", ResourceManager.AssetType.UI, delegate(string path, Object retObj)
                        {
                            UICommon.InstantiatePrefabToHolder(retObj as GameObject, obj_icon_drag.transform);
                        }, "Story"));
                        obj_icon_drag.SetActive(true);
                        yield return StartCoroutine(DelayClose(3));
                        break;
                    }
                case HyperlinkSystem.GuideOp.TypeDefine.G_PLAY_GET_SEC_SKILL:
                    {
                        
                        break;
                    }
            }
        }

        /// <summary>
        /// The coroutine is started by name so that StopCoroutine("ChargeGuide") can stop it.
        /// Releasing before the timer is full cancels the hero's motion and restores the press
        /// prompt. Releasing after it is full hides the panel.
        /// </summary>
        void ChargePress(GameObject obj, bool press)
        { 
           if(press)
           {
                finish = false;
               StartCoroutine("ChargeGuide");
           }
           else
           {
                if (!finish)
                {
                    BattlefieldManager.Instance.player.mine.hero.motion.CancelMotion();
                    StopCoroutine("ChargeGuide");
                    obj_press.SetActive(true);
                    obj_charge.SetActive(false);
                    obj_cast_charge.SetActive(false);
                }
                else
                {
                    Show = false;
                }
              
           }
        }

        /// <summary>
        /// Polls the hero's charge timer every frame until its percentage reaches 1, then sets
        /// finish and swaps the charging prompt for the cast prompt.
        /// </summary>
        IEnumerator ChargeGuide()
        {
            obj_press.SetActive(false);
            obj_charge.SetActive(true);
            BattlefieldManager.Instance.player.mine.hero.action.Act(DorneLix.Evteno.Motion.MotionType.Charge);
            Evteno.ChargeTimer hero_charge_timer = BattlefieldManager.Instance.player.mine.hero.skill.chargeTimer;
            while (hero_charge_timer.percentage < 1f)
            {
                yield return null; 
            }
			finish = true;
            obj_charge.SetActive(false);
            obj_cast_charge.SetActive(true);
        }

        /// <summary>
        /// Public coroutine; the caller must run it, and it finishes once the minimap prefab is
        /// loaded and shown.
        /// </summary>
        public IEnumerator ShowMapGuide()
        {
            Show = true;
            yield return StartCoroutine(ResourceManager.LoadAsset("animation_xinshouyindao_xiaoditu", ResourceManager.AssetType.UI, delegate(string path, Object retObj)
            {
                UICommon.InstantiatePrefabToHolder(retObj as GameObject, obj_map_bg.transform);
            }, "Story"));
            obj_map_bg.SetActive(true);
        }

        /// <summary>
        /// The three prefabs load in sequence, and each callback stores its instance. The collider
        /// and its onPress handler are enabled only after all three exist, because ChargePress and
        /// ChargeGuide use all three. Assigning onPress replaces any earlier handler.
        /// </summary>
        public IEnumerator ShowChargeGuide()
        {
            Show = true;
            yield return StartCoroutine(ResourceManager.LoadAsset("animation_xinshouyindao_xulijineng_01", ResourceManager.AssetType.UI, delegate(string path, Object retObj)
            {
                obj_press = UICommon.InstantiatePrefabToHolder(retObj as GameObject, obj_long_press.transform);
            }, "Story"));
            yield return StartCoroutine(ResourceManager.LoadAsset("animation_xinshouyindao_xulijineng_02", ResourceManager.AssetType.UI, delegate(string path, Object retObj)
            {
                obj_charge = UICommon.InstantiatePrefabToHolder(retObj as GameObject, obj_long_press.transform);
            }, "Story"));
            yield return StartCoroutine(ResourceManager.LoadAsset("animation_xinshouyindao_xulijineng_03", ResourceManager.AssetType.UI, delegate(string path, Object retObj)
            {
                obj_cast_charge = UICommon.InstantiatePrefabToHolder(retObj as GameObject, obj_long_press.transform);
            }, "Story"));
            
            obj_long_press.SetActive(true);
            bc_collider.enabled = true;
            UIEventListener.Get(bc_collider.gameObject).onPress = ChargePress;
            obj_press.SetActive(true);
            obj_charge.SetActive(false);
            obj_cast_charge.SetActive(false);
        }

        public void DemoBattleShowSkill()
        {
            Show = true;
            StartCoroutine(ShowSkill());
        }

        /// <summary>
        /// The load is not awaited. The scroll holder becomes active inside the load callback,
        /// while the description is toggled at once, before the prefab arrives.
        /// </summary>
        public void DemoBattleScroll(bool showDes = true)
        {
            Show = true;
            StartCoroutine(ResourceManager.LoadAsset("animation_xinshouyindao_fangun", ResourceManager.AssetType.UI, delegate(string path, Object retObj)
            {
                UICommon.InstantiatePrefabToHolder(retObj as GameObject, obj_scroll.transform, 1f, 108f, -128f);
                obj_scroll.SetActive(true);
            }, "Story", "GroupGuideTouch"));
            obj_roll_des.SetActive(showDes);
        }

        IEnumerator RepeatSound(int id, float interval)
        {
            while (true)
            {
                UISound.Play(id);
                float time = Time.unscaledTime;
                while (Time.unscaledTime - time < interval)
                {
                    yield return null;
                }
            }
        }

        /// <summary>
        /// Places the cast-skill prompt over the skill button, then after 0.5 real seconds shows
        /// the skill point and cast animation. It subscribes DeactiveGuideCastSkill so the prompt
        /// disappears when the hero's skill motion starts.
        /// </summary>
        IEnumerator ShowSkill()
        {
            DorneLix.UI.Battle.BattlePanel battlePanel = UIManager.Instance.GetPanel<DorneLix.UI.Battle.BattlePanel>();
            DorneLix.UI.Battle.SkillBtn btn = battlePanel.skillBtn;
            GameObject skillPoint = battlePanel.WidgetObject("skill_point");
            GameObject powerfulNotifyFx = battlePanel.WidgetObject("powerful_notify");
            obj_cast_skill.transform.position = btn.anchor.position;
            obj_cast_skill.SetActive(true);
            powerfulNotifyFx.SetActive(true); //必杀技能提示特效
            obj_cast_anim.SetActive(false);
            yield return StartCoroutine(WaitForSecondsIgnoreTimeScale(0.5f));
            skillPoint.SetActive(true);
            obj_cast_anim.SetActive(true);
            BattlefieldManager.Instance.player.mine.hero.motion.Subscribe(Evteno.Motion.MotionType.Skill, Evteno.Motion.MotionStage.Start, DeactiveGuideCastSkill, 1);
        }

        void DeactiveGuideCastSkill(DorneLix.Evteno.Motion.MotionNode node)
        {
            obj_cast_skill.SetActive(false);
        }

        /// <summary>
        /// Sequence: show the unlock prefab and crash effect, add the hero's Mana attribute to SP,
        /// move the button under ani_skill_hit at twice its scale, tween it back to its original
        /// spot, show the hit effect, then restore the parent and close.
        /// </summary>
        IEnumerator GetSkill(Transform btn)
        {
            yield return StartCoroutine(ResourceManager.LoadAsset("animation_xinshouyindao_jinengjiesuo", ResourceManager.AssetType.UI, delegate(string path, Object retObj)
            {
                UICommon.InstantiatePrefabToHolder(retObj as GameObject, obj_get_skill.transform);
            }, "Story"));
            UISound.Play(10037);
            obj_get_skill.SetActive(true);
            obj_crash_effect.SetActive(true);
            yield return StartCoroutine(WaitForSecondsIgnoreTimeScale(0.5f));
            Evteno.Character hero = BattlefieldManager.Instance.player.mine.hero;
            hero.status.IncSp(hero.attr.GetAttr(Evteno.Attr.Mana));
            Transform parentCache = btn.parent;
            // The parent is changed before the position is read, so positionCache holds the
            // button's original spot in ani_skill_hit's space. The z component is dropped.
            btn.parent = ani_skill_hit.transform;
            Vector3 positionCache = new Vector3(btn.localPosition.x, btn.localPosition.y);
            btn.localPosition = Vector3.zero;
            ani_skill_hit.transform.localScale = new Vector3(2, 2, 0);
            yield return StartCoroutine(WaitForSecondsIgnoreTimeScale(2f));
            // SKillAnime returns the tween duration so the wait lasts exactly as long as the
            // tween.
            float time = SKillAnime(positionCache);
            yield return StartCoroutine(WaitForSecondsIgnoreTimeScale(time));
            obj_hit_effect.SetActive(true);
            yield return StartCoroutine(WaitForSecondsIgnoreTimeScale(1f));

            btn.transform.parent = parentCache;
            
            yield return StartCoroutine(DelayClose(0));
         }

        /// <summary>
        /// The tween is configured to ignore time scale and reset before playing, so it always runs
        /// from zero to v in real time, whatever state an earlier run left it in.
        /// </summary>
        float SKillAnime(Vector3 v)
        {
            TweenPosition tp = obj_skill_pos.GetComponent<TweenPosition>();
            tp.from = Vector3.zero;
            tp.to = v;
            tp.ignoreTimeScale = true;
            tp.ResetToBeginning();
            tp.PlayForward();
            ani_skill_hit.Play();
            return tp.duration;
        }

        /// <summary>
        /// Loads from "Prefabs_Effect/&lt;name&gt;" as an effect asset. Each call adds another
        /// PutParticleAtFront to the holder, set to this panel and the given depth.
        /// </summary>
        IEnumerator AddEffect(string str, GameObject obj, int depth)
        {
            yield return StartCoroutine(ResourceManager.LoadAsset(string.Format("{0}/{1}", "Prefabs_Effect", str), ResourceManager.AssetType.Effect, delegate(string modelName, Object resObj)
            {
                UICommon.InstantiatePrefabToHolder(resObj as GameObject, obj.transform);
                PutParticleAtFront ppaf = obj.AddComponent<PutParticleAtFront>();
               ppaf.SetPanel(PanelObj);
                ppaf.depth = depth;
            }));
        }

        /// <summary>
        /// The first clip runs for the given time in scaled time (WaitForSeconds), unlike the
        /// real-time wait in DelayClose. Then the second clip plays and the panel closes 0.5 real
        /// seconds later.
        /// </summary>
        IEnumerator PrestigeMissionGuide(float time, GameObject obj)
        {
            Animation ani = obj.transform.GetComponentInChildren<Animation>();
            ani.Play("animation_xinshouyindao_limingyihui_01");
            yield return new WaitForSeconds(time);
            ani.Play("animation_xinshouyindao_limingyihui_02");
            yield return StartCoroutine(DelayClose(0.5f));
        }

        IEnumerator DelayClose(float time)
        {
            yield return StartCoroutine(WaitForSecondsIgnoreTimeScale(time));
            NextStep();
        }

        /// <summary>
        /// The step advances in both branches. If GuidePanel is visible and the record for the
        /// current guide and step exists with close_guide 0, the guide panel reopens for the next
        /// step. A missing record or any other close_guide value hides it instead. This panel
        /// always hides.
        /// </summary>
        void NextStep()
        {
            Show = false;

            if (UIManager.Instance.IsPanelVisible<GuidePanel>())
            {
                var record = DorneLix.TableManager.Instance.guide_.GetRecord(TableMetaInfo.GuideMeta.get_map_key(GuideManager.Instance.GuideID, GuideManager.Instance.StepID));
                if (record != null && record.close_guide == 0)
                {
                    GuideManager.Instance.StepID += 1;
                    UIManager.Instance.GetPanel<GuidePanel>().Open(false);
                }
                else
                {
                    GuideManager.Instance.StepID += 1;
                    UIManager.Instance.GetPanel<GuidePanel>().Show = false;
                }
            }   
        }

        /// <summary>
        /// Polls realtimeSinceStartup, so the wait keeps running when the time scale is zero or
        /// slowed.
        /// </summary>
        IEnumerator WaitForSecondsIgnoreTimeScale(float timeout)
        {
            float time = Time.realtimeSinceStartup;
            while (Time.realtimeSinceStartup - time < timeout) { yield return null; }
        }
    }
}
