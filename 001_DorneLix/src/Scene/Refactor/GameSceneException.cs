/*
 * Exception whose message is built by passing a format string and its arguments to string.Format.
 */
using UnityEngine;

namespace DorneLix.Scene.Refactor
{
    public class GameSceneException: System.ApplicationException
    {
        public GameSceneException (string fmt, params object[] args)
            : base (string.Format (fmt, args))
        {
        }
    }
}
