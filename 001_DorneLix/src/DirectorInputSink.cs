/*
 * Routes input through a filter the caller supplies while a director runs. Creating a Context
 * swaps the input system's sink list for a single DirectorInputSink and forces input on. Disposing
 * it restores the saved sinks and the earlier enabled flag, so each Context must be disposed
 * exactly once.
 */
using UnityEngine;
using DorneLix.Evteno.XInput;
using System.Collections.Generic;

namespace DorneLix {
namespace Evteno {
namespace SceneDirectors {

public class DirectorInputSink : ISink {
    public delegate InputData OnInputData(InputData inputData);

    public OnInputData onInputData;

    public DirectorInputSink() {

    }

    /// <summary>
    /// The filter may replace the data. The result is queued only when the current source is a
    /// DirectSource; with any other source it is dropped.
    /// </summary>
    public void Sink(InputData inputData) {
        if (null != onInputData) {
            inputData = onInputData(inputData);
        }
        
        ISource source = InputSystem.Instance.inputProvider.source;
        if (source is DirectSource) {
            (source as DirectSource).Add(inputData);
        }
    }

    public class Context : System.IDisposable {

        private List<ISink> mSavedSinks = null;
        private bool mInputEnabled;
        public DirectorInputSink sink;

        public Context(OnInputData onInputData) {
            List<ISink> sinks = InputSystem.Instance.mSinks;
            // A copy is taken because the live list is cleared on the next line, and Dispose
            // refills the list from this copy.
            mSavedSinks = new List<ISink>(sinks);
            sinks.Clear();
            sink = new DirectorInputSink();
            sink.onInputData = onInputData;
            sinks.Add(sink);

            mInputEnabled = InputSystem.enabled;
            InputSystem.enabled = true;
        }

        public void Dispose() {
            List<ISink> sinks = InputSystem.Instance.mSinks;
            sinks.Clear();
            sinks.AddRange(mSavedSinks);
            InputSystem.enabled = mInputEnabled;
        }

    }

}

} // namespace SceneDirectors
} // namespace Evteno
} // namespace DorneLix
