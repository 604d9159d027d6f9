/*
 * Shows tracked scene objects as icons on a minimap seen by its own camera, and places a guide
 * marker that points from the hero toward a scene destination. Callers register transforms through
 * UpdateMapObj and RemoveMapObj, and each entry gets an icon object parented under this component.
 * Every FixedUpdate copies each transform's world x/z, scaled by 10, into its icon's local
 * position, with a per-kind depth as height. It then centres the map camera on the hero icon and
 * moves the guide. EnterScene should run in each scene to swap the map texture and pick up the
 * Destination widget that the guide aims at.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Evteno.SceneWidgets;

namespace DorneLix.Evteno
{
	using UnityEngine;

	public class MiniMap : MonoBehaviour
	{
		/// <summary>
		/// The enum values index both prototypes and m_depths, so prototypes must list one prefab
		/// per icon kind in this order; Num is the count of kinds.
		/// </summary>
		public enum Icon
		{
			Box,
			Monster,
			Boss,
			MustKill,
			Hero,
			OtherHero,
			HostileHero,
			OtherHostileHero,
			GateSwitch,
			RoadBlock,

			Num,
			None = Num,
		}

		/// <summary>
		/// Pairs a tracked scene transform with the icon object spawned for it.
		/// </summary>
		private class MapObj
		{
			public Icon icon;
			public Transform transform;
			public bool rotatable;
			public GameObject obj;
			/// <summary>
			/// Used as the icon's local height, so icons of different kinds sit in separate height
			/// bands.
			/// </summary>
			public float depth;

			public MapObj(Icon i, Transform t, bool c)
			{
				icon = i;
				transform = t;
				rotatable = c;
			}
		}

		public MeshRenderer map;
		public GameObject guide;
		public Camera mapCamera;

		public List<GameObject> prototypes = new List<GameObject>();

        /// <summary>
        /// Half-extents, in world units, of the box that the guide offset is clamped to, measured
        /// relative to the main camera's yaw.
        /// </summary>
        public float CameraEdgeWidth = 14f;
        public float CameraEdgeHeight = 14f;
        private float CameraEdge = 14f;
        /// <summary>
        /// Destination area and object found by EnterScene; while m_outPos is null the guide is not
        /// moved.
        /// </summary>
        private int m_outArea = 0;
        private GameObject m_outPos = null;
        /// <summary>
        /// Scratch object created lazily and reused for the direction math in UpdateCamera.
        /// </summary>
        private GameObject realDir
        {
            get
            {
                if (null == m_realDir)
                {
                    m_realDir = new GameObject("RealDir");
                }
                return m_realDir;
            }
        }

        private GameObject m_realDir = null;

        private GameObject mustKillDir
        {
            get
            {
                if (null == m_mustKillDir)
                {
                    m_mustKillDir = new GameObject("MustKillDir");
                }
                return m_mustKillDir;
            }
        }

        private GameObject m_mustKillIconPos = null;
        private GameObject m_mustKillDir = null;

        /// <summary>
        /// Stays Vector3.zero when there is no destination or hero; otherwise it holds what the
        /// waypoint query writes for the path from the hero's area to the destination.
        /// </summary>
        private Vector3 guidePosition
        {
            get
            {
                Vector3 pos = Vector3.zero;
                if (null != m_outPos)
                {
                    Character c = BattlefieldManager.Instance.player.hero;
                    if(null != c)
                    {
                        BattlefieldManager.Instance.waypoints.Query(c.ai.sceneArea, m_outArea, m_outPos.transform.position, out pos);
                    }
                }
                return pos;
            }
        }

        private GameObject m_mustKillObject = null;

        private float[] m_depths = new float[(int)Icon.Num];
        /// <summary>
        /// For Boss (index 2), the first call returns 0.1 + 20 = 20.1 and later calls add 0.1 each
        /// time. The counter resets after reaching 10, so each kind stays in its own band of about
        /// 10 units above 10 × index.
        /// </summary>
        private float NextDepth(Icon i)
        {
            int index = (int)i;
            if(m_depths[index] >= 10f)
            {
                m_depths[index] = 0f;
            }
            return (m_depths[index] += 0.1f) + 10f * index;
        }

        public GameObject fakeObj;
        public GameObject adjustObj;
        /// <summary>
        /// Centres the map camera on the hero icon at the camera's current height, and eases the
        /// camera's yaw toward the main camera's yaw. Because the blend factor is Time.deltaTime ×
        /// 20, the yaw snaps fully once a step is 0.05 s or longer.
        /// </summary>
        private void UpdateCamera(MapObj mapObj)
        {
            if (null == mapObj || null == Camera.main)
                return;

            if (fakeObj == null)
                fakeObj = new GameObject("fakeObj");
            if (adjustObj == null)
                adjustObj = new GameObject("adjustObj");
            Vector3 mapPos = mapObj.obj.transform.localPosition;
            mapCamera.transform.localPosition = new Vector3(mapPos.x, mapCamera.transform.localPosition.y, mapPos.z);
            mapCamera.transform.rotation = Quaternion.Lerp(mapCamera.transform.rotation, Quaternion.Euler(new Vector3(90f, Camera.main.transform.rotation.eulerAngles.y, 0f)), Time.deltaTime * 20f);

            Vector3 pos = guidePosition;

            // A zero guide position means there is no target, so the guide keeps its last
            // placement.
            if (pos != Vector3.zero)
            {
                // Builds the hero-to-target direction, then undoes the main camera's yaw so x and
                // z become right and forward as seen on the map.
                fakeObj.transform.position = Vector3.zero;
                fakeObj.transform.rotation = Quaternion.Euler(new Vector3(0f, Camera.main.transform.rotation.eulerAngles.y, 0f));
                realDir.transform.localRotation = Quaternion.LookRotation(pos - mapObj.transform.position, Vector3.up);
                realDir.transform.position = pos - mapObj.transform.position;
                realDir.transform.Rotate(-fakeObj.transform.rotation.eulerAngles, Space.World);
                Debug.DrawLine(Vector3.zero, realDir.transform.position, Color.white);
      
                fakeObj.transform.position = realDir.transform.forward * Vector3.Distance(pos, mapObj.transform.position);
                // Clamps the offset into the edge box; with edges of 14, an offset of (30, 0, 5)
                // becomes (14, 0, 5).
                if (fakeObj.transform.position.x > 0 && fakeObj.transform.position.x > CameraEdgeWidth)
                {
                    fakeObj.transform.position = new Vector3(CameraEdgeWidth, fakeObj.transform.position.y, fakeObj.transform.position.z);
                }
                else if (fakeObj.transform.position.x < 0 && fakeObj.transform.position.x < -CameraEdgeWidth)
                {
                    fakeObj.transform.position = new Vector3(-CameraEdgeWidth, fakeObj.transform.position.y, fakeObj.transform.position.z);
                }

                if (fakeObj.transform.position.z > 0 && fakeObj.transform.position.z > CameraEdgeHeight)
                {
                    
                    fakeObj.transform.position = new Vector3(fakeObj.transform.position.x, fakeObj.transform.position.y, CameraEdgeHeight);
                }
                else if (fakeObj.transform.position.z < 0 && fakeObj.transform.position.z < -CameraEdgeHeight)
                {
                    fakeObj.transform.position = new Vector3(fakeObj.transform.position.x, fakeObj.transform.position.y, -CameraEdgeHeight);
                }


                // Restores the camera yaw so realDir.forward points along the world direction
                // again.
                realDir.transform.Rotate(fakeObj.transform.rotation.eulerAngles, Space.World);

                // Distance beyond the width is compressed to 30%: a clamped corner (14, 0, 14) is
                // about 19.8 away, which becomes 14 + 5.8 × 0.3 ≈ 15.74.
                float distance = Vector3.Distance(Vector3.zero, fakeObj.transform.position);
                if (distance > CameraEdgeWidth)
                {
                    distance = distance - CameraEdgeWidth;
                    distance = CameraEdgeWidth + distance * 0.3f;
                }
                realDir.transform.position = mapObj.transform.position + realDir.transform.forward * distance;
                // Uses the same ×10 scale as the icons, so the guide lands in minimap space.
                guide.transform.localPosition = new Vector3(realDir.transform.position.x * 10f, guide.transform.localPosition.y, realDir.transform.position.z * 10f);
                guide.transform.rotation = Quaternion.LookRotation(guide.transform.position - mapCamera.transform.position, Vector3.up);
            }
        }


		private List<MapObj> m_mapObjs = new List<MapObj>();

		/// <summary>
		/// The instance survives scene loads, so one minimap is reused and refreshed by EnterScene.
		/// </summary>
		public static MiniMap Create()
		{
			GameObject prototype = ResourceManager.InstantiateResource("Prefabs_System/minimap") as GameObject;
			DontDestroyOnLoad(prototype);
			return prototype.GetComponent<MiniMap>();
		}

		public void EnterScene()
		{
			// The scene's own "mini_map" object supplies the starting texture and is then
			// destroyed; without it, the texture is cleared.
			GameObject minimap = GameObject.Find("mini_map");
			map.material.mainTexture = null != minimap ? minimap.guiTexture.texture : null;
			if(null != minimap)
			{
				ResourceManager.DestroyResource(minimap, false);
			}
			// When a minimap name is set, an asset loaded asynchronously from the level name and
			// that name replaces the texture once it arrives.
			if(BattleSceneManager.Instance.miniMapName != null && BattleSceneManager.Instance.miniMapName != string.Empty)
			{
				string path = string.Format("Prefabs_Scene/MiniMaps/minimap_{0}_{1}", Application.loadedLevelName, BattleSceneManager.Instance.miniMapName);
				StartCoroutine(ResourceManager.LoadAsset(path, ResourceManager.AssetType.Scene, delegate (string p, UnityEngine.Object o) {
					if(null != o)
					{
						map.material.mainTexture = (o as GameObject).guiTexture.texture; 
					}
				}));
			}

			m_outPos = null;
            realDir.transform.position = Vector3.zero;
            if(null != SceneWidgetManager.Instance.root)
            {
                Destination d = SceneWidgetManager.Instance.root.FindWidget<Destination>(null);
                if(null != d)
                {
                    m_outArea = d.areaId;
                    m_outPos =  d.gameObject;
                    if (null != m_outPos)
                    {
                        realDir.transform.position = m_outPos.transform.position;
                    }
                }
            }
		}

		/// <summary>
		/// The new icon is created before the lookup, so a replaced entry is destroyed afterwards.
		/// DestroyMapObj then compares against the old object, which leaves the new must-kill
		/// reference intact.
		/// </summary>
		public void UpdateMapObj(Icon icon, Transform t, bool rotatable = false)
		{
            MapObj m = Create(icon, t, rotatable);
            if (icon == Icon.MustKill)
			{
                m_mustKillIconPos = m.obj;
			}

            for (int i = 0; i < m_mapObjs.Count; ++i)
			{
                if (m_mapObjs[i].transform == t)
				{
					DestroyMapObj(m_mapObjs[i]);
                    m_mapObjs[i] = m;
					return;
				}
			}
            m_mapObjs.Add(m);

			return;
		}

		/// <summary>
		/// Only the first entry for t is removed; an unknown transform does nothing.
		/// </summary>
		public void RemoveMapObj(Transform t)
		{
			for(int i = 0; i < m_mapObjs.Count; ++i)
			{
				if (m_mapObjs[i].transform == t)
				{
					DestroyMapObj(m_mapObjs[i]);
					m_mapObjs.RemoveAt(i);
					break;
				}
			}
		}

        private MapObj Create(Icon i, Transform t, bool c)
		{
			MapObj mapObj = new MapObj(i, t, c);
            mapObj.obj = ResourceManager.InstantiateResource(prototypes[(int)i]) as GameObject;
			// Parenting to this component makes the local positions set in FixedUpdate relative to
			// the minimap.
			mapObj.obj.transform.parent = transform;
			mapObj.depth = NextDepth(i);
			return mapObj;
		}

		private void DestroyMapObj(MapObj mapObj)
		{
            // If the destroyed icon was the must-kill icon, its cached references are dropped.
            if (m_mustKillIconPos == mapObj.obj)
			{
                m_mustKillIconPos = null;
                m_mustKillDir = null;
			}
			ResourceManager.DestroyResource(ref mapObj.obj, false);
		}

		private void FixedUpdate()
		{
            MapObj heroPos = null;

			for(int i = 0; i < m_mapObjs.Count; ++i)
			{
				MapObj m = m_mapObjs[i];
				// Entries whose transform has been destroyed are skipped, and their icons are left
				// as they were.
				if(null == m.transform)
				{
					continue;
				}
				if(m.obj.activeInHierarchy != m.transform.gameObject.activeInHierarchy)
				{
					m.obj.SetActive(m.transform.gameObject.activeInHierarchy);
				}
				if(m.obj.activeInHierarchy)
				{
					m.obj.transform.localPosition = new Vector3(m.transform.position.x * 10f, m.depth, m.transform.position.z * 10f);
                    if(m.rotatable)
                    {
					    m.obj.transform.rotation = m.transform.rotation; 
                    }
                    
                    // If several Hero icons are active, the last one in the list drives the
                    // camera; with none, UpdateCamera returns at once.
                    if (m.icon == Icon.Hero)
                    {
                        heroPos = m;
                    }
				}
			}
            UpdateCamera(heroPos);
		}
	}
}
