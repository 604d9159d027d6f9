/*
 * Wraps an IEnumerator so a Unity coroutine can hand back a typed result and keep its exception.
 * InternalCoroutine steps the routine and passes each yield on to Unity; a thrown exception is
 * stored and ends the run, and the first yield whose runtime type equals the return type exactly
 * is kept as the result and ends it too. finished turns true when the wrapper ends; ReturnValue
 * and CheckError rethrow the stored exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace UnityEngine {
    public class CoroutineEx {
        public Coroutine coroutine { get; internal set; }
        public bool hasReturnValue { get { return mReturnValueType != null; } }
        public bool finished { get; private set; }
        public T ReturnValue<T>() {
            if (mReturnValueType == null) {
                throw new CoroutineExNoReturnValueException();
            }
            else if (mReturnValueType != typeof(T)) {
                throw new CoroutineExMismatchedReturnValueTypeException(mReturnValueType, typeof(T));
            }
            if (mException != null) {
                throw mException;
            }
            return (T)mReturnValue;
        }
        public void CheckError() {
            if (mException != null) {
                throw mException;
            }
        }

        object mReturnValue = null;
        System.Type mReturnValueType;
        System.Exception mException;

        internal CoroutineEx(System.Type returnValueType) {
            mReturnValueType = returnValueType;
        }

        public IEnumerator InternalCoroutine(IEnumerator routine) {
            while (true) {
                try {
                    if (!routine.MoveNext()) {
                        break;
                    }
                } catch (System.Exception e) {
                    mException = e;
                    break;
                }

                object yieldValue = routine.Current;
                // The GetType comparison means a value of a subclass passes through as an ordinary
                // yield.
                if (hasReturnValue && yieldValue != null && yieldValue.GetType() == mReturnValueType) {
                    mReturnValue = yieldValue;
                    break;
                }

                yield return yieldValue;
            }
            finished = true;
        }
    }
}
