/*
 * Cross-fades named groups of particle systems: the current group's start colours ease back to the
 * alpha each system had at startup, while every other group eases to zero. Awake records those
 * alphas and snaps to the target at once. Each frame after that moves partway, and TransitTo only
 * changes which group is the target.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Collections;

public class AnimateCZFx : MonoBehaviour
{
    [Serializable]
    public class Group
    {
        public string name;
        public List<ParticleSystem> particles;
        /// <summary>
        /// Filled in Awake with one entry per particle system in the same order, so originAlpha[j]
        /// belongs to particles[j].
        /// </summary>
        [NonSerialized]
        public List<float> originAlpha = new List<float>();
    }

    public List<Group> groups;
    public float speed = 15f;

    private Group mCurrentGroup;

    private void Awake()
    {
        // The first group is the starting target, so the list needs at least one group.
        mCurrentGroup = groups[0];

        for(int i = 0; i < groups.Count; ++i)
        {
            for(int j = 0; j < groups[i].particles.Count; ++j)
            {
                groups[i].originAlpha.Add(groups[i].particles[j].startColor.a);
            }
        }

        UpdateAlpha(true);
    }

    void Update() { UpdateAlpha(); }

    void UpdateAlpha(bool immediate = false)
    {
        for(int i = 0; i < groups.Count; ++i)
        {
            Group grp = groups[i];
            for(int j = 0; j < grp.particles.Count; ++j)
            {
                ParticleSystem ps = grp.particles[j];
                float alpha = grp == mCurrentGroup ? grp.originAlpha[j] : 0f;
                Color c = ps.startColor;
                if(immediate)
                {
                    c.a = alpha;
                }
                else 
                {
                    // Each frame closes the fraction deltaTime * speed of the gap: at speed 15 and
                    // 60 frames per second that is a quarter, so 0.8 falls to 0.6 on its way to 0.
                    c.a = Mathf.Lerp(c.a, alpha, Time.deltaTime * speed);
                }
                ps.startColor = c;
            }
        }
    }

    public void TransitTo(string n)
    {
        for(int i = 0; i < groups.Count; ++i)
        {
            // The first group whose name compares equal becomes the target; an unknown name leaves
            // the target as it was.
            if(string.Compare(groups[i].name, n) == 0)
            {
                mCurrentGroup = groups[i];
                break;
            }
        }
    }

    [ContextMenu("TestTransitTo")]
    void TestTransitTo()
    {
        StartCoroutine(DelayTestTransitTo());
    }

    IEnumerator DelayTestTransitTo()
    {
        int i = 0;
        string[] names = new string[]{"blue","red"};
        while(true)
        {
            yield return new WaitForSeconds(5f);
            TransitTo(names[i]);
            if(++i == names.Length)
            {
                i = 0;
            }
        }
    }
}
