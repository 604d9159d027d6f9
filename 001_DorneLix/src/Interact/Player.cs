/*
 * A pooled scene component for one player in the interactive scene. It loads the body and weapon
 * models asynchronously, wires the body into the motion and sync machinery, and each frame either
 * drives and broadcasts its own movement or applies received sync data. Init and UpdateData take
 * server data. OnBodyLoaded parents the body, attaches weapons that are already loaded, and
 * initialises the Mechanism, MotionSet and Controller that Update relies on. The State picks the
 * input mode and whether the mechanism is master. Master and OfflineSlave read input and send
 * samples at the scene's sync interval, while Slave only accepts Sync messages.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using proto;
using DorneLix.Network;
using DorneLix.Evteno;

namespace DorneLix.Interact
{
	/// <summary>
	/// 玩家，角色会带的武器会作为上级的子节点
	/// </summary>
	public class Player : MonoBehaviour
	{
		/// <summary>
		/// 状态，决定了当前玩家的控制状态，默认状态是 Master
		/// </summary>
		public enum State
		{
			Master, // 本地玩家
			Slave,  // 同步玩家
			OfflineSlave // 离线玩家 由本地控制随机漫游
		}

		/// <summary>
		/// 封装 Prefab
		/// </summary>
		class Model
		{
			public Transform xform;
			public Utilities.Request request;

			public Model (Utilities.Request request)
			{
				xform = null;
				this.request = request;
			}

			public string prefab
			{
				get
				{
					return request.prefab;
				}
			}
		}

		State mState = State.Master;
		Model mBody;
		// 角色模型是异步加载的，所以可能角色 transform 为空
		// 不过仍然需要能保存位置，直接将位置信息缓存在内存，可能不太理想
		Vector3 mSavedPosition;
		// 角色类型
		int mBodyId = -1;
		// 武器类型
		int mWeaponId = -1;
		// 武器可以有多把
		// 注意他们的下标有对应关系
		List<Model> mWeapons = new List<Model> ();
		// 附着点名称，不同角色可能名称不能
		List<string> mWeaponAttachpoints = new List<string> ();
		Mech.Mechanism mMech = new Mech.Mechanism ();
		Controller mController = new Controller ();
		// 动作管理器
		MotionSet mMotionSet = new MotionSet ();
		// 同步帧时间间隔计时器
		float mSyncTimer;

		/// <summary>
		/// 用户全局 ID
		/// </summary>
		/// <value>The guid.</value>
		public ulong guid
		{
			get;
			private set;
		}

		/// <summary>
		/// body transform
		/// </summary>
		/// <value>The body.</value>
		public Transform body
		{
			get
			{
				// Null until a body has been requested, and the model's transform stays null until
				// loading completes.
				return (null == mBody) ? null : mBody.xform;
			}
		}

		/// <summary>
		/// 角色名
		/// </summary>
		/// <value>The name of the player.</value>
		public string playerName
		{
			get;
			private set;
		}

		/// <summary>
		/// 称号
		/// </summary>
		/// <value>The title.</value>
		public string title
		{
			get;
			private set;
		}

		/// <summary>
		/// 等级
		/// </summary>
		/// <value>The level.</value>
		public int level
		{
			get;
			private set;
		}

		/// <summary>
		/// vip 等级
		/// </summary>
		/// <value>The level of the vip.</value>
		public int vip
		{
			get;
			private set;
		}

		public int hero
		{
			get
			{
				return mBodyId;
			}
		}

		/// <summary>
		/// 角色机械装置，它会处理动作控制 包括操控与同步
		/// </summary>
		/// <value>The mechanism.</value>
		public Mech.Mechanism mechanism
		{
			get
			{
				return mMech;
			}
		}

		/// <summary>
		/// 输入控制
		/// </summary>
		/// <value>The controller.</value>
		public Controller controller
		{
			get
			{
				return mController;
			}
		}

		/// <summary>
		/// 是否为本地玩家
		/// </summary>
		/// <value><c>true</c> if local; otherwise, <c>false</c>.</value>
		public bool local
		{
			get
			{
				return null != NetworkManager.Instance && NetworkManager.Instance.Guid == guid;
			}
		}

		public State state
		{
			get
			{
				return mState;
			}

			private set
			{
				mState = value;

				// Only Slave is driven by received data. OfflineSlave runs locally as master, just
				// like Master.
				mMech.master = (mState != State.Slave);
				// Starting the timer at the full interval makes the first sample go out on the
				// next master Update.
				mSyncTimer = InterActSceneManager.Instance.syncInterval;

				// 改变输入控制模式
				if (State.Master == mState)
				{
					mController.mode = Controller.Mode.Touch;
				}
				else if (State.Slave == mState)
				{
					mController.mode = Controller.Mode.None;
				}
				else
				{
					mController.mode = Controller.Mode.AimlessWander;
				}
			}
		}

		/// <summary>
		/// 初始化（服务器返回的数据）
		/// </summary>
		/// <param name="data">Data.</param>
		/// <param name="position">Position.</param>
		public void Init (InteractPlayer data, Vector3 position)
		{
			guid = data.guid;
			title = data.title;
			playerName = data.name;
			gameObject.name = data.name;
			level = data.level;
			vip = data.vip_level;

			UpdateBody (data.hero);
			UpdateWeapons (data.weapon);

			mSavedPosition = position;

			// local compares against NetworkManager's guid, so guid must already be assigned, as
			// it is above.
			if (local)
			{
				state = State.Master;
			}
			else
			{
				state = data.in_scene ? State.Slave : State.OfflineSlave;
			}
		}

		/// <summary>
		/// 更新玩家基本信息（服务器返回的数据）
		/// </summary>
		/// <param name="data">Data.</param>
		public void UpdateData (InteractPlayer data)
		{
			if (data.titleSpecified)
			{
				title = data.title;
			}

			if (data.levelSpecified)
			{
				level = data.level;
			}

			if (data.vip_levelSpecified)
			{
				vip = data.vip_level;
			}

			// 只有远程角色才能改变同步状态
			if (!local && data.in_sceneSpecified)
			{
				state = data.in_scene ? State.Slave : State.OfflineSlave;
			}

			// A hero change rebuilds everything. Weapons attach to the old body, so they are
			// cleared too, and the previous weapon id is requested again for the new body.
			if (data.heroSpecified && data.hero != mBodyId)
			{
				// Captured first because ClearWeapons resets mWeaponId to -1.
				int weaponId = mWeaponId;
				ClearBody ();
				ClearWeapons ();
				UpdateBody (data.hero);
				if (-1 != weaponId)
				{
					UpdateWeapons (weaponId);
				}
			}

			if (data.weaponSpecified && data.weapon != mWeaponId)
			{
				ClearWeapons ();
				UpdateWeapons (data.weapon);
			}
		}

		ModelAssetManager assetManager
		{
			get
			{
				return ModelAssetManager.Instance;
			}
		}

		/// <summary>
		/// A loaded model goes back to the asset manager. A model still loading has its request
		/// flagged cancel instead.
		/// </summary>
		void ClearModel (Model model)
		{
			if (null !=  model)
			{
				if (null != model.xform)
				{
					assetManager.DespawnModel (model.xform);
				}
				else
				{
					model.request.cancel = true;
				}
			}
		}

		void ClearBody ()
		{
			if (null != mBody && null != mBody.xform)
			{
				// Keeps the loaded body's position so the next body spawns where this one stood.
				mSavedPosition = mBody.xform.position;
			}

			ClearModel (mBody);
			mBodyId = -1;
			mBody = null;
			mMech.Clear ();
			mMotionSet.Clear ();
			mController.Clear ();
		}

		void UpdateBody (int id)
		{
			var hero = TableManager.Instance.hero_.GetRecord (id);
			if (null == hero)
			{
				Debug.LogError ("find hero record error => " + id);
				return;
			}

			var anim = TableManager.Instance.motion_anim_.GetRecord (hero.id);
			if (null == anim)
			{
				Debug.LogError (string.Format ("find anim record error => {0}.{1}", id, hero.id));
				return;
			}

			var request = new Utilities.Request
			{
				prefab = anim.prefab,
				callback = OnBodyLoaded
			};

			// The id and container are set before loading finishes, so hero reports the new id
			// while body is still null.
			mBodyId = id;

			mBody = new Model (request);
			assetManager.SpawnModel (request);
		}

		void OnBodyLoaded (GameObject go)
		{
			// Returns the loaded model when no body container is waiting for it.
			if (null == mBody)
			{
				Debug.LogError ("body model container is null");
				assetManager.DespawnModel (go.transform);
				return;
			}

            go.layer = 10;

			mBody.xform = go.transform;
			mBody.xform.parent = transform;
			mBody.xform.position = mSavedPosition;

			HeroCommonAnimations.Instance.Setup (go);
			HeroCommonAnimations.Instance.SetupClass (go);

			// Weapons that finished loading first are attached now. The rest attach themselves in
			// OnWeaponLoaded.
			for (int idx = 0; idx < mWeapons.Count; ++idx)
			{
				AttachWeapon (idx);
			}

			// The Mechanism is initialised before MotionSet, because MotionSet.Init's SwitchTo
			// cross-fades through mechanism.animator.
			mMech.Init (mBody.xform.GetComponentInChildren<Animation> (), 
				mBody.xform.GetComponent<CharacterController> ());
			mMotionSet.Init (this);
			mController.Init (go);
		}

		void ClearWeapons ()
		{
			for (int idx = 0; idx < mWeapons.Count; ++idx)
			{
				ClearModel (mWeapons [idx]);
			}

			mWeaponId = -1;
			mWeapons.Clear ();
			mWeaponAttachpoints.Clear ();
		}

		void UpdateWeapons (int id)
		{
			var equip = TableManager.Instance.equip_item_.GetRecord (id);
			if (null == equip)
			{
				Debug.LogError ("find equip_item record error => " + id);
				return;
			}

			mWeaponId = id;

			for (int i = 0; i < equip.weapons.Count; ++i)
			{
				string ap = equip.weapons [i].ap;
				string prefab = equip.weapons [i].prefab;

				Utilities.Request request;
				request = new Utilities.Request ();
				request.prefab = prefab;

				mWeapons.Add (new Model (request));
				mWeaponAttachpoints.Add (ap);

				// Each callback captures its own index, so weapons can finish loading in any
				// order. mWeapons and mWeaponAttachpoints stay aligned by index.
				int index = mWeapons.Count - 1;
				request.callback = (GameObject go) => 
				{
					OnWeaponLoaded (index, go);
				};

				assetManager.SpawnModel (request);
			}
		}

		void OnWeaponLoaded (int index, GameObject go)
		{
			// If the list shrank after the request, the index no longer exists, so the late model
			// is returned.
			if (index >= mWeapons.Count)
			{
				Debug.LogError ("weapon container has been changed since last spawn request");
				assetManager.DespawnModel (go.transform);
				return;
			}

			mWeapons [index].xform = go.transform;
			go.transform.parent = transform;
			go.transform.Reset ();

			AttachWeapon (index);
		}

		void AttachWeapon (int index)
		{
			string ap = mWeaponAttachpoints [index];
			Transform child = mWeapons [index].xform;
			// Attachment waits until both body and weapon are loaded; whichever finishes last
			// performs it.
			if (null != mBody.xform && null != child)
			{
				var aps = mBody.xform.GetComponent<Attachpoints> ();
				if (null == aps)
				{
					Debug.LogError (mBody.xform.name + " hasn't got <Attachpoints> component");
					return;
				}

				Transform parent = aps.Find (ap);
				if (null == parent)
				{
					Debug.LogError (string.Format ("find attach point error => {0}.{1}", 
						mBody.xform.name, ap));
					return;
				}

				child.parent = parent;
				child.Reset ();
			}
		}

		void Update ()
		{
			if (null != body)
			{
				// Master and OfflineSlave both take input, from touch and from aimless wandering
				// respectively.
				if (State.Master == state || State.OfflineSlave == state)
				{
					InputFrame frame = mController.Update ();
					mMotionSet.Update (frame);
				}

				if (mMech.initialized)
				{
					mMech.Update ();

					if (mMech.master)
					{
						float interval = InterActSceneManager.Instance.syncInterval;
						mSyncTimer += Time.deltaTime;
						// For example, an interval of 0.1 s at 60 fps sends a sample every sixth
						// frame. The timer resets to zero, so any overshoot is dropped.
						if (mSyncTimer >= interval)
						{
							// 采样
							MSG_CSC_SyncPlayer msg = new MSG_CSC_SyncPlayer ();
							msg.guid = guid;
							msg.mechanism = mMech.Sample ();
							NetworkManager.Instance.SendMessage (msg, false);
							mSyncTimer = 0.0f;
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs when the pool takes the instance back, and resets it so the next spawn starts
		/// empty.
		/// </summary>
		void OnDespawned ()
		{
			ClearBody ();
			ClearWeapons ();

			guid = 0;
			playerName = null;
			title = null;
			level = 0;
			vip = 0;

			mSavedPosition = Vector3.zero;
		}

		public void Sync (MSG_CSC_SyncPlayer message)
		{
			// Messages for locally driven players are ignored.
			if (state == State.Slave)
			{
				mMech.Sync (message.mechanism);
			}
		}
	}
}
