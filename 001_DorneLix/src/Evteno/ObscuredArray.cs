/*
 * Fixed-length array of ObscuredInt values. Reads check each value's shadows and count failures
 * per index without throwing; writes apply new shadows. Dump prints each entry with its failure
 * count as "!n" when non-zero, and Clear resets values and counts.
 */
using System.Text;

namespace DorneLix.Evteno
{

public class ObscuredArray
{
	private ObscuredInt[] mInts;
	private int[] mCorruptCount;

	public ObscuredArray(int length)
	{
		mInts = new ObscuredInt[length];
		for (int i = 0; i < mInts.Length; i++)
		{
			mInts[i] = new ObscuredInt();
		}
		mCorruptCount = new int[length];
	}
	
	private int VerifyShadows(int index)
	{
		int v;
		// The value read is returned even when verification fails; only the counter records it.
		if (!mInts[index].VerifyShadows(out v))++mCorruptCount[index];
		return v;
	}

	private void ApplyShadows(int index, int value)
	{
		mInts[index].ApplyShadows(value);
	}

	public int this[int i]
	{
		get{return VerifyShadows(i);}
		set{ApplyShadows(i, value);}
	}

	public int length{get{return mInts.Length;}}

	public void Update()
	{
		for (int i = 0; i < mInts.Length; i++)
		{
			mInts[i].Update();
		}
	}

	public string Dump(string title)
	{
		StringBuilder sb = new StringBuilder(4096);
		sb.Append(title).Append(":\n");
		for (int i = 0; i < mInts.Length; i++)
		{
			sb.AppendFormat("{0}.\t", i);
			mInts[i].Dump(sb);
			if(mCorruptCount[i] > 0)
				sb.AppendFormat("\t!{0}", mCorruptCount[i]);
			sb.Append('\n');
		}
		return sb.ToString();
	}

	public void Clear()
	{
		for (int i=0; i<mInts.Length; i++)
		{
			mInts[i].Clear();
		}
		System.Array.Clear(mCorruptCount, 0, mCorruptCount.Length);
	}
}

}
