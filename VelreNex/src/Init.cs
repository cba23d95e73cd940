/*
 * Unpacks the assembly's embedded resources into an install folder and points this process's
 * environment at that folder. Initialize sets the environment variables first. It then asks
 * NeedInstall whether the marker file in the folder matches OccInstallInfo.Current. On a mismatch,
 * InstallOccBinaries wipes the folder, writes each resource through SaveToFile, and writes the
 * marker last.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace VelreNex
{
    public class Init
    {
        private const string OccSubfolder = "occx64_690";
        /// <summary>
        /// Set only after a successful run, so if extraction throws, the next call repeats
        /// everything, including prepending to PATH again.
        /// </summary>
        private static bool _isInit;

        public static void Initialize(string installPath)
        {
            if (_isInit)
            {
                return;
            }

            SetEnvironmentVars(installPath);

            var mustInstall = NeedInstall(installPath);
            if (mustInstall)
            {
                InstallOccBinaries(installPath);
            }

            _isInit = true;
        }

        public static void Initialize()
        {
            var defaultInstallPath = Path.Combine(Application.StartupPath, OccSubfolder);
            Initialize(defaultInstallPath);
        }

        private static void InstallOccBinaries(string installPath)
        {
            if (Directory.Exists(installPath))
            {
                // Recursive delete, so files from a different install do not survive next to the
                // new ones.
                Directory.Delete(installPath, true);
            }

            Directory.CreateDirectory(installPath);

            var assembly = Assembly.GetExecutingAssembly();
            var resources = assembly.GetManifestResourceNames();
            foreach (var resource in resources)
            {
                SaveToFile(installPath, resource);
            }

            // The marker is written only after every resource is copied, so a failed copy leaves
            // no marker and NeedInstall returns true on the next run.
            SaveInstallInfo(installPath);
        }

        private static void SaveInstallInfo(string installPath)
        {
            var installInfoFile = Path.Combine(installPath, OccInstallInfo.OccInstallInfoFileName);
            var installInfo = OccInstallInfo.Current();
            installInfo.SaveToFile(installInfoFile);
        }

        private static bool NeedInstall(string installPath)
        {
            try
            {
                var installInfoFile = Path.Combine(installPath, OccInstallInfo.OccInstallInfoFileName);
                var oldInstallInfoFileExists = File.Exists(installInfoFile);
                if (!oldInstallInfoFileExists)
                {
                    return true;
                }

                var oldInstallInfo = OccInstallInfo.FromFile(installInfoFile);
                var currentInstallInfo = OccInstallInfo.Current();
                // Only the InstallInfo string is compared and InstallDate is ignored, so changing
                // the string in Current forces a reinstall.
                return oldInstallInfo.InstallInfo != currentInstallInfo.InstallInfo;
            }
            catch
            {
                // Any failure reading or parsing the marker, such as malformed XML, is treated as
                // needing a reinstall.
                return true;
            }
        }

        private static void SaveToFile(string installDir, string resource)
        {
            var assembly = Assembly.GetExecutingAssembly();
            var occNameSpace = string.Format("VelreNex.{0}.", OccSubfolder);
            // For example, "VelreNex.occx64_690.Shaders.a.fs" becomes "Shaders.a.fs", and the
            // branch below turns it into "a.fs" under installDir\Shaders.
            var fileName = resource.Replace(occNameSpace, "");
            var dir = installDir;

            if (fileName.Contains("Shaders"))
            {
                fileName = fileName.Replace("Shaders.", "");
                dir = Path.Combine(dir, "Shaders");
            }

            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }

            var destination = Path.Combine(dir, fileName);

            // The check runs after the directory is created, so a skipped resource can still leave
            // an empty Shaders folder.
            if (!ValidExtension(destination))
            {
                return;
            }

            using (FileStream destStream = new FileStream(destination, FileMode.OpenOrCreate, FileAccess.Write))
            {
                using (var inStream = assembly.GetManifestResourceStream(resource))
                {
                    if (inStream != null)
                    {
                        inStream.CopyTo(destStream);
                    }
                }
            }
        }

        private static bool ValidExtension(string fileName)
        {
            return fileName.EndsWith(".exe") ||
                   fileName.EndsWith(".dll") ||
                   fileName.EndsWith(".glsl") ||
                   fileName.EndsWith(".fs") ||
                   fileName.EndsWith(".vs") ||
                   fileName.EndsWith(".dat") ||
                   fileName.EndsWith(".txt");
        }

        private static void SetEnvironmentVars(string installDir)
        {
            var oce = installDir;

            var path = Environment.GetEnvironmentVariable("PATH");
            // Prepending puts installDir ahead of the other entries for native library lookup, and
            // the change affects only this process and its children.
            path = $"{oce};" + path;
            Environment.SetEnvironmentVariable("PATH", path);

            // These paths are set before extraction runs, so the files they name may not exist yet
            // when this method returns.
            Environment.SetEnvironmentVariable("CSF_UnitsLexicon", $"{oce}\\Lexi_Expr.dat");
            Environment.SetEnvironmentVariable("CSF_UnitsDefinition", $"{oce}\\Units.dat");
            Environment.SetEnvironmentVariable("CSF_LANGUAGE", "us");
            Environment.SetEnvironmentVariable("CSF_EXCEPTION_PROMPT", "1");
            Environment.SetEnvironmentVariable("MMGT_REENTRANT", "1");
            Environment.SetEnvironmentVariable("CSF_ShadersDirectory", $"{oce}\\Shaders");
        }
    }
}
