#region

using System;

#endregion

namespace DorneLix.Evteno.Motion
{
	public class ParameterName
	{
		public const int strikeDirection	= 0;
		public const int strikeDistance		= 1;
		public const int nextHeroIndex		= 2;
		public const int switchHero			= 3;
		public const int attacker			= 4;
		public const int inputDirection		= 5;
		public const int noSpConsume		= 6;
	}

	/// <summary>
	///     指令参数包. 用于指令参数的传递, 不需要额外地实现指令参数接口，赋予了参数名就可以实现指令内对参数的访问.
	/// </summary>
	public class Parameter : IDisposable, IPooling
	{
		/// <summary>Keys by what the reading motion takes from them (see ParameterName).</summary>
		public static class Name
		{
			/// <summary>Facing reads it as the direction to start from (a Vector3).</summary>
			public const int Direction = ParameterName.strikeDirection;
			/// <summary>Dying reads it as the source of the death (a TargetObject).</summary>
			public const int TargetObject = ParameterName.attacker;
		}

		public enum Type
		{
			/// <summary>Facing snaps a roll to this direction (a Vector3).</summary>
			MoveDirection = ParameterName.inputDirection,
		}

		public struct Box
		{
			/// <summary>
			///     参数的键. 用于命名参数, 这样访问参数的时候就不需要担心参数的顺序（write and read order）.
			/// </summary>
			public int key;

			/// <summary>
			///     参数值.
			/// </summary>
			public object val;
		}
		int mLength = 0;

		public static Parameter Alloc()
		{
			return pool.AllocT();
		}

		public static void Reclaim(Parameter p)
		{
			pool.Dealloc(p);
		}

		static ObjectPool<Parameter> pool;
		static Parameter()
		{
			pool = ObjectPoolManager.Instance.AddPool<Parameter>(10);
		}

		/// <summary>
		///     参数集合. 用于批量访问参数.
		/// </summary>
		Box[] mList = new Box[5];

		public Parameter Add(int key, object val)
		{
			Box b = new Box();
			b.key = key;
			b.val = val;
			if (mLength == mList.Length) Array.Resize(ref mList, mList.Length * 2);
			mList[mLength++] = b;
			return this;
		}

		public Parameter Add(Box p)
		{
			if (mLength == mList.Length) Array.Resize(ref mList, mList.Length * 2);
			mList[mLength++] = p;
			return this;
		}

		public int length
		{
			get { return mLength; }
		}

		/// <summary>
		/// Slots at or past length read as empty boxes (key 0, null value).
		/// </summary>
		public Box this[int index]
		{
			get { return mList[index]; }
		}

		/// <summary>
		/// With duplicate keys the first one added wins. A missing key gives default(T), and a
		/// value of a different type throws on the cast.
		/// </summary>
		public T Get<T>(int key)
		{
			for (int i = 0; i < mLength; i++)
			{
				Box b = mList[i];
				if (b.key == key)
				{
					return (T)b.val;
				}
			}
			return default(T);
		}

		public bool Contains(int key)
		{
			for (int i = 0; i < mLength; i++)
			{
				Box b = mList[i];
				if (b.key == key)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Clears every slot so a pooled instance keeps no references, then resets length to 0.
		/// </summary>
		public void Dispose()
		{
			for (int i = 0; i < mList.Length; i++)
			{
				mList[i] = new Box();
			}
			mLength = 0;
		}
	}
}
