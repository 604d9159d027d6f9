using System;

namespace DorneLix.Evteno.Preload {
    /// <summary>
    /// 预加载异常。
    /// </summary>
    public class PreloadException : ApplicationException {
        /// <summary>
        /// 初始化一个新的实例。
        /// </summary>
        /// <param name="message">异常消息。</param>
        public PreloadException(String message) : base(message) {
        }
    }
}
