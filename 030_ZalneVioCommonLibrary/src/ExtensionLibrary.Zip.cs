/*
 * Builds and extracts zip archives with SharpZipLib. Both CompressionZip overloads copy the input
 * paths into a list and run Compress on a worker thread, returning its Task<bool>. Compress
 * expands directories into files plus explicit entries for empty directories, and names each entry
 * relative to the parent from GetCommonBaseDirectory through GetRelativeName before streaming
 * everything into a ZipOutputStream. Encrypted archives use the shared ZipPassword constant on
 * both sides, so DecompressionZip can read what Compress wrote with encryption on. The public
 * methods report failure through their return value and log it instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ICSharpCode.SharpZipLib.Zip;

namespace ZalneVio.CommonLibrary
{
    /// <summary>
    /// 扩展方法库：zip 压缩与解压
    /// </summary>
    public static partial class ExtensionLibrary
    {
        /// <summary>
        /// 加密压缩包使用的密码（本程序导出、导入的压缩包共用）
        /// </summary>
        private const string ZipPassword = "ZalneVio.CommonLibrary.Zip";

        /// <summary>
        /// 取目录下的全部文件
        /// </summary>
        /// <param name="directory">目录</param>
        /// <param name="topDirectoryOnly">是否只取本层目录（false 时含全部子目录）</param>
        /// <returns>文件完整路径</returns>
        public static string[] GetDirectoryAllFiles(this string directory, bool topDirectoryOnly)
        {
            // A blank or missing directory yields an empty array instead of an exception.
            if (string.IsNullOrWhiteSpace(directory) || !Directory.Exists(directory))
            {
                return new string[0];
            }
            return Directory.GetFiles(directory, "*", topDirectoryOnly ? SearchOption.TopDirectoryOnly : SearchOption.AllDirectories);
        }

        /// <summary>
        /// 压缩文件、目录为 zip（不加密）。
        /// 压缩包内的路径相对于全部输入的公共上级目录，目录本身的名称保留。
        /// </summary>
        /// <param name="paths">文件或目录</param>
        /// <param name="zipPath">zip 文件路径</param>
        /// <param name="compressionLevel">压缩级别 0-9</param>
        /// <param name="bufferSizeKB">读写缓冲区大小（KB）</param>
        /// <returns>是否成功</returns>
        public static Task<bool> CompressionZip(this IEnumerable<string> paths, string zipPath, int compressionLevel, int bufferSizeKB)
        {
            // The list is built before Task.Run, so a lazy sequence is evaluated on the caller's
            // thread. Null becomes an empty list, which produces an archive with no entries.
            var list = paths?.ToList() ?? new List<string>();
            // Out-of-range values are corrected inside Compress: the level is clamped to 0–9 and
            // the buffer is at least 1 KB.
            return Task.Run(() => Compress(list, zipPath, compressionLevel, CompressionLibrary.EncryptionAlgorithm.None, bufferSizeKB));
        }

        /// <summary>
        /// 压缩文件、目录为 zip，可按 WinZip AES 加密。
        /// 压缩包内的路径相对于全部输入的公共上级目录，目录本身的名称保留。
        /// </summary>
        /// <param name="paths">文件或目录</param>
        /// <param name="zipPath">zip 文件路径</param>
        /// <param name="level">压缩级别</param>
        /// <param name="encryption">加密算法</param>
        /// <returns>是否成功</returns>
        public static Task<bool> CompressionZip(this IEnumerable<string> paths, string zipPath, CompressionLibrary.ZipCompressionLevel level, CompressionLibrary.EncryptionAlgorithm encryption)
        {
            var list = paths?.ToList() ?? new List<string>();
            // The enum's numeric value is used as the compression level, and the buffer is fixed
            // at 32 KB.
            return Task.Run(() => Compress(list, zipPath, (int)level, encryption, 32));
        }

        /// <summary>
        /// 解压 zip 到目录（覆盖已有文件；加密的条目用本程序的密码解密）
        /// </summary>
        /// <param name="zipPath">zip 文件路径</param>
        /// <param name="targetDirectory">解压目录</param>
        /// <returns>解压出的文件数，失败时为 -1</returns>
        public static int DecompressionZip(string zipPath, string targetDirectory)
        {
            try
            {
                int count = 0;
                // GetFullPath normalizes the root so the containment check below compares
                // normalized strings.
                var root = Path.GetFullPath(targetDirectory);
                Directory.CreateDirectory(root);
                using (var zip = new ZipFile(zipPath))
                {
                    // The password is set even for unencrypted archives; entries without
                    // encryption are read without it.
                    zip.Password = ZipPassword;
                    foreach (ZipEntry entry in zip)
                    {
                        // Backslashes are normalized first, so entry names written on Windows
                        // split into folders on any system.
                        var name = entry.Name.Replace('\\', '/');
                        var target = Path.GetFullPath(Path.Combine(root, name.Replace('/', Path.DirectorySeparatorChar)));
                        // Entries that resolve outside the root are logged and skipped. Example:
                        // with root C:\out, "../x.txt" resolves to C:\x.txt, which does not start
                        // with C:\out.
                        if (!target.StartsWith(root, StringComparison.Ordinal))
                        {
                            LogLibrary.WarnLoggerWrite("解压时跳过目录外的条目", entry.Name);
                            continue;
                        }
                        if (entry.IsDirectory)
                        {
                            Directory.CreateDirectory(target);
                            continue;
                        }
                        // Entries that are neither a directory nor a file are skipped and not
                        // counted.
                        if (!entry.IsFile)
                        {
                            continue;
                        }
                        // Parent folders are created because archives need not contain directory
                        // entries.
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        using (var input = zip.GetInputStream(entry))
                        using (var output = new FileStream(target, FileMode.Create, FileAccess.Write))
                        {
                            input.CopyTo(output, 32 * 1024);
                        }
                        // The timestamp is set after the output stream is closed, so the write
                        // itself cannot overwrite it.
                        File.SetLastWriteTime(target, entry.DateTime);
                        count++;
                    }
                }
                // Only extracted files are counted; directory entries are not.
                return count;
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("解压文件失败：" + zipPath, ex);
                return -1;
            }
        }

        /// <summary>
        /// 压缩实现
        /// </summary>
        private static bool Compress(List<string> paths, string zipPath, int level, CompressionLibrary.EncryptionAlgorithm encryption, int bufferSizeKB)
        {
            try
            {
                // The full archive path is kept so the archive is not added to itself when it lies
                // inside a folder being compressed.
                var zipFullPath = Path.GetFullPath(zipPath);
                // 每个待压缩文件及其在压缩包内的名称
                var items = new List<KeyValuePair<string, string>>();
                var emptyDirectories = new List<string>();
                // The base is computed once over all inputs, so every entry name is relative to
                // one shared parent.
                string baseDirectory = GetCommonBaseDirectory(paths);
                foreach (var path in paths.Where(p => !string.IsNullOrWhiteSpace(p)).Select(Path.GetFullPath))
                {
                    if (Directory.Exists(path))
                    {
                        var files = Directory.GetFiles(path, "*", SearchOption.AllDirectories);
                        foreach (var file in files)
                        {
                            items.Add(new KeyValuePair<string, string>(file, GetRelativeName(baseDirectory, file)));
                        }
                        // The input folder itself is included, so compressing an empty folder
                        // still yields an entry such as "folder/".
                        foreach (var dir in Directory.GetDirectories(path, "*", SearchOption.AllDirectories).Concat(new[] { path }))
                        {
                            if (!Directory.EnumerateFileSystemEntries(dir).Any())
                            {
                                // The trailing "/" marks the entry as a directory inside the zip.
                                emptyDirectories.Add(GetRelativeName(baseDirectory, dir) + "/");
                            }
                        }
                    }
                    else if (File.Exists(path))
                    {
                        items.Add(new KeyValuePair<string, string>(path, GetRelativeName(baseDirectory, path)));
                    }
                    else
                    {
                        // Missing inputs are only logged; compression continues and still returns
                        // true.
                        LogLibrary.WarnLoggerWrite("压缩时未找到文件", path);
                    }
                }

                var zipDirectory = Path.GetDirectoryName(zipFullPath);
                if (!string.IsNullOrEmpty(zipDirectory))
                {
                    Directory.CreateDirectory(zipDirectory);
                }
                // Example: bufferSizeKB 0 gives a 1 KB buffer, and 32 gives 32,768 bytes.
                var buffer = new byte[Math.Max(bufferSizeKB, 1) * 1024];
                using (var output = new ZipOutputStream(File.Create(zipFullPath)))
                {
                    // Example: 12 is clamped to 9 and -1 to 0.
                    output.SetLevel(Math.Min(Math.Max(level, 0), 9));
                    if (encryption != CompressionLibrary.EncryptionAlgorithm.None)
                    {
                        output.Password = ZipPassword;
                    }
                    foreach (var item in items)
                    {
                        // The comparison ignores case on every system.
                        if (string.Equals(item.Key, zipFullPath, StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }
                        // IsUnicodeText stores the name as UTF-8, so Chinese file names survive on
                        // other tools.
                        var entry = new ZipEntry(item.Value)
                        {
                            DateTime = File.GetLastWriteTime(item.Key),
                            IsUnicodeText = true
                        };
                        if (encryption != CompressionLibrary.EncryptionAlgorithm.None)
                        {
                            // The enum's numeric value is used directly as the AES key size, so
                            // every member other than None must carry a key size that SharpZipLib
                            // accepts.
                            entry.AESKeySize = (int)encryption;
                        }
                        output.PutNextEntry(entry);
                        // FileShare.ReadWrite lets files still open for writing in other
                        // processes, such as logs, be read.
                        using (var input = new FileStream(item.Key, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        {
                            int read;
                            while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                output.Write(buffer, 0, read);
                            }
                        }
                        output.CloseEntry();
                    }
                    foreach (var dir in emptyDirectories)
                    {
                        // Empty directories are written after all files, as entries with no
                        // content.
                        output.PutNextEntry(new ZipEntry(dir) { IsUnicodeText = true });
                        output.CloseEntry();
                    }
                    // Finish writes the archive's central directory; disposing the stream
                    // afterwards also closes the underlying file.
                    output.Finish();
                }
                // True is returned even when some inputs were missing and skipped.
                return true;
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("压缩文件失败：" + zipPath, ex);
                return false;
            }
        }

        /// <summary>
        /// 全部输入的公共上级目录（文件取所在目录，目录取上一级目录）
        /// </summary>
        private static string GetCommonBaseDirectory(IEnumerable<string> paths)
        {
            // Trailing separators are trimmed, so "C:\a\b\" and "C:\a\b" both give the parent
            // "C:\a" and the folder's own name stays in its entries.
            var parents = paths.Where(p => !string.IsNullOrWhiteSpace(p))
                .Select(p => Path.GetFullPath(p).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar))
                .Select(p => Path.GetDirectoryName(p) ?? p)
                .ToList();
            if (parents.Count == 0)
            {
                return string.Empty;
            }
            // Example: C:\data\a.txt and the folder C:\data\logs both have the parent C:\data,
            // which becomes the base. For C:\x\1.txt and C:\y\2.txt the loop below walks C:\x up
            // to C:\.
            var common = parents[0];
            foreach (var parent in parents.Skip(1))
            {
                while (!string.IsNullOrEmpty(common) && !IsSameOrSubDirectory(parent, common))
                {
                    // GetDirectoryName returns null above a root, which ends the loop; the ??
                    // below turns that into an empty base, and entries then keep only their file
                    // names.
                    common = Path.GetDirectoryName(common);
                }
            }
            return common ?? string.Empty;
        }

        /// <summary>
        /// path 是否为 directory 本身或其下级
        /// </summary>
        private static bool IsSameOrSubDirectory(string path, string directory)
        {
            // The comparison ignores case only on Windows, matching file-system rules.
            var comparison = IsWindows ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            if (string.Equals(path, directory, comparison))
            {
                return true;
            }
            // The appended separator keeps "C:\data2" from counting as inside "C:\data".
            var prefix = directory.EndsWith(Path.DirectorySeparatorChar.ToString()) ? directory : directory + Path.DirectorySeparatorChar;
            return path.StartsWith(prefix, comparison);
        }

        /// <summary>
        /// 相对于基准目录的压缩包条目名（以 / 分隔）
        /// </summary>
        private static string GetRelativeName(string baseDirectory, string path)
        {
            var name = path;
            if (!string.IsNullOrEmpty(baseDirectory) && IsSameOrSubDirectory(path, baseDirectory))
            {
                // Example: base C:\data and path C:\data\logs\1.log give "\logs\1.log", which the
                // last line turns into "logs/1.log".
                name = path.Substring(baseDirectory.Length);
            }
            else
            {
                // A path outside the base keeps only its file name, so its folders are dropped and
                // names from different folders can collide.
                name = Path.GetFileName(path);
            }
            return name.Replace('\\', '/').TrimStart('/');
        }
    }
}
