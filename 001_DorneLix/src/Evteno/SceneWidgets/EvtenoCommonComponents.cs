/*
 * Holds small scene helpers that share a namespace. RigEvent packs a rig id and an event into one
 * int key and can unpack it again. ScaleToZero is a coroutine that scales a transform along a
 * curve down to zero. SceneTransparentObjects finds transparent renderers under the current scene
 * prefab and lets static code show or hide them all at once.
 */
using UnityEngine;
using System.Collections;
using DorneLix.Evteno;

namespace DorneLix.Evteno.SceneWidgets
{
    // rig_event & its key
    [System.Serializable]
    public class RigEvent
    {
        public Rig rig;
        public Rig.Event ev;

        public RigEvent()
        {
        }

        /// <summary>
        /// Pairs a rig with one of its events so the pair can serve as a dictionary key or be
        /// compared against an int key.
        /// </summary>
        public RigEvent( Rig rig, Rig.Event ev )
        {
            this.rig = rig;
            this.ev = ev;
        }



        public override string ToString()
        {
            return string.Format("[{0}]{1},{2}", rig.id, rig.name, ev);
        }

        /// <summary>
        /// Equals also accepts a bare int, which it compares against this pair's packed key.
        /// </summary>
        public override bool Equals( object obj )
        {
            if ( null == obj ) {
                return false;
            }
            if ( this == obj ) {
                return true;
            }
            if ( obj is int ) {
                return ToKey( this ) == (int)obj;
            }
            if ( obj is RigEvent ) {
                var rhs = (RigEvent)obj;
                return rig == rhs.rig && ev == rhs.ev;
            }
            return false;
        }

        /// <summary>
        /// Uses the packed key as the hash, so pairs with the same rig id and event hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return ToKey( this );
        }

        /// <summary>
        /// Puts the rig id in the high 16 bits and the event in the low 16. For example, rig 3 with
        /// event 5 gives 3·65536+5 = 196613. The round trip is exact only while the event fits in
        /// 16 bits.
        /// </summary>
        public static int ToKey( int rigId, int ev )
        {
            return ( rigId << 16 ) | ev;
        }

        public static int ToKey( Rig rig, Rig.Event ev )
        {
            return ToKey( rig.id, (int)ev );
        }

        public static int ToKey( RigEvent re )
        {
            return ToKey( re.rig, re.ev );
        }

        /// <summary>
        /// Reverses ToKey: 196613 &gt;&gt; 16 gives 3.
        /// </summary>
        public static int ParseId( int key )
        {
            return key >> 16;
        }

        /// <summary>
        /// 196613 &amp; 0xFFFF gives 5.
        /// </summary>
        public static Rig.Event ParseEvent( int key )
        {
            return (Rig.Event)(key & 0xFFFF);
        }

        /// <summary>
        /// Looks up the rig by its id in the given root.
        /// </summary>
        public static RigEvent ParseKey( int key, Root root )
        {
            return new RigEvent( root.FindRig( ParseId( key ) ), ParseEvent( key ) );
        }
    }

    // scale to zero utils
    [System.Serializable]
    public class ScaleToZero
    {
        private Transform xform;
        /// <summary>
        /// The curve runs from 0 at t=0, dips to -0.2 at t=0.45, and reaches 1 at t=1, so the
        /// object grows slightly before it shrinks.
        /// </summary>
        public AnimationCurve curve = new AnimationCurve(
            new Keyframe[]{
                new Keyframe(0f, 0f, -0.45f, -0.45f),
                new Keyframe(0.45f, -0.2f),
                new Keyframe(1f, 1f, 3f, 3f)});
        public float duration = .4f;

        public ScaleToZero()
        {
        }

        // need call after Awake()
        public void Awake( Transform xform )
        {
            this.xform = xform;
        }

        /// <summary>
        /// Takes only the x scale as the starting size, so a non-uniform scale becomes uniform on
        /// the first frame. The loop ends before t reaches duration, so the last call with 1 puts
        /// the scale exactly at zero.
        /// </summary>
        public IEnumerator Play()
        {
            float initial = xform.localScale.x;
            for ( float t = 0f; t < duration; t += BattleUpdater.deltaTime ) {
                Update( initial, t / duration );
                yield return null;
            }
            Update( initial, 1f );
        }

        /// <summary>
        /// scale = initial·(1−r); with an initial size of 2, r=−0.2 gives 2.4, and r=1 gives 0.
        /// </summary>
        private void Update( float initial, float t )
        {
            var r = curve.Evaluate( t );
            var v = initial * ( 1f - r );
            xform.localScale = new Vector3( v, v, v );
        }
    }
}

namespace DorneLix.Evteno
{
    public class SceneTransparentObjects : MonoBehaviour
    {
        public System.Collections.Generic.List<Renderer> renderers = new System.Collections.Generic.List<Renderer>();
        private bool mEnabled = true;

        /// <summary>
        /// Reads false when no scene prefab is loaded. The setter does nothing when the state is
        /// unchanged; otherwise it switches every collected renderer's GameObject on or off.
        /// </summary>
        public static bool enabled
        {
            get {
                var inst = instance;
                return null != inst && inst.mEnabled;
            }
            set {
                var inst = instance;
                if ( null != inst && inst.mEnabled != value ) {
                    inst.mEnabled = value;
                    for ( int i = 0; i < inst.renderers.Count; ++i ) {
                        inst.renderers[i].gameObject.SetActive( value );
                    }
                }
            }
        }

        /// <summary>
        /// Adds the component to the scene prefab on first access if it is missing.
        /// </summary>
        private static SceneTransparentObjects instance
        {
            get {
                var scene = MainRoot.Instance.GetScenePrefab();
                if ( null != scene ) {
                    var inst = scene.GetComponent<SceneTransparentObjects>();
                    if ( null == inst ) {
                        inst = scene.AddComponent<SceneTransparentObjects>();
                    }
                    return inst;
                }
                return null;
            }
        }

        void Awake()
        {
            Collect( transform );
        }

        /// <summary>
        /// Walks the whole hierarchy depth-first. A renderer is taken if it sits on the Transparent
        /// layer or if any of its shared materials uses a shader matched by TransparentShader. The
        /// break stops one renderer from being added more than once.
        /// </summary>
        private void Collect( Transform t )
        {
            var r = t.renderer;
            if ( null != r ) {
                if ( t.gameObject.layer == (int)UI.Layer.Transparent ) {
                    renderers.Add( r );
                } else {
                    for ( int i = 0; i < r.sharedMaterials.Length; ++i ) {
                        if ( TransparentShader( r.sharedMaterials[i].shader ) ) {
                            renderers.Add( r );
                            break;
                        }
                    }
                }
            }
            for ( int i = 0; i < t.childCount; ++i ) {
                Collect( t.GetChild( i ) );
            }
        }

        private bool TransparentShader( Shader shader )
        {
            var name = shader.name;
            return name.Contains( "Transparent" ) || name.Contains( "DiffuseBlend" );
        }
    }

}
