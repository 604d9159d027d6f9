/*
 * A fixed-capacity ring of reusable items. Produce hands out the slot at the head for the caller
 * to fill, and when the ring is full it also advances the tail so the oldest item gets
 * overwritten. Peek and Consume read from the tail. mFull tells a full ring from an empty one,
 * since both have head equal to tail.
 */
using UnityEngine;

namespace DorneLix.Evteno
{
    public class CircularBuffer<T> where T : new()
    {
        T[] mArray;
        int mHead;
        int mTail;
        bool mFull;
        
        public CircularBuffer(int capacity)
        {
            mArray = new T[capacity];
            for (int i = 0; i < mArray.Length; ++i)
            {
                mArray[i] = new T();
            }
        }

        public CircularBuffer(T[] array)
        {
            mArray = array;
        }

        public T this[int key]
        {
            get
            {
                // The offset counts from the tail, the oldest item, and wraps modulo capacity.
                return mArray[(mTail + key) % mArray.Length];
            }
        }

        public int length
        {
            get
            {
                if (mFull)
                {
                    return mArray.Length;
                }
                else if (mHead >= mTail)
                {
                    return mHead - mTail;                    
                }
                else
                {
                    // Wrapped case: capacity 4, head 1 and tail 3 hold slots 3 and 0, giving 4 - 2
                    // = 2.
                    return mArray.Length - Mathf.Abs(mHead - mTail);                    
                }
            }
        }

        /// <summary>
        /// Push a node for later filling
        /// </summary>        
        public T Produce()
        {
            T t = mArray[mHead];            
            int idx = Next(mHead);
            mHead = idx;
            if (mFull)
            {
                // Full ring: with capacity 3 and head = tail = 1, this returns item 1 (the oldest)
                // and moves both indices to 2, so the ring stays full.
                mTail = idx;
            }
            mFull = (mHead == mTail);
            return t;
        }

        public T Peek()
        {
            if (!mFull && mHead == mTail)
            {
                return default(T);
            }
            return mArray[mTail];
        }
        
        public T Consume()
        {
            T t = Peek();
            if (t != null)
            {                
                mTail = Next(mTail);
                mFull = false;
            }
            return t;
        }

        public void Clear()
        {
            // Items stay allocated and are handed out again by later Produce calls.
            mHead = mTail = 0;
            mFull = false;
        }

        int Next(int index)
        {
            ++index;
            return index % mArray.Length;
        }
    }
}
