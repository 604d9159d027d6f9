/*
 * Manual checks for GameEvent, run from the component's context menu. FunctionTest fires with
 * various argument counts and reads GameEvent's private parameter pool by reflection to check how
 * many arrays of each length it holds. It also covers nested firing, unsubscribing inside a
 * handler and throwing handlers. PerfFire0 subscribes 100 empty handlers, then Update fires the
 * event every frame.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using DorneLix;

namespace DorneLix.Evteno
{
class TestGameEvent : MonoBehaviour
{
	Action mFireTest;

	void Update()
	{
		if (null != mFireTest)mFireTest();
	}
	
	[ContextMenu("FunctionTest")]
	void FunctionTest()
	{
		GameEvent.Subscribe(0, TestHandler);
		GameEvent.Fire(0);
		Assert(PoolCount(1) == 1);
		GameEvent.Fire(0, 1);
		Assert(PoolCount(1) == 1);
		Assert(PoolCount(2) == 1);
		GameEvent.Fire(0, 1, "hello");
		Assert(PoolCount(2) == 1);
		Assert(PoolCount(10) == 1);
		GameEvent.Fire(0, 1, "hello", 2.1f, this, 5,6,7,8,9,10);
		Assert(PoolCount(10) == 1);

		GameEvent.Unsubscribe(0, TestHandler);
		GameEvent.Fire(0);

		GameEvent.Subscribe(0, RecursiveHandler);
		Assert(PoolCount(2) == 1);
		// Firing with 3 nests fires with 2, 1 and 0, so four two-element arrays are in use at once
		// and the pool is expected to hold four afterwards.
		GameEvent.Fire(0, 3, "data#" + 3);
		Assert(PoolCount(2) == 4);

		GameEvent.Unsubscribe(0, RecursiveHandler);
		GameEvent.Subscribe(0, Handler0);
		GameEvent.Subscribe(0, Handler1);
		GameEvent.Fire(0, false);
		GameEvent.Fire(0, true);

		GameEvent.Unsubscribe(0, Handler0);
		GameEvent.Subscribe(0, HandlerThrowException);
		GameEvent.Fire(0);
		GameEvent.Subscribe(0, StaticHandlerThrowException);
		GameEvent.Fire(0);
		GameEvent.Fire(0);
	}

	/// <summary>
	/// The pool is a list per array length at index len-1; length 0 has no list, so it returns 0.
	/// </summary>
	int PoolCount(int len)
	{
		if (len == 0)return 0;
		var pool = (List<object[]>[])
			typeof(GameEvent).InvokeMember("mParamPool",
			BindingFlags.GetField | BindingFlags.Static | BindingFlags.NonPublic,
			null, null, null);
		return pool[len-1].Count;
	}

	/// <summary>
	/// Only logs an error; a failed check does not stop the test.
	/// </summary>
	void Assert(bool cond)
	{
		if (!cond)Debug.LogError("Assert");
	}

	void TestHandler(int e, object[] p)
	{
		var sb = new StringBuilder();
		sb.AppendFormat("e:{0} -> ", e);
		for (int i = 0; i < p.Length; i++)
		{
			sb.AppendFormat("{0}, ", p[i]);
		}
		// Drops the trailing ", " left by the loop.
		if (p.Length > 0)sb.Remove(sb.Length - 2, 2);
		Debug.Log(sb.ToString());
	}

	void RecursiveHandler(int e, object[] p)
	{
		int n = (int)p[0];
		if (n > 0)
		{
			n--;
			GameEvent.Fire(e, n, "data#" + n);
		}
		Debug.Log(string.Format("{0}: {1}", p[0], p[1]));
	}

	void Handler0(int e, object[] p)
	{
		bool remove = (bool)p[0];
		Debug.Log("Handler0, Do Remove:" + remove);

		// Unsubscribes Handler1 while the event is being dispatched.
		if (remove)GameEvent.Unsubscribe(e, Handler1);
	}

	void Handler1(int e, object[] p)
	{
		Debug.Log("Handler1");
	}

	void HandlerThrowException(int e, object[] p)
	{
		throw new Exception("test exception");
	}

	static void StaticHandlerThrowException(int e, object[] p)
	{
			throw new Exception("test exception");
	}

	[ContextMenu("PerfFire0")]
	void PerfFire0()
	{
		for(int i=0; i<100; i++)
			GameEvent.Subscribe(0, (int e, object[] p) => {});
		mFireTest = () => GameEvent.Fire(0);
	}
}
}
