using System.Collections.Generic;

namespace DorneLix.Evteno
{
	/// <summary>
	/// One attribute with its modifiers. The value is (base + every added value) times
	/// (base scale + every added scale), then passed through each function modifier in the order
	/// they were added. Every owner holds at most one modifier; adding again replaces it.
	/// </summary>
	public class DynamicValue
	{
		public delegate float ModifierD(float value);

		private class Modifier
		{
			public object owner;
			public int value;
			public float scale;
			public ModifierD func;
		}

		private List<Modifier> mModifiers = new List<Modifier>();

		public void AddModifier(object obj, int val, float scale)
		{
			RemoveModifier(obj);
			mModifiers.Add(new Modifier { owner = obj, value = val, scale = scale });
		}

		public void AddModifier(object obj, ModifierD func)
		{
			RemoveModifier(obj);
			mModifiers.Add(new Modifier { owner = obj, func = func });
		}

		public void RemoveModifier(object obj)
		{
			mModifiers.RemoveAll(m => m.owner == obj);
		}

		public void Clear()
		{
			mModifiers.Clear();
		}

		public float FloatValue(int baseValue, float baseScale)
		{
			double value = baseValue;
			double scale = baseScale;
			for(int i = 0; i < mModifiers.Count; i++)
			{
				value += mModifiers[i].value;
				scale += mModifiers[i].scale;
			}

			float result = (float)(value * scale);
			for(int i = 0; i < mModifiers.Count; i++)
			{
				if(null != mModifiers[i].func)
				{
					result = mModifiers[i].func(result);
				}
			}

			return result;
		}

		/// <summary>
		/// FloatValue truncated to an int, held inside the int range.
		/// </summary>
		public int Value(int baseValue, float baseScale)
		{
			float v = FloatValue(baseValue, baseScale);
			if(v >= int.MaxValue)
			{
				return int.MaxValue;
			}
			if(v <= int.MinValue)
			{
				return int.MinValue;
			}
			return (int)v;
		}
	}
}
