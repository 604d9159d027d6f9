/*
 * Holds one IEnumerator routine for an IUpdate object, together with its timeout, the routine it
 * waits on and a finished flag.
 */
using System.Collections;

namespace DorneLix.Evteno {
    public class SRoutine {
        public IUpdate      obj;
        public IEnumerator  routine;
        public float        timeout;
        public SRoutine     waitForRoutine;
        public bool         finished;
        public SRoutine(IUpdate obj, IEnumerator routine) {
            this.obj = obj;
            this.routine = routine;
        }
    }
}
