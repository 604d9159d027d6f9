/*
 * Spins target, or this transform if none is set, about its own up axis by angularSpeed degrees
 * per second.
 */
using UnityEngine;

namespace DorneLix.Evteno
{
    public class Rotate : MonoBehaviour
    {
        public Transform target;
        public float angularSpeed;

        private void Awake()
        {
            if(null == target)
            {
                target = transform;
            }
        }

        private void Update()
        {
            target.Rotate(Vector3.up, angularSpeed * Time.deltaTime);
        }
    }
}
