/*
 * Component on the AI rig that wakes the rig, walks its behavior tree once and records each action
 * and decision node as an AINodeInterface. The Character is bound from the parent transform on
 * spawn and cleared on despawn. initialized is true only while that character exists and is itself
 * initialized, and this gates every hook call from AIDriver. On despawn, each recorded node is
 * notified so it can reset its cached setup.
 */
using UnityEngine;
using System.Collections.Generic;
using RAIN.Core;
using DorneLix.Util;
using SysType = System.Type;
using RAIN.Action;
using RAIN.BehaviorTrees;

namespace DorneLix.Evteno.Rain
{
    public class AIObject : MonoBehaviour
    {
        [System.NonSerialized]
        public AIRig rig;
        [System.NonSerialized]
        public Character character;
    
        private List<AINodeInterface> mAINodes = new List<AINodeInterface>();

        public List<AINodeInterface> nodes
        {
            get
            {
                return mAINodes;
            }
        }

        public bool initialized
        {
            get
            {
                return null != character && character.initialized;
            }
        }

        public Transform xform
        {
            get
            {
                return null != character ? character.cachedTransform : null;
            }
        }

        void Awake()
        {
            rig = GetComponent<AIRig>();
            // The rig is woken here so that its AI and mind exist before the tree is read.
            rig.AIAwake();

            var mind = (RAIN.Minds.BasicMind)rig.AI.Mind;
            if (null != mind.BehaviorRoot)
            {
                CollectAINode(mind.BehaviorRoot);
            }
            else
            {
                Debug.LogError(string.Format("{0}.{1}: behavior tree is missing", xform.name, name));
            }
        }

        void OnSpawned()
        {
            // The spawned object must sit under a parent that has a Character component.
            character = transform.parent.GetComponent<Character>();
        }

        void OnDespawned()
        {
            character = null;
            // notify all nodes
            for (int i = 0; i < mAINodes.Count; ++i)
            {
                mAINodes[i].AIOnDespawned();
            }
        }
        
        /// <summary>
        /// Depth-first walk over the tree. An action instance or decision that doesn't implement
        /// AINodeInterface makes the cast throw InvalidCastException.
        /// </summary>
        void CollectAINode(BTNode node)
        {
            if (node is BTActionNode)
            {                
                RAINAction action = ((BTActionNode)node).actionInstance;
                mAINodes.Add((AINodeInterface)action);
            }
            else if (node is RAINDecision)
            {
                RAINDecision decision = (RAINDecision)node;
                mAINodes.Add((AINodeInterface)decision);
            }

            int num = node.GetChildCount();
            for (int i = 0; i < num; ++i)
            {
                CollectAINode(node.GetChild(i));
            }
        }
    }
}
