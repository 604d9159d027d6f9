/*
 * Owns a scene's rigs and their shared EventSetObject. Deserialize builds the rigs from an
 * swc.Root and then restores the grouping hierarchy. Initialize prepares the rigs and then their
 * widgets, and Active and Deactive toggle the scene and notify the rigs. Lookup helpers search
 * widgets across all rigs, and Serialize writes the rigs and the non-rig transform tree back into
 * an swc.Root.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Evteno.Sync;
using DorneLix.Evteno.BattleEvents;
using DorneLix.Util;

namespace DorneLix.Evteno.SceneWidgets {
	[ RequireComponent( typeof( EventSetObject ) ) ]
	[ AddComponentMenu( "Scene Widgets/SW Root" ) ]
	public class Root : MonoBehaviour {
		public List<Rig> rigs {
			get;
			set;
		}

		public int sceneId = -1;

		public GameObject terrain;

		public Root() {
			// Created in the constructor so the list exists before Deserialize fills it.
			rigs = new List<Rig>();
		}

		private EventSetObject  m_eventSetObject;
		/// <summary>
		/// Fetched lazily and cached; RequireComponent keeps an EventSetObject on this object.
		/// </summary>
		public EventSetObject eventSet {
			get {
				if ( null == m_eventSetObject ) {
					m_eventSetObject = GetComponent< EventSetObject >();
				}
				return m_eventSetObject;
			}
		}

		public static bool showTerrain = true;

		/// <summary>
		/// Runs in two passes, all rigs first and then all widgets. Rig.Initialize clears its
		/// subscription tables, so doing every rig first keeps any subscription a widget makes
		/// during its own Initialize from being wiped by a later rig.
		/// </summary>
		public void Initialize( int startIndex ) {
			for ( int i = 0; i < rigs.Count; i++ ) {
				rigs[ i ].Initialize( startIndex );
			}
			for ( int i = 0; i < rigs.Count; i++ ) {
				for ( int j = 0; j < rigs[ i ].widgets.Count; j++ ) {
					rigs[ i ].widgets[ j ].Initialize();
				}
			}
		}

		/// <summary>
		/// The object is activated before the rigs fire OnSceneActive, and in Deactive the rigs
		/// fire OnSceneDeactive while the object is still active.
		/// </summary>
		public void Active() {
			gameObject.SetActive( true );
			eventSet.Active();
			for ( int i = 0; i < rigs.Count; i++ ) {
				rigs[ i ].OnActive();
			}
		}

		public void Deactive() {
			for ( int i = 0; i < rigs.Count; i++ ) {
				rigs[ i ].OnDeactive();
			}
			gameObject.SetActive( false );
			eventSet.Deactive();
		}

		public Rig FindRig( int id ) {
			for ( int i = 0; i < rigs.Count; i++ ) {
				if ( rigs[ i ].id == id ) {
					return rigs[ i ];
				}
			}
			return null;
		}
		/// <summary>
		/// Rig.FindWidget&lt;T&gt; returns only a rig's first T, so at most one widget per rig is
		/// checked; the first rig whose widget passes pred wins.
		/// </summary>
		public T FindWidget< T >( System.Predicate<T> pred = null ) where T : Widget {
			for ( int i = 0; i < rigs.Count; i++ ) {
				T widget = rigs[ i ].FindWidget< T >();
				if ( null != widget ) {
					if ( null == pred || pred( widget ) ) {
						return widget;
					}
				}
			}
			return null;
		}
		/// <summary>
		/// Also checks at most one widget per rig, and returns null rather than an empty list when
		/// nothing matches.
		/// </summary>
		public List< T > FindWidgets< T >( System.Predicate<T> pred = null ) where T : Widget {
			List< T > result = null;
			for ( int i = 0; i < rigs.Count; i++ ) {
				T widget = rigs[ i ].FindWidget< T >();
				if ( null != widget ) {
					if ( null == pred || pred( widget ) ) {
						if ( null == result ) {
							result = new List< T >();
						}
						result.Add( widget );
					}
				}
			}
			return result;
		}

		/// <summary>
		/// uid packs the rig id above bit 16 and the widget id in the low 16 bits: uid 196613 is 3
		/// &lt;&lt; 16 | 5, giving rig 3 and widget 5.
		/// </summary>
		public Widget FindWidget( int uid ) {
			int id = uid >> 16;
			int widgetId = uid & 65535;
			Rig rig = FindRig( id );
			if ( null != rig ) {
				for ( int i = 0; i < rig.widgets.Count; i++ ) {
					if ( rig.widgets[ i ].id == widgetId ) {
						return rig.widgets[ i ];
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Matches subclasses of T; the overload taking a Type below matches only that exact
		/// runtime type.
		/// </summary>
		public void ForEach< T >( System.Action<T> action ) where T : Widget {
			for ( int i = 0; i < rigs.Count; i++ ) {
				for ( int j = 0; j < rigs[ i ].widgets.Count; j++ ) {
					Widget widget = rigs[ i ].widgets[ j ];
					if ( widget is T ) {
						action( ( T )widget );
					}
				}
			}
		}
		public void ForEach( System.Type widgetType, System.Action<object> action ) {
			for ( int i = 0; i < rigs.Count; i++ ) {
				for ( int j = 0; j < rigs[ i ].widgets.Count; j++ ) {
					Widget widget = rigs[ i ].widgets[ j ];
					if ( widget.GetType() == widgetType ) {
						action( widget );
					}
				}
			}
		}

		/// <summary>
		/// Returns true when no widget is a T.
		/// </summary>
		public bool TrueForAll< T >( System.Predicate<T> pred ) where T : Widget {
			for ( int i = 0; i < rigs.Count; i++ ) {
				for ( int j = 0; j < rigs[ i ].widgets.Count; j++ ) {
					Widget widget = rigs[ i ].widgets[ j ];
					if ( widget is T ) {
						if ( !pred( ( T )widget ) ) {
							return false;
						}
					}
				}
			}
			return true;
		}

		public swc.Root Serialize() {
			swc.Root d = new swc.Root();
			d.scene_id = sceneId;
			// Destroyed Unity objects compare equal to null, so rigs deleted from the scene are
			// dropped from the list before anything is written.
			rigs.RemoveAll( ( v ) => {
				return null == v;
			});
			foreach ( var rig in rigs ) {
				d.rigs.Add( rig.Serialize() );
			}
			d.hierarchy = SerializeHierarchy();
			return d;
		}

		private swc.Hierarchy SerializeHierarchy() {
			swc.Hierarchy d = new swc.Hierarchy {
				node = new swc.Hierarchy.Node()
			};
			SerializeHierarchyNode( transform, d.node );
			return d;
		}

		/// <summary>
		/// Walks the direct children recursively. A plain object becomes a named node with its
		/// active flag and its own subtree, while a child with a Rig is stored only as its id and
		/// is not descended into.
		/// </summary>
		private void SerializeHierarchyNode( Transform t, swc.Hierarchy.Node parent ) {
			for ( int i = 0; i < t.childCount; i++ ) {
				Transform c = t.GetChild( i );
				if ( c.gameObject == terrain ) {
					//地形数据有编辑器单独序列化，不接受存储到场景文件
					continue;
				}
				Rig rig = c.GetComponent< Rig >();
				if ( null == rig ) {
					var node = new swc.Hierarchy.Node {
						name = c.name,
						active = c.gameObject.activeSelf
					};
					SerializeHierarchyNode( c, node );
					parent.children.Add( node );
				} else {
					parent.rig_ids.Add( rig.id );
				}
			}
		}

		public void Deserialize( swc.Root d ) {
			sceneId = d.scene_id;
			// The first pass creates every rig and appends it in data order, so rigs[i] in the
			// second pass pairs with d.rigs[i].
			rigs.Clear();
			for ( int i = 0; i < d.rigs.Count; i++ ) {
				swc.Rig rigData = d.rigs[ i ];
				Rig rig;
				if ( rigData.prefabSpecified ) {
					Transform go;
					if ( Application.isPlaying ) {
						// In play mode rigs come from the pool and in the editor from Resources;
						// either way the prefab must carry a Rig component.
						go = SpawnPoolManager.Instance.swPool.Spawn( rigData.prefab, transform );
					} else {
						UnityEngine.Object resource = Resources.Load( rigData.prefab );
						GameObject tgo = ( GameObject )GameObject.Instantiate( resource );
						go = tgo.transform;
					}
					go.parent = transform;
					rig = go.GetComponent< Rig >();
				} else {
					// Without a prefab, an empty object with a new Rig component is made.
					GameObject go = new GameObject();
					go.transform.parent = transform;
					rig = go.AddComponent< Rig >();
				}
				rig.id = rigData.id;
				rig.root = this;
				rigs.Add( rig );
			}
			for ( int i = 0; i < d.rigs.Count; i++ ) {
				try {
					rigs[ i ].Deserialize( d.rigs[ i ] );
				} catch ( System.Exception ex ) {
					// A failing rig is logged with its scene and rig id, and the loop goes on with
					// the rest.
					Debug.LogError( string.Format( "scene:{0} rig:{1} deserialize failed", sceneId, rigs[ i ].id ) );
					Debug.LogException( ex );
				}
			}
			//用于显示场景树的解析，在加载完相关对象后再进行加载，以免影响到我们内部的逻辑
			DeserializeHierarchy( d.hierarchy );
		}

		private void DeserializeHierarchy( swc.Hierarchy hierarchy ) {
			if ( null != hierarchy ) {
				DeserializeHierarchyNode( transform, hierarchy.node );
			}
		}

		private void DeserializeHierarchyNode( Transform t, swc.Hierarchy.Node parent ) {
			// Rigs are moved only under nodes whose name was set; the top node written by
			// SerializeHierarchy has none, and its rigs already sit directly under this object.
			// Each listed id must match a deserialized rig.
			if ( parent.nameSpecified ) {
				for ( int i = 0; i < parent.rig_ids.Count; i++ ) {
					Rig rig = FindRig( parent.rig_ids[ i ] );
					rig.transform.parent = t;
				}
			}
			for ( int i = 0; i < parent.children.Count; i++ ) {
				swc.Hierarchy.Node node = parent.children[ i ];
				// Grouping objects get an identity local transform, since only the name and active
				// flag are stored; the subtree is built before SetActive applies the saved flag.
				GameObject go = new GameObject( node.name );
				go.transform.parent = t;
				go.transform.localPosition = new Vector3( 0, 0, 0 );
				go.transform.localRotation = Quaternion.identity;
				go.transform.localScale = new Vector3( 1, 1, 1 );
				DeserializeHierarchyNode( go.transform, node );
				go.SetActive( node.active );
			}
		}
	}
}
