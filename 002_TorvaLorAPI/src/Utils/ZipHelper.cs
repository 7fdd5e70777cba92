/*
 * Extracts a zip archive into a folder and packs one file into a new archive. Failures are logged
 * through Utils.WriteLog and reported as false instead of thrown. UnZip empties the shared static
 * FileNames list at the start of each call and then fills it, so callers must read it before the
 * next UnZip.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Utils
{
    /// <summary>
    /// zip 压缩与解压
    /// </summary>
    public class ZipHelper
    {
        /// <summary>
        /// 最近一次解压出的文件（完整路径）
        /// </summary>
        public static List<string> FileNames = new List<string>();

        /// <summary>
        /// Returns null when the gb2312 code page can't be obtained, so UnZip opens the archive
        /// without an explicit entry-name encoding.
        /// </summary>
        private static Encoding NameEncoding()
        {
            try { return Encoding.GetEncoding("gb2312"); } catch (Exception) { return null; }
        }

        /// <summary>
        /// 解压 zipFile 到 dir（覆盖同名文件），解出的文件记入 FileNames
        /// </summary>
        public static bool UnZip(string zipFile, string dir)
        {
            FileNames.Clear();
            try
            {
                Directory.CreateDirectory(dir);
                Encoding enc = NameEncoding();
                using (ZipArchive zip = enc == null ? ZipFile.OpenRead(zipFile) : ZipFile.Open(zipFile, ZipArchiveMode.Read, enc))
                {
                    // Trimming and re-adding one separator gives a single form: both C:\out and
                    // C:\out\ become C:\out\. The trailing separator also stops C:\out2\x.txt from
                    // passing the prefix test below.
                    string root = Path.GetFullPath(dir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                    foreach (ZipArchiveEntry entry in zip.Entries)
                    {
                        string target = Path.Combine(dir, entry.FullName);
                        // An entry whose resolved path leaves the folder is skipped without error;
                        // for example, ../x.txt resolves to C:\x.txt.
                        if (!Path.GetFullPath(target).StartsWith(root, StringComparison.OrdinalIgnoreCase)) continue;
                        // An entry with an empty Name is a folder entry; it only creates that
                        // folder and adds nothing to FileNames.
                        if (string.IsNullOrEmpty(entry.Name))
                        {
                            Directory.CreateDirectory(target);
                            continue;
                        }
                        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(target)));
                        entry.ExtractToFile(target, true);
                        FileNames.Add(target);
                    }
                }
                // An archive holding only folders or only skipped entries returns false.
                return FileNames.Count > 0;
            }
            catch (Exception ex)
            {
                // FileNames keeps whatever was extracted before the failure.
                Utils.WriteLog("解压失败：" + zipFile + " " + ex.Message, "");
                return false;
            }
        }

        /// <summary>
        /// 把一个文件压缩成 zipFile（已存在则覆盖）
        /// </summary>
        public static bool Zip(string file, string zipFile)
        {
            try
            {
                if (File.Exists(zipFile)) File.Delete(zipFile);
                // Keeps the text after the last \ or /. With neither present, both indexes are -1,
                // so the whole string becomes the entry name.
                string name = file.Substring(Math.Max(file.LastIndexOf('\\'), file.LastIndexOf('/')) + 1);
                using (ZipArchive zip = ZipFile.Open(zipFile, ZipArchiveMode.Create))
                {
                    zip.CreateEntryFromFile(file, name);
                }
                return true;
            }
            catch (Exception ex)
            {
                Utils.WriteLog("压缩失败：" + file + " " + ex.Message, "");
                return false;
            }
        }
    }
}
