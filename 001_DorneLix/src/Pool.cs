/*
 * Abstract object pool with idle objects in mPool and handed-out ones in mAlive; subclasses supply
 * Alloc and Dealloc. The constructor fills the pool with capacity instances through Activator, so
 * mType needs a parameterless constructor, and Clear returns every live object to the idle list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix
{
public abstract class Pool {
    
    #region data member

    protected List<IPooling> mPool                              = new List<IPooling>();
    protected List<IPooling> mAlive                             = new List<IPooling>();
    protected int mExpandEstimate;
    protected Type mType;

    #endregion // data member

    #region property

    public int total { get { return mPool.Count + mAlive.Count; } }
    public int alive { get { return mAlive.Count; } }

    #endregion // property

    #region public interface

    public Pool(int capacity, Type type) {
        // Example: capacity 4 gives an estimate of 6, and capacity 0 still gives 1.
        mExpandEstimate = Mathf.Max(1, Mathf.CeilToInt(capacity * 1.5f));
        mPool.Capacity = capacity;
        mType = type;
        Expand(capacity);
    }

    public abstract IPooling Alloc();

    public abstract void Dealloc(IPooling obj);

    public void Clear() {
        // Objects are moved back without being reset here.
        mPool.AddRange(mAlive);
        mAlive.Clear();
    }

    #endregion //public interface

    #region protected internal

    protected void Expand(int estimate) {
        // Adds objects only when the idle list is empty, so a non-empty pool is never grown by
        // this call.
        if (mPool.Count == 0) {
            for (int i = 0; i < estimate; ++i) {
                mPool.Add((IPooling)Activator.CreateInstance(mType));
            }
        }
    }

    #endregion //protected internal
}
}
