/*
 * Scene widget that moves heroes to another point in the scene or loads another scene when its
 * event fires. For in-scene moves, the master copy chooses the triggering player's hero, partners
 * and some friendly players' heroes. It pushes a TransportInScene director with the formation's
 * positions and records the heroes' sync ids in the sync message. Other clients replay this
 * through ApplySync, which Initialize registers. Awake makes sure a Formation child exists.
 * Serialization writes either the scene fields or the in-scene fields, depending on the type.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Evteno.SceneDirectors;
using proto;

namespace DorneLix.Evteno.SceneWidgets
{
    [AddComponentMenu("Scene Widgets/SW Transport")]
    [ExecuteInEditMode]
    public class Transport : Widget
    {
        /// <summary>
        /// The numeric value of each member is what gets serialized, so reordering them changes the
        /// meaning of stored data.
        /// </summary>
        public enum Type
        {
            FadeToPoint, //淡出进淡入
            MoveToPoint, //直接移动
            ToOtherScene, //去别的场景
        }

        public Type type;
        public Vector3 position;
        public float facing;
        public float cameraAngle;
        /// <summary>
        /// Waypoints turns each in-scene Transport into a graph edge from currentAreaId to
        /// targetAreaId, entered at this widget's position.
        /// </summary>
        public int targetAreaId;
        public int currentAreaId;
        public float formationRotateAngle;
        public Formation formation;
        public int sceneIndex;
        public int startPoint;
        public bool autoFadeIn = true;

        public override void Initialize()
        {
            base.Initialize();
            RegisterSync<MSG_CC_SyncTransport>(ApplySync);
        }

        /// <summary>
        /// Places the formation at the destination with yaw facing + formationRotateAngle; for
        /// example, facing 90 and rotate angle 30 give 120 degrees about Y.
        /// </summary>
        public void UpdateFormation()
        {
            if (null != formation)
            {
                formation.transform.position = position;
                formation.transform.rotation = Quaternion.Euler(0,
                    facing + formationRotateAngle, 0);
            }
        }

        #region gameplay

        [Widget.EventMethod]
        public void OnTransportTrigger(Rig sourceRig, Rig.Event e, params object[] p)
        {
            if (type == Type.ToOtherScene)
            {
                // In multiplayer a scene change only logs an error and nothing moves.
                if (multiplayer)
                {
                    Spy.Error("Transport to other scene is forbidden in a multiplayer game");
                }
                else
                {
                    BattleSceneManager.Instance.GoToBattleScene(sceneIndex, startPoint);
                }

                return;
            }

            // The first event parameter is cast to GameObject, so the event must supply one there.
            var triggerer = (GameObject)p[0];
            if(null == triggerer)
                return;

            //find player to trigger
            var triggerChr = triggerer.GetComponent<Character>();
            if(null == triggerChr)
                return;

            // Only a hero owned by a connected player can start an in-scene transport.
            var triggeredPlayer = BattlefieldManager.Instance.
                player.GetPlayer(triggerChr);
            if (null == triggeredPlayer || !triggeredPlayer.connected)
                return;

            // Non-master copies stop here and act later, when the synced message reaches
            // ApplySync.
            if (multiplayer && !isMasterObject)
                return;

            // Refreshed before Positions() is read, so the positions match the current position
            // and facing.
            UpdateFormation();

            var heros = SelectHeros(triggeredPlayer);
            var push = SceneDirector.Instance.Push<TransportInScene>(type, facing, cameraAngle,
                                      targetAreaId, autoFadeIn, heros, formation.Positions());

            // The selected heroes' sync ids are added to the widget's sync message so other
            // clients can rebuild the same list.
            if (multiplayer)
            {
                for (int i = 0; i < heros.Count; ++i)
                    sync.heros.Add(heros[i].syncObject.id);
            }
        }

        /// <summary>
        /// The triggering player's hero and field partners come first. Then each other friendly
        /// player is handled: for FadeToPoint they are added whether connected or not, and for
        /// other types only disconnected players are added. For example, with MoveToPoint a
        /// connected teammate is left out but a disconnected one is carried along.
        /// </summary>
        List<Character> SelectHeros(BattlePlayer triggeredPlayer)
        {
            var l = new List<Character>();

            l.Add(triggeredPlayer.hero);
            triggeredPlayer.callPartner.PartnersInField(l);

            var battlePlayers = BattlefieldManager.Instance.player.battlePlayers;
            for (int i = 0; i < battlePlayers.Count; ++i)
            {
                var player = battlePlayers[i];
                if (player == triggeredPlayer)
                    continue;

                var closeToPlayer = Relation.Is(player.camp, triggeredPlayer.camp,
                                                    Relation.Value.Friendly);

                if (!closeToPlayer)
                    continue;

                if (type != Type.FadeToPoint && player.connected)
                    continue;

                l.Add(player.hero);
                player.callPartner.PartnersInField(l);
            }

            return l;
        }
        #endregion

        #region editor

        /// <summary>
        /// Runs in edit mode as well. When no formation is assigned, it takes the first child that
        /// has a Formation or creates one. It then sets the formation's scale to the inverse of
        /// this transform's x scale: a localScale.x of 2 gives 0.5.
        /// </summary>
        private void Awake()
        {
            if (null == formation)
            {
                for (var c = 0; c < transform.childCount; ++c)
                {
                    var tz = transform.GetChild(c);
                    if (null != (formation = tz.GetComponent<Formation>()))
                        break;
                }

                if (null == formation)
                {
                    var fmObj = new GameObject("formation", typeof(Formation));
                    fmObj.transform.parent = transform;
                    fmObj.transform.Reset();

                    formation = fmObj.GetComponent<Formation>();
                }

                var sc = 1f / transform.localScale.x;
                formation.transform.localScale = new Vector3(sc, sc, sc);
            }
        }

        protected override IExtensible SerializeData()
        {
            var wt = new swc.WidgetTransport();
            wt.type = (int)this.type;
            // Only the fields used by the chosen type are written; the others stay unset in the
            // message.
            if (Type.ToOtherScene == type)
            {
                wt.scene_index = this.sceneIndex;
                wt.start_point = this.startPoint;
            }
            else
            {
                wt.position = new proto.V3()
                {
                    x = this.position.x,
                    y = this.position.y,
                    z = this.position.z
                };
                wt.facing = this.facing;
                wt.camera_angle = this.cameraAngle;
                wt.target_area_id = this.targetAreaId;
                wt.current_area_id = this.currentAreaId;
                wt.formation_rotate_angle = this.formationRotateAngle;
                wt.auto_fade_in = this.autoFadeIn;
                wt.formation = formation.Serialize();
            }

            return wt;
        }

        protected override void DeserializeData(IExtensible wt)
        {
            var tsp = (swc.WidgetTransport)wt;
            // The type is read first because it decides which group of fields is read.
            type = (Type)tsp.type;
            if (Type.ToOtherScene == type)
            {
                sceneIndex = tsp.scene_index;
                startPoint = tsp.start_point;
            }
            else
            {
                position = new Vector3(tsp.position.x, tsp.position.y, tsp.position.z);
                facing = tsp.facing;
                cameraAngle = tsp.camera_angle;
                targetAreaId = tsp.target_area_id;
                currentAreaId = tsp.current_area_id;
                formationRotateAngle = tsp.formation_rotate_angle;
                autoFadeIn = tsp.auto_fade_in;

                // Formation data is applied to the existing formation only when the message
                // carries it.
                if(null != tsp.formation)
                    formation.Deserialize(tsp.formation);
            }
        }
        #endregion

        #region multiplayer
        /// <summary>
        /// This widget's MSG_CC_SyncTransport message, which the trigger path fills with hero ids.
        /// </summary>
        MSG_CC_SyncTransport sync
        {
            get { return this.SyncMsg<MSG_CC_SyncTransport>(); }
        }

        /// <summary>
        /// Ids that resolve to no sync object or no character are skipped. The director is pushed
        /// only if at least one hero was found, using this client's own copy of the destination
        /// fields.
        /// </summary>
        void ApplySync(IExtensible d)
        {
            var sync = (MSG_CC_SyncTransport)d;
            var heroIdx = sync.heros;
            var heros = new List<Character>();
            for (int i = 0; i < heroIdx.Count; ++i)
            {
                var so = SyncObjectSystem.Instance.Find(heroIdx[i]);
                if(null == so || null == so.character)
                    continue;

                heros.Add(so.character);
            }

            if (heros.Count > 0)
            {
                UpdateFormation();
                SceneDirector.Instance.Push<TransportInScene>(type, facing, cameraAngle,
                                              targetAreaId, autoFadeIn, heros, formation.Positions());
            }
        }
        #endregion
    }
}
