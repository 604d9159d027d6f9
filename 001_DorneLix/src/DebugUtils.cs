/*
 * Debug-only assertions: without the DEBUG symbol, calls and their argument evaluation are dropped
 * at compile time; otherwise a false condition throws.
 */
using System.Diagnostics;
using System;
using DorneLix;

#region DebugUtils

public class DebugUtils
{
	[Conditional("DEBUG")]
	public static void Assert(bool condition)
	{
		if (!condition)
			throw new Exception();
	}
	
	[Conditional("DEBUG")]
	public static void AssertMsg(bool condition, string msg)
	{
		if (!condition)
			throw new Exception(msg);
	}
}

#endregion
