/*
 * Opens a table file as a read-only stream: from the writable data directory with a .bytes suffix
 * when extract_resource is set, otherwise from the embedded directory with a .dat suffix. Both
 * base paths are read once when the class is first initialized.
 */
using System.IO;

namespace DorneLix.Util
{
    public class ResourceHelper
    {
     
        public enum RawFileType
        {
            Table = 0
        }

        //Game data path(may be writitable)
        public static string writeReadPath = FileSystem.GetWriteReadResourcesPath();
        //Game data path(may Readonly)
        public static string embedPath = FileSystem.GetEmbedResourcesPath();

        public static Stream GetRawFileStream(RawFileType raw_type, string filename, bool extract_resource,
            bool decompressfile = false)
        {
            //判定文件在包里的存放目录
            string dir_path = string.Empty;
            string file_postfix = string.Empty;
            switch (raw_type)
            {
                case RawFileType.Table: dir_path = "Tables"; 
                    file_postfix = extract_resource ? ".bytes" : ".dat";
                    break;
                default:
                    // Any value outside the enum's listed members, such as a cast integer, ends
                    // here.
                    throw new System.Exception(string.Format("error raw type: {0}, file: {1}", raw_type,filename));
            }

            Stream target_file_stream = null;
            if (extract_resource)
            {
                //读取可写数据目录的文件
                string target_file_full_path = writeReadPath + "/" + dir_path + "/" + filename + file_postfix;
                // For Table, "hero" and extract_resource true this opens
                // writeReadPath/Tables/hero.bytes; a missing file throws from FileStream, and the
                // caller must dispose the returned stream.
                target_file_stream = new FileStream(target_file_full_path, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            }
            else
            {
                //读取在嵌入数据目录的文件
                string target_file_full_path = embedPath + "/" + dir_path + "/" + filename + file_postfix;
                target_file_stream = new FileStream(target_file_full_path, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            }

            return target_file_stream;
        }
    }
}
