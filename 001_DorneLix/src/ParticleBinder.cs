/*
 * Binds this object's particle system or animation to set frames of clips on an animated object
 * under the same root: at Start it stops the effect playing by itself and adds one clip event per
 * named clip, sending OnParticlePlay with the effect as the object parameter.
 */
using UnityEngine;
public class ParticleBinder : MonoBehaviour
{
    [SerializeField]
    public string[] clipEvents;

    [SerializeField]
    public int[] frames;

    private bool _isReg = false;

    void Start()
    {
        
        Animation[] ans = transform.root.gameObject.GetComponentsInChildren<Animation>();
        Animation parentAni = null;
        // When several Animations under the root carry an AnimationEffect, the last one found
        // wins.
        for (int index = 0; index < ans.Length; ++index)
        {
            if (ans[index].gameObject.GetComponent<AnimationEffect>() != null)
            {
                parentAni = ans[index];
            }
        }
        // With no host or no clips, nothing is bound and the effect keeps its own autoplay
        // settings.
        if (parentAni == null || parentAni.GetClipCount()== 0)
        {
            UtilLog.LogError(" bind eff bind to a gameobj have no animation!! gameobject = " + gameObject.name + " root = " + gameObject.transform.root.gameObject.name);
            return;
        }
        // frames must hold at least as many entries as clipEvents; names with no matching clip are
        // skipped.
        for (int index = 0; index < clipEvents.Length; ++index)
        {
            AnimationState tempAniState=null;
            if (parentAni != null)
            {
                tempAniState = parentAni[clipEvents[index]];
            }
            if (tempAniState!=null)
            {
                _isReg = true;
                AnimationEvent animationEvent = new AnimationEvent();
                animationEvent.messageOptions = SendMessageOptions.DontRequireReceiver;
                animationEvent.intParameter = frames[index];
                animationEvent.stringParameter = clipEvents[index];
                animationEvent.functionName = "OnParticlePlay";
                // Frame numbers become seconds at the clip's rate, e.g. frame 15 of a 30 fps clip
                // fires at 0.5 s.
                animationEvent.time = frames[index] / (float)tempAniState.clip.frameRate;

                // A ParticleSystem on this object is chosen over an Animation as the event's
                // target.
                if (gameObject.GetComponent<ParticleSystem>() != null)
                {
                    gameObject.GetComponent<ParticleSystem>().playOnAwake = false;
                    animationEvent.objectReferenceParameter = gameObject.GetComponent<ParticleSystem>();
                }
                else if (gameObject.GetComponent<Animation>() != null)
                {
                    gameObject.GetComponent<Animation>().playAutomatically = false;
                    animationEvent.objectReferenceParameter = gameObject.GetComponent<Animation>();
                }
                // This also covers this object's own Animation, not only its children.
                Animation [] anis = gameObject.GetComponentsInChildren<Animation>();
                if (anis != null)
                {
                    foreach (var temp in anis)
                    {
                        temp.playAutomatically = false;
                    }
                }
                // A clip named stand gets no event, though autoplay is still turned off above.
                if (animationEvent.stringParameter != "stand") 
                {
                    // The clip is shared by every object that plays it: the events of effects
                    // destroyed since (their target gone) are taken off before this one is added.
                    tempAniState.clip.events = System.Array.FindAll(tempAniState.clip.events, e => e.functionName != animationEvent.functionName || e.objectReferenceParameter != null);
                    tempAniState.clip.AddEvent(animationEvent);
                }
            }
        }
    }

}
