// Stand-in for NGUI (the widget library the UI is built on): EventDelegate, a callback kept in a list
// that widgets run when their event happens (a button click, a toggle or value change). One set in a
// prefab names its target script and method (mTarget, mMethodName), and the objects the editor gave
// as the method's arguments (mParameters[i].obj): each is passed as the object, or as its component
// of the type the method takes.
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class EventDelegate
{
	public delegate void Callback();

	[System.Serializable]
	public class Parameter
	{
		public GameObject obj;
	}

	Callback mCallback;
	MonoBehaviour mTarget;
	string mMethodName;
	Parameter[] mParameters;

	/// <summary>A one-shot delegate is removed from its list after it has run once.</summary>
	public bool oneShot = false;

	public EventDelegate(Callback call)
	{
		mCallback = call;
	}

	public bool Execute()
	{
		if (mCallback == null && mTarget != null)
		{
			// The prefab names the target's object; the method is on one of its scripts.
			foreach (MonoBehaviour mb in mTarget.GetComponents<MonoBehaviour>())
			{
				int count = mParameters == null ? 0 : mParameters.Length;
				foreach (var method in mb.GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic))
				{
					if (method.Name != mMethodName || method.GetParameters().Length != count) continue;
					if (count == 0) { mCallback = (Callback)System.Delegate.CreateDelegate(typeof(Callback), mb, method); continue; }
					MonoBehaviour target = mb;
					var parameters = method.GetParameters();
					mCallback = delegate
					{
						var args = new object[count];
						for (int i = 0; i < count; i++)
						{
							GameObject go = mParameters[i].obj;
							args[i] = go == null || parameters[i].ParameterType == typeof(GameObject) ? (object)go : go.GetComponent(parameters[i].ParameterType);
						}
						method.Invoke(target, args);
					};
				}
			}
		}
		if (mCallback == null) return false;
		mCallback();
		return true;
	}

	/// <summary>Runs every delegate of the list in order; one-shot ones are taken out after running.</summary>
	public static void Execute(List<EventDelegate> list)
	{
		if (list == null) return;
		for (int i = 0; i < list.Count; )
		{
			EventDelegate del = list[i];
			if (del == null) { ++i; continue; }
			del.Execute();
			if (i >= list.Count) break;
			if (list[i] != del) continue;   // the callback changed the list
			if (del.oneShot) { list.RemoveAt(i); continue; }
			++i;
		}
	}

	/// <summary>Adds the callback to the list unless it is already there.</summary>
	public static EventDelegate Add(List<EventDelegate> list, Callback callback)
	{
		if (list == null) return null;
		for (int i = 0; i < list.Count; ++i)
		{
			EventDelegate del = list[i];
			if (del != null && del.mCallback == callback) return del;
		}
		EventDelegate ed = new EventDelegate(callback);
		list.Add(ed);
		return ed;
	}
}
