/*
 * Runs Unity WWW requests as coroutines and reports each outcome to a callback as a
 * WWWHelperState. Download polls a remote request against its own countdown, asks an optional
 * Timeout delegate whether to give up, and passes a copy of the body to Finish on success.
 * ReadEmbed loads a bundled file, optionally unzips it, and writes it to disk before calling
 * EmbedFinish. ErrorCode turns a WWW error string into a state for both methods, and nothing runs
 * until the returned enumerator is iterated, as StartCoroutine does.
 */
using System.Collections;
using UnityEngine;
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.GZip;
using System.Xml.Serialization;

namespace DorneLix.Util
{
    class WWWHelper
    {
        /// <summary>
        /// 执行错误
        /// </summary>
        public static WWWHelperState ErrorCode(string wwwError)
        {
            // Null means WWW reported no error; only a message containing the timeout phrase maps
            // to Timeout, and any other text maps to Failed.
            if (wwwError == null)
            {
                return WWWHelperState.Finish;
            }

            if (wwwError.Contains("The request timed out"))
            {
                return WWWHelperState.Timeout;
            }

            return WWWHelperState.Failed;
        }

        /// <summary>
        /// 回调
        /// </summary>
        public delegate void Finish(WWWHelperState ret, byte[] data);
        public delegate void EmbedFinish(WWWHelperState ret);
        public delegate void Progress(float progress);
        /// <summary>
        /// 超时后, 返回true中断行为, 否则继续下载
        /// </summary>
        public delegate bool Timeout();

        /// <summary>
        /// 下载, 协程
        /// </summary>
        /// <param name="url">路径</param>
        /// <param name="finish_dele">下载完成</param>
        /// <param name="prog_dele">进度回调</param>
        /// <param name="timeout_dele">超时处理</param>
        public static IEnumerator Download(string url, Finish finish_dele = null, Progress prog_dele = null, Timeout timeout_dele = null)
        {
            using (WWW www = new WWW(TimeHelper.toUrl(url)))
            {
                WWWHelperState ret = WWWHelperState.Finish;
                // The countdown is decremented by the interval on each poll rather than measured,
                // so about 200 polls of 0.1 seconds, roughly 20 seconds of waiting, pass before
                // the timeout branch runs.
                float time_out_value = 20.0f;
                float time_out = time_out_value;
                float time_interval = 0.1f;

                if (prog_dele != null)
                {
                    prog_dele(www.progress);
                }

                //文件不存在时, www.error不会马上跳出循环, 这里手动
                while (!www.isDone)
                {
                    time_out -= time_interval;
                    if (time_out > 0)
                    {
                        yield return new WaitForSeconds(time_interval);
                        if (prog_dele != null)
                        {
                            prog_dele(www.progress);
                        }
                    }
                    else
                    {
                        //外概率断开
                        if (timeout_dele == null)
                        {
                            // Without a delegate the loop gives up at the first expiry.
                            break;
                        }
                        else
                        {
                            if (timeout_dele())
                            {
                                break;
                            }
                            else
                            {
                                // A false answer grants another full 20-second countdown, so a
                                // delegate that always returns false waits until the request
                                // completes.
                                time_out = time_out_value;
                            }
                        }
                    }
                }

                if (www.isDone)
                {
                    yield return www;
                    if (prog_dele != null)
                    {
                        prog_dele(www.progress);
                    }
                }

                // Not done here means the loop was abandoned after a timeout, which is reported as
                // Timeout even though WWW gave no error.
                if (!www.isDone || www.error != null)
                {
                    if (www.error != null)
                    {
                        UnityEngine.Debug.LogWarning("download file fail. error: " + www.error.ToString());
                        ret = ErrorCode(www.error);
                    }
                    else
                    {
                        ret = WWWHelperState.Timeout;
                        UnityEngine.Debug.LogWarning("download file fail. custom timeout: " + time_out.ToString());
                    }
                }

                if (ret == WWWHelperState.Finish && prog_dele != null)
                {
                    prog_dele(www.progress);
                }

                yield return null;

                if (finish_dele != null)
                {
                    byte[] bytes = null;
                    // Bytes stay null in every failure state, so callbacks must check ret before
                    // using data.
                    if (ret == WWWHelperState.Finish)
                    {
                        //克隆字节, 修正unity 文件尾部错误 一直15个一闪一闪
                        bytes = new byte[www.bytes.Length];
                        System.Array.Copy(www.bytes, bytes, www.bytes.Length);
                        try{
                             string content = System.Text.Encoding.UTF8.GetString(www.bytes);
                            // A body containing "<html>" is reclassified as RspHtml, but the
                            // copied bytes are still passed to the callback; a decoding exception
                            // is only logged and leaves ret as Finish.
                            if (content.Contains("<html>")){
                                UnityEngine.Debug.LogWarning(content);
                                ret = WWWHelperState.RspHtml;
                            }
                        }catch(Exception e){
                            UnityEngine.Debug.LogWarning("judge html " + e.ToString());
                        }
                    }
                    finish_dele(ret, bytes);
                }
            }
        }

        /// <summary>
        /// 读取STREAMINGASSETS中嵌入的资源
        /// </summary>
        public static IEnumerator ReadEmbed(string embed_file_path, string save_file_path, EmbedFinish finish_dele, bool zip)
        {
            WWWHelperState ret = WWWHelperState.Finish;

            WWW www;
            // On Android the path is passed unchanged, so it must already be a URL that WWW
            // accepts; elsewhere it is turned into a file URL.
            if (Application.platform == RuntimePlatform.Android)
            {
                www = new WWW(embed_file_path);
            }
            else
            {
                www = new WWW("file:///" + embed_file_path);
            }
            yield return www;
        
            UnityEngine.Debug.Log("read embed file " + embed_file_path.ToString() + " save path: " + save_file_path);
            if (www.error != null)
            {
                UnityEngine.Debug.LogWarning("read embed file " + embed_file_path.ToString() + " error: " + www.error);
                ret = ErrorCode(www.error);
            }

            if (ret == WWWHelperState.Finish)
            {
                try
                {
                    //删除存储目录已存在的文件
                    if (File.Exists(save_file_path)) { File.Delete(save_file_path); }

                    if (zip)
                    {
                        // Zipped data is written to a .tmp sibling and unpacked to the final path
                        // by FileSystem.DecompressZipFile, and the temporary file is deleted once
                        // that call returns, whether it returned true or false.
                        string save_tmp_file_path = save_file_path + ".tmp";

                        //创建存储目录
                        FileSystem.CheckTargetPath(save_tmp_file_path);

                        //写数据
                        File.WriteAllBytes(save_tmp_file_path, www.bytes);

                        //解压数据
                        if (File.Exists(save_tmp_file_path))
                        {
                            if (false == FileSystem.DecompressZipFile(save_tmp_file_path, save_file_path))
                            {
                                ret = WWWHelperState.NoMemory;
                            }

                            File.Delete(save_tmp_file_path);
                        }
                    }
                    else
                    {
                        //创建存储目录
                        FileSystem.CheckTargetPath(save_file_path);

                        File.WriteAllBytes(save_file_path, www.bytes);
                    }
                }
                catch (Exception e)
                {
                    UnityEngine.Debug.LogWarning("save bytes failed " + e.ToString());
                    // Every save failure, whether an exception, a failed unzip or a missing output
                    // file, is reported as NoMemory.
                    ret = WWWHelperState.NoMemory;
                }

                if (!File.Exists(save_file_path))
                {
                    ret = WWWHelperState.NoMemory;
                    UnityEngine.Debug.LogWarning("save file or unzip failed " + save_file_path.ToString());
                }
            }

            // www is disposed before the callback, which receives only the state and must read the
            // saved file itself.
            www.Dispose();
            yield return null;

            if (finish_dele != null)
            {
                finish_dele(ret);
            }
        }
    }
}
