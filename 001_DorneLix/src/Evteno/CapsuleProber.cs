/*
 * Tracks which trigger colliders overlap a capsule and tints the capsule red while any do and
 * green otherwise. It also keeps the visible capsule mesh and the trigger collider sized to one
 * height and radius. Trigger enter and exit callbacks maintain the overlap list, and Update
 * recolors from that list before pruning destroyed or inactive entries. SetScale is the single
 * place that writes both the mesh transform and the collider, and the bodyHeight and bodyRadius
 * setters route through it.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

namespace DorneLix.Evteno
{
    public class CapsuleProber : MonoBehaviour
    {
        private const float baseHeight = 2f;
        private const float baseRadius = 0.5f;

        public Transform capsule;

        /// <summary>
        /// Overlap set; the Contains check in OnTriggerEnter keeps each collider in it at most
        /// once.
        /// </summary>
        private List<Collider> mCollideWith = new List<Collider>();

        public List<Collider> collideWith
        {
            get { return mCollideWith; }
        }

        CapsuleCollider capsuleCollider
        {
            get { return (CapsuleCollider)collider; }
        }

        public float bodyHeight
        {
            get { return capsule.localScale.y * 2f; }
            set { SetScale(value, bodyRadius); }
        }

        public float bodyRadius
        {
            get { return capsule.localScale.x * 0.5f; }
            set { SetScale(bodyHeight, value); }
        }

        public Color color
        {
            get
            {
                return null != capsule.renderer.material ? capsule.renderer.material.color : Color.black;
            }
            set
            {
                if (null != capsule.renderer.material)
                {
                    capsule.renderer.material.color = value;
                }
            }
        }

        public void SetScale(float height, float radius)
        {
            // Mesh scale treats the unscaled capsule as 2 high with radius 0.5. For example,
            // height 4 and radius 1 give scale (2, 2, 2), local position y 2 and collider center y
            // 2, so both mesh and collider rest with their base on the pivot.
            Vector3 scale = new Vector3(radius / baseRadius, height / 2f, radius / baseRadius);
            capsule.localScale = scale;
            capsule.localPosition = new Vector3(0f, scale.y, 0f);

            capsuleCollider.radius = radius;
            capsuleCollider.height = height;
            capsuleCollider.center = new Vector3(0f, height / 2f, 0f);
        }

        void Update()
        {
            // The color reflects the list as it stood before this frame's pruning below.
            color = mCollideWith.Count > 0 ? Color.red : Color.green;

            mCollideWith.RemoveAll(c => c == null || !c.gameObject.activeInHierarchy);
        }

        void OnTriggerEnter(Collider other)
        {
            if (!mCollideWith.Contains(other))
                mCollideWith.Add(other);
        }

        void OnTriggerExit(Collider other)
        {
            mCollideWith.Remove(other);
        }
    }
}
