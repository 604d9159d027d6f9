/*
 * Plays a named clip on this object's legacy Animation component at Start when IsStartPlay was set
 * beforehand, and answers animation events that start particle systems, child animations and audio
 * sources. The event handlers act only on targets under the same root object as this one. The
 * particle branch, and the child-animation part of the animation branch, also need the clip named
 * in the event's string parameter to exist on this object's Animation.
 */
using UnityEngine;

/// <summary>
/// AnimationEffect
/// </summary>
///
public class AnimationEffect : MonoBehaviour
{
	[SerializeField]private string animation_name;
	[SerializeField]private WrapMode playMode;
	
	public const string ON_PARTICLE_PLAY = "OnParticlePlay";
	private bool _is_start_play = false;
	
	//是否开始播放
	public bool IsStartPlay {
		set {
			_is_start_play = value;
		}
	}
	
	// Use this for initialization
	void Start()
	{
		// IsStartPlay has only a setter, so it must be set before Start runs, for example right
		// after AddComponent; setting it later does not start the clip.
		if (_is_start_play) {
			animation [animation_name].wrapMode = playMode;
			animation.Play(animation_name);
		}
	}
	
	// Update is called once per frame
	
	void Update()
	{
	}
	
	
	//animationEffect触发播放特效的方法
	void OnParticlePlay(AnimationEvent evt)
	{
		//特效
		if (evt.objectReferenceParameter is ParticleSystem) {
			ParticleSystem parSystem = evt.objectReferenceParameter as ParticleSystem;
			AnimationState state = animation [evt.stringParameter];
			if (parSystem.gameObject.transform.root.gameObject == this.gameObject.transform.root.gameObject) {
				if (animation != null && state != null) {
					parSystem.Play(true);

					//播放特效的个子动画
					Animation[] animations = parSystem.gameObject.GetComponentsInChildren<Animation> ();
					if (animations != null) {
						foreach (Animation ani in animations) {
							if (ani == null) {
								continue;
							}
							ani.Play();
						}
					}
				}
			}
		}     

		//指定动画
		if (evt.objectReferenceParameter is Animation) {
			Animation anim = evt.objectReferenceParameter as Animation;
			AnimationState state = animation [evt.stringParameter];
			
			if (anim.gameObject.transform.root.gameObject == this.gameObject.transform.root.gameObject) {
				if (animation != null && state != null && state.time <= state.length) {
					
					Animation[] animations = anim.gameObject.GetComponentsInChildren<Animation> ();
					if (animations != null) {
						foreach (Animation ani in animations) {
							if (ani == null) {
								continue;
							}
							ani.Play();
						}
					}
				}

				// Child particle systems are played whenever the target shares this root, with no
				// check on the clip state above.
				ParticleSystem[] particles = anim.gameObject.GetComponentsInChildren<ParticleSystem> ();

				if (particles != null) {
					foreach (ParticleSystem particleChild in particles) {
						if (particleChild == null) {
							continue;
						}
						particleChild.Play();
					}
				}
			}
		}
	}
		
		void onSoundBindPlay(AnimationEvent evt)
	{
		if (evt.objectReferenceParameter is AudioSource) {
			AudioSource source = evt.objectReferenceParameter as AudioSource;
			// Unlike the other handlers, this compares the source's root with this object itself,
			// so the sound plays only when this component sits on the root object.
			if (source.transform.root.gameObject == gameObject) {
				source.Play();
			}
		}   
		}
}
