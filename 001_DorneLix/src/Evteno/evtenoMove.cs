/*
 * Delivers a one-shot displacement: callers set instantDisplace, and the next Update returns it
 * and resets it to zero, so each value is applied once.
 */
using UnityEngine;

namespace DorneLix.Evteno
{
    public class evtenoMove : MovementSystem.Component
    {
        public Vector3 instantDisplace;

        public override void Init()
        {
            Clear();
        }

        public override void Clear()
        {
            instantDisplace = Vector3.zero;
        }

        public override Vector3 Update()
        {
            Vector3 x = instantDisplace;
            Clear();

            return x;
        }
    }
}
