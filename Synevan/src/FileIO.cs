/*
 * Manages a per-process scratch area under the system temp path: a folder named after AppName
 * holds a session subfolder stamped with the start time, where numbered temp files are created and
 * which can be zipped or deleted as a unit. AppName must be set before the first temp path is
 * built, because TempFolder caches its path on that first use. The remaining members write text
 * files, delete files and copy directory trees while tolerating individual failures.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace Synevan
{
    public static class FileIO
    {
        private static int _counter;
        /// <summary>
        /// Taken once when the class initializes, so every file of one run lands in the same
        /// session folder.
        /// </summary>
        private static readonly string SessionId = DateTime.Now.ToString("yyyyMMdd-HHmmss");
        private static string _tmpFolder;
        private static string _appName;

        public static void WriteTempFile(string fileName, string content) => File.WriteAllText(MakeTempFile(fileName), content);
        public static void WriteTempFile(string fileName, byte[] content) => File.WriteAllBytes(MakeTempFile(fileName), content);

        public static void WriteTempFile<T>(string fileName, IEnumerable<T> elements)
        {
            if (elements != null)
            {
                WriteTempFile(fileName, string.Join("\r\n", elements));
            }
        }

        public static string TempFile(string fileName) => Path.Combine(TempFolder, fileName);

        public static string MakeTempFile(string fileName = null)
        {
            // Interlocked keeps numbers unique across threads; the first call gets 1.
            var index = Interlocked.Increment(ref _counter);

            if (fileName == null)
            {
                fileName = Guid.NewGuid().ToString();
            }

            // A bare name such as "log.txt" with index 7 becomes "<session>/007_log.txt"; a name
            // with a directory part such as "sub/a.txt" goes under TempFolder itself, unnumbered
            // and outside the session.
            var tempFile = string.IsNullOrEmpty(Path.GetDirectoryName(fileName))
                ? Path.Combine(SessionFolder, $"{index:000}_{fileName}")
                : TempFile(fileName);

            Directory.CreateDirectory(Path.GetDirectoryName(tempFile));

            return tempFile;
        }

        public static string SaveSession(Action<string, string> zipFunction, string title = null)
        {
            // A null title concatenates as empty, giving "<SessionId>.zip"; the archive sits
            // beside the session folder, not inside the folder being zipped.
            var saveTo = Path.Combine(TempFolder, title + SessionId + ".zip");

            // The callback receives the destination archive path first and the folder to pack
            // second.
            zipFunction(saveTo, SessionFolder);

            return saveTo;
        }

        public static void DeleteSession()
        {
            var folder = SessionFolder;

            try
            {
                // Deletes recursively; any failure, including an already missing folder, is
                // swallowed.
                Directory.Delete(folder, true);
            }
            catch (FileNotFoundException)
            {
            } //we don't mind if the temp files have already gone
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Attempts every file even after a failure and returns false if any delete threw; files
        /// that do not exist count as success.
        /// </summary>
        public static bool TryDeleteFile(params string[] files)
        {
            var result = true;

            foreach (var file in files)
            {
                try
                {
                    if (File.Exists(file))
                    {
                        File.Delete(file);
                    }
                }
                catch (Exception)
                {
                    result = false;
                }
            }
            return result;
        }

        public static void WriteTextFile(string file, string content)
        {
            var dir = Path.GetDirectoryName(file);

            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }

            File.WriteAllText(file, content);
        }

        public static string AppFolder => AppDomain.CurrentDomain.BaseDirectory;

        public static string SessionFolder => Path.Combine(TempFolder, SessionId);

        private static string TempFolder
        {
            get
            {
                if (_tmpFolder != null)
                {
                    return _tmpFolder;
                }

                // GetTempPath ends with a separator, so plain concatenation yields a valid folder
                // path.
                _tmpFolder = Path.GetTempPath() + AppName;
                if (!Directory.Exists(_tmpFolder))
                {
                    Directory.CreateDirectory(_tmpFolder);
                }

                return _tmpFolder;
            }
        }

        /// <summary>
        /// Only composes the path; the folder is not created here.
        /// </summary>
        public static string AppData => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SYNEVAN CE", AppName);
        public static string MakeAppDataFile(string file) => Path.Combine(AppData, file);

        public static string AppName
        {
            set { _appName = value;}
            // Falls back to "FileIO" while no name has been set.
            private get { return _appName ?? "FileIO"; }
        }

        public static void CopyDir(string sourceDirectory, string targetDirectory)
        {
            var sourceDir = new DirectoryInfo(sourceDirectory);
            var targetDir = new DirectoryInfo(targetDirectory);

            CopyAll(sourceDir, targetDir);
        }
       
        private static void CopyAll(DirectoryInfo source, DirectoryInfo target)
        {
            // Files that fail to copy are skipped silently, while existing targets are
            // overwritten; subfolders are recreated and filled by recursion, so the whole tree is
            // mirrored.
            Directory.CreateDirectory(target.FullName);

            // Copy each file into the new directory.
            foreach (var fi in source.GetFiles())
            {
                try
                {
                    fi.CopyTo(Path.Combine(target.FullName, fi.Name), true);
                }
                catch(Exception)
                {
                }
            }

            // Copy each subdirectory using recursion.
            foreach (var diSourceSubDir in source.GetDirectories())
            {
                var nextTargetSubDir = target.CreateSubdirectory(diSourceSubDir.Name);
                CopyAll(diSourceSubDir, nextTargetSubDir);
            }

        }
    }
}
