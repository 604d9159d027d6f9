/*
 * One player's input for one tick, passed by value between samplers, sources, the provider and
 * controllers. Clear defines "no input": -1 for indexes, MotionType.Num for motion and zero for
 * vectors and deltas. Serialize sends only fields that differ from those defaults, and Deserialize
 * rebuilds them from the message.
 */
using UnityEngine;
using DorneLix.Evteno.Motion;

namespace DorneLix.Evteno.XInput
{
    public struct InputData
    {

        public bool disabled;
        public Vector2 direction;
        public float displace;
        public int skillKey;
        public int callPartnerIndex;
        public MotionType motion;
        public int switchIndex;
        public float axisDelta;
        public float orbitDelta;

        public bool hasDirection
        {
            get { return direction != Vector2.zero; }
        }

        public float moveDisplaceRate
        {
            // Clamped to 0..1, so any displace at or beyond runRadius counts as full run.
            get { return Mathf.Clamp01(displace / TouchRecognizer.Instance.runRadius); }
        }

        #region static

        /// <summary>
        /// A plain new InputData would hold 0 in the index fields, which is a valid index; Clear
        /// turns them into -1.
        /// </summary>
        public static InputData Default
        {
            get
            {
                InputData data = new InputData();
                data.Clear();
                return data;
            }
        }

        /// <summary>
        /// A null array is ignored.
        /// </summary>
        public static void Clear(InputData[] array)
        {
            if (null != array)
            {
                for (int i = 0; i < array.Length; ++i)
                {
                    array[i] = Default;
                }
            }
        }

        #endregion

        public void Clear()
        {
            disabled = false;
            direction = Vector2.zero;
            displace = 0f;
            skillKey = -1;
            callPartnerIndex = -1;
            motion = MotionType.Num;
            switchIndex = -1;
            axisDelta = 0f;
            orbitDelta = 0f;
        }

        /// <summary>
        /// axisDelta and orbitDelta are never written, so camera deltas stay local.
        /// </summary>
        public proto.InputData Serialize()
        {
            proto.InputData data = new proto.InputData();
            if(true == disabled)
            {
                data.disabled = this.disabled;
            }
            if(direction != Vector2.zero)
            {
                data.direction = new proto.V2() { x = this.direction.x, y = this.direction.y };
            }
            if (displace != 0.0f)
            {
                data.displace = this.displace;
            }
            if (skillKey >= 0)
            {
                data.skill_key = this.skillKey;
            }
            if(callPartnerIndex >=0)
            {
                data.call_partner_index = this.callPartnerIndex;
            }
            if (motion != MotionType.Num)
            {
                data.motion = (int)this.motion;
            }
            if (switchIndex >= 0)
            {
                data.switch_index = this.switchIndex;
            }
            return data;
        }

        public void Deserialize(proto.InputData data)
        {
            this.disabled = data.disabled;
            // A missing direction leaves the current value, which is zero after Clear.
            if(null != data.direction)
            {
                this.direction = new Vector2(data.direction.x, data.direction.y);
            }
            this.displace = data.displace;
            this.skillKey = data.skill_key;
            this.callPartnerIndex = data.call_partner_index;
            // A negative motion maps back to Num, meaning no motion.
            if(data.motion >= 0)
            {
                this.motion = (MotionType)data.motion;
            }
            else
            {
                this.motion = MotionType.Num;
            }
            this.switchIndex = data.switch_index;
        }

    }
}
