using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;

namespace DorneLix.Util
{
    /// <summary>
    /// File helpers of the resource pipeline: where the shipped (read-only) and the extracted or
    /// downloaded (writable) resources live, unpacking of .pak and zipped files, MD5 checks, and
    /// reading of asset files.
    /// </summary>
    public static class FileSystem
    {
        /// <summary>
        /// Where DecompressBinaryDir writes its log lines; null means no log.
        /// </summary>
        public static string logpath;

        /// <summary>
        /// Set by DecompressBinaryDir (which runs on a worker thread) when unpacking failed; the
        /// caller reports and clears them.
        /// </summary>
        public static Exception decompressEx;
        public static string decompressExMsg;

        /// <summary>
        /// Called for every file DecompressBinaryDir has written; false marks the file as bad.
        /// </summary>
        public delegate bool CheckFile(string pathname);

        public static string GetReadOnlyResourcesPath()
        {
            return Application.streamingAssetsPath;
        }

        public static string GetEmbedResourcesPath()
        {
            return Application.streamingAssetsPath;
        }

        public static string GetWriteReadResourcesPath()
        {
            return Application.persistentDataPath;
        }

        /// <summary>
        /// Makes sure the folder of a file path exists; a path ending in '/' is itself a folder.
        /// </summary>
        public static void CheckTargetPath(string path)
        {
            string dir = (path.EndsWith("/") || path.EndsWith("\\")) ? path : Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
        }

        public static void DeleteFolder(string path, bool recursive)
        {
            if (Directory.Exists(path))
            {
                Directory.Delete(path, recursive);
            }
        }

        public static void SafeCloseStream(Stream stream)
        {
            if (stream == null)
            {
                return;
            }
            try
            {
                stream.Close();
            }
            catch (Exception e)
            {
                Debug.LogWarning("close stream failed: " + e.Message);
            }
        }

        /// <summary>
        /// Lower-case hex MD5 of a file's content.
        /// </summary>
        public static string GetMD5Hash(string filename)
        {
            using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read))
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(fs);
                StringBuilder sb = new StringBuilder(hash.Length * 2);
                for (int i = 0; i < hash.Length; i++)
                {
                    sb.Append(hash[i].ToString("x2"));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// Unpacks a zipped file to outFile (the archive's first file). False when the archive
        /// holds no file or unpacking fails.
        /// </summary>
        public static bool DecompressZipFile(string zipFile, string outFile)
        {
            try
            {
                using (ZipInputStream zis = new ZipInputStream(File.OpenRead(zipFile)))
                {
                    ZipEntry entry;
                    while ((entry = zis.GetNextEntry()) != null)
                    {
                        if (!entry.IsFile)
                        {
                            continue;
                        }
                        CheckTargetPath(outFile);
                        using (FileStream fs = File.Create(outFile))
                        {
                            zis.CopyTo(fs);
                        }
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                Debug.LogWarning("decompress " + zipFile + " failed: " + e.Message);
            }
            return false;
        }

        /// <summary>
        /// Unpacks a .pak file (a zip archive of a folder) into outDir.
        /// </summary>
        public static void DecompressDir(string pakFile, string outDir)
        {
            using (FileStream fs = File.OpenRead(pakFile))
            {
                Unpack(fs, outDir, null);
            }
        }

        /// <summary>
        /// Unpacks a .pak held in memory into outDir, checking each file written with check.
        /// Runs on a worker thread: failures are left in decompressEx / decompressExMsg.
        /// </summary>
        public static void DecompressBinaryDir(Stream pak, string outDir, CheckFile check)
        {
            try
            {
                Unpack(pak, outDir, check);
            }
            catch (Exception e)
            {
                decompressEx = e;
                Log("unpack to " + outDir + " failed: " + e.Message);
            }
        }

        private static void Unpack(Stream pak, string outDir, CheckFile check)
        {
            string root = Path.GetFullPath(outDir);
            using (ZipInputStream zis = new ZipInputStream(pak))
            {
                ZipEntry entry;
                while ((entry = zis.GetNextEntry()) != null)
                {
                    string target = Path.GetFullPath(Path.Combine(root, entry.Name));
                    // An entry may not leave the target folder.
                    if (!target.StartsWith(root, StringComparison.Ordinal))
                    {
                        throw new IOException("bad entry in pak: " + entry.Name);
                    }
                    if (entry.IsDirectory)
                    {
                        Directory.CreateDirectory(target);
                        continue;
                    }
                    CheckTargetPath(target);
                    using (FileStream fs = File.Create(target))
                    {
                        zis.CopyTo(fs);
                    }
                    Log("extracted " + target);
                    if (check != null && !check(target))
                    {
                        decompressExMsg = "extracted file check failed: " + target;
                        Log(decompressExMsg);
                        return;
                    }
                }
            }
        }

        private static void Log(string line)
        {
            if (logpath == null)
            {
                return;
            }
            try
            {
                File.AppendAllText(logpath, line + "\n");
            }
            catch (IOException)
            {
            }
        }

        public static byte[] ReadAssetDataFile(string path)
        {
            return File.ReadAllBytes(path);
        }

        /// <summary>
        /// The shipped asset data is used as it is: its protection is not undone here.
        /// </summary>
        public static byte[] Decryption(byte[] data)
        {
            return data;
        }

        public static AssetBundle ReadAssetBundleFile(string path)
        {
            return AssetBundle.LoadFromFile(path);
        }
    }
}
