/*
 * Keeps a newest-first list of avatar models, each tied to a UIPanel owner. Add puts a model at
 * the front and hides models that belong to other owners. Each frame, Update drops models whose
 * owner is gone or inactive, then shows the front run of models that share the first owner. The
 * other methods look up or remove models by owner.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.UI
{
    public class Avatar : MonoBehaviour
    {
        LinkedList<AvatarModel> m_avatarModels = new LinkedList<AvatarModel>();
        void Update()
        {
            // The next node is saved before removal, because Remove unlinks the current node.
            for (LinkedListNode<AvatarModel> node = m_avatarModels.First, tmpnode = null; node != null; node = tmpnode)
            {
                tmpnode = node.Next;
                // node.Value is checked first, so a null model is removed without reading its
                // owner.
                if (null == node.Value || null == node.Value.owner || !node.Value.owner.gameObject.activeSelf || !node.Value.owner.gameObject.activeInHierarchy)
                {
                    Remove(node);

                    // Memory is released once the last model is gone, unless the scene is in
                    // battle.
                    if(m_avatarModels.Count == 0 && GlobalVars.Instance.sceneState != eSceneState.kBattle)
                    {
                        MainRoot.Instance.ReleaseMem(false);
                    }
                }
            }

            UIPanel theFirstOwner = null;
            // The condition runs before theFirstOwner is updated, so the loop stops at the first
            // node with a different owner: for [A1, A2, B1] it shows A1 and A2 and stops at B1.
            for (LinkedListNode<AvatarModel> node = m_avatarModels.First; node != null && (null == theFirstOwner || node.Value.owner == theFirstOwner); theFirstOwner = node.Value.owner, node = node.Next)
            {
                if (!node.Value.gameObject.activeSelf)
                {
                    node.Value.Show();
                }
            }
        }

        public AvatarModel GetAvatarByOwner(UIPanel owner)
        {
            for (LinkedListNode<AvatarModel> node = m_avatarModels.First; node != null; node = node.Next)
            {
                if (node.Value.owner == owner)
                {
                    return node.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first model, newest first, whose owner is not the given panel, or null if
        /// there is none.
        /// </summary>
        public AvatarModel GetAvatarByOtherOwner(UIPanel owner)
        {
            for (LinkedListNode<AvatarModel> node = m_avatarModels.First; node != null; node = node.Next)
			{
                if (node.Value.owner != owner)
                {
                    return node.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// The caller's list is cleared first, so it ends up holding only this owner's models.
        /// </summary>
        public void GetAvatarsByOwner(UIPanel owner, List<AvatarModel> avatars)
        {
            avatars.Clear();
            for (LinkedListNode<AvatarModel> node = m_avatarModels.First; node != null; node = node.Next)
            {
                if (node.Value.owner == owner)
                {
                    avatars.Add(node.Value);
                }
            }
        }

        /// <summary>
        /// With destroyResource false, the models are only unlinked and their game objects stay
        /// alive.
        /// </summary>
        public void RemoveByOwner(UIPanel owner, bool destroyResource = true)
        {
            for (LinkedListNode<AvatarModel> node = m_avatarModels.First, tmpnode = null; node != null; node = tmpnode)
            {
                tmpnode = node.Next;
                if (node.Value.owner == owner)
                {
                    Remove(node, destroyResource);
                }
            }
        }

		internal void Add(AvatarModel avatarModel)
        {
            // Models already at the front with the same owner stay visible.
            if (m_avatarModels.Count > 0 && m_avatarModels.First.Value.owner != avatarModel.owner)
            {
                for (LinkedListNode<AvatarModel> node = m_avatarModels.First, tmpnode = null; node != null; node = tmpnode)
                {
                    tmpnode = node.Next;
                    if (node.Value.owner != avatarModel.owner)
                    {
                        node.Value.gameObject.SetActive(false);
                    }
                }
            }
		    m_avatarModels.AddFirst(avatarModel);
            avatarModel.Show();
        }

        /// <summary>
        /// The model is destroyed only when asked, but the node is always unlinked.
        /// </summary>
        void Remove(LinkedListNode<AvatarModel> node, bool destroyResource = true)
        {
            if (null != node.Value)
            {
                if (destroyResource)
                {
                    node.Value.DestroySelf();
                }
            }
            m_avatarModels.Remove(node);
        }

        /// <summary>
        /// Unlike Remove, this drops every model without destroying it.
        /// </summary>
        public void Clear()
        {
            if (m_avatarModels.Count > 0)
            {
                m_avatarModels.Clear();
            }
        }
    }
}
