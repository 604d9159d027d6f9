/*
 * Gathers formatted preload-scan error messages into one exception: the constructor records the
 * first, AddMessage appends more and returns the same instance for chaining, Message lists them
 * newest first under a fixed heading, and Cvt turns any exception into this type.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace DorneLix.Evteno.Preload {
    /// <summary>
    /// 预加载扫描异常。
    /// </summary>
    public class ScanException : ApplicationException {
        private List<String> mMessages = new List<String>();

        /// <summary>
        /// 初始化一个新的实例。
        /// </summary>
        /// <param name="format">异常消息的复合格式化字符串。</param>
        /// <param name="args">包含零个或多个要格式化的对象的对象数组。</param>
        public ScanException(String format, params object[] args) {
            AddMessage(format, args);
        }

        /// <summary>
        /// 添加异常消息。
        /// </summary>
        /// <param name="format">异常消息的复合格式化字符串。</param>
        /// <param name="args">包含零个或多个要格式化的对象的对象数组。</param>
        /// <returns>已添加异常消息的实例。</returns>
        public ScanException AddMessage(String format, params object[] args) {
            mMessages.Add(String.Format(format, args));
            return this;
        }

        /// <summary>
        /// 获取表示当前异常的消息。
        /// </summary>
        public override String Message {
            get {
                StringBuilder sb = new StringBuilder("ScanException: errors occur during a preload scan, details:");
                // Walks backward, so for messages added as A then B the text reads heading, then
                // B, then A, each on its own line.
                for (int i = mMessages.Count - 1; i >= 0; i--) {
                    sb.Append('\n').Append(mMessages[i]);
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// 将异常转换为预加载扫描异常。
        /// </summary>
        /// <param name="e">异常。</param>
        /// <returns>异常转换后的实例。</returns>
        public static ScanException Cvt(Exception e) {
            // An existing ScanException is returned as is, keeping its messages; any other
            // exception keeps only its Message text.
            return (e is ScanException) ? ((ScanException)e)
                : new ScanException(e.Message);
        }
    }
}
