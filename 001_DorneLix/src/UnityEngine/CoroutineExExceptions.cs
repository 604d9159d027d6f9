using System;

namespace UnityEngine
{
    /// <summary>
    /// CoroutineEx.ReturnValue was asked for a coroutine started without a return type.
    /// </summary>
    public class CoroutineExNoReturnValueException : Exception
    {
        public CoroutineExNoReturnValueException()
            : base("the coroutine was started without a return value type")
        {
        }
    }

    /// <summary>
    /// CoroutineEx.ReturnValue was asked for another type than the coroutine was started with.
    /// </summary>
    public class CoroutineExMismatchedReturnValueTypeException : Exception
    {
        public CoroutineExMismatchedReturnValueTypeException(Type returnValueType, Type requestedType)
            : base(string.Format("the coroutine returns {0}, not {1}", returnValueType, requestedType))
        {
        }
    }
}
