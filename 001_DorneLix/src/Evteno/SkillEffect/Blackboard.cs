using System.Collections.Generic;

namespace DorneLix.Evteno.SkillEffect
{
    /// <summary>
    /// Named values that EVar expressions read: blackboard[name] is the DynamicValue of that name,
    /// created empty on first use, so a name nobody has modified evaluates to base * scale.
    /// </summary>
    public class Blackboard
    {
        private Dictionary<string, DynamicValue> mValues = new Dictionary<string, DynamicValue>();

        public DynamicValue this[string name]
        {
            get
            {
                DynamicValue value;
                if (!mValues.TryGetValue(name, out value))
                {
                    value = new DynamicValue();
                    mValues.Add(name, value);
                }
                return value;
            }
        }
    }
}
