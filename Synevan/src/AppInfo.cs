/*
 * Reports product details of the entry assembly: a product code from its assembly metadata, name,
 * version and company from its file version info, an install date from the file's creation time
 * and a build date read from its PE header. Every value is computed on first access and then
 * cached, through null checks or Lazy, so the assembly file is read at most once per value.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Synevan
{
    public class AppInfo
    {
        private static string pCode;

        public static string ProductCode
        {
            get
            {
                if (pCode == null)
                {
                    // First throws if the entry assembly carries no metadata attribute keyed
                    // "ProductCode".
                    pCode = Assembly.GetEntryAssembly().GetCustomAttributes<AssemblyMetadataAttribute>().First(i => i.Key == "ProductCode").Value;
                }

                return pCode;
            }
        }

        /// <summary>
        /// Joins name and version with a space, so product "App" at version "2.1" gives "App 2.1".
        /// </summary>
        public static string ProductName => Fi.ProductName + " " + Fi.ProductVersion;
        public static string ProductVersion => Fi.ProductVersion;
        public static string FileVersion => Fi.FileVersion;
        public static DateTime BuildDate => _buildDate.Value;
        public static DateTime InstallDate => _installDate.Value;

        private static System.Diagnostics.FileVersionInfo _fi;

        private static System.Diagnostics.FileVersionInfo Fi
        {
            get {
                if (_fi == null)
                {
                    _fi = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetEntryAssembly().Location);
                }

                return _fi;
            }
        }

        public static string CompanyName => Fi.CompanyName;

        private static Lazy<DateTime> _installDate = new Lazy<DateTime>(() => File.GetCreationTime(Assembly.GetEntryAssembly().Location));
        private static Lazy<DateTime> _buildDate = new Lazy<DateTime>(() => RetrieveLinkerTimestamp());

        private static DateTime RetrieveLinkerTimestamp()
        {
            string filePath = System.Reflection.Assembly.GetEntryAssembly().Location;

            const int c_PeHeaderOffset = 60;
            const int c_LinkerTimestampOffset = 8;
            byte[] b = new byte[2048];
            Stream s = null;

            try
            {
                s = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                s.Read(b, 0, 2048);
            }
            finally
            {
                if (s != null)
                    s.Close();
            }

            // In the PE format, offset 60 holds the position of the PE header, and the linker
            // timestamp sits 8 bytes into that header as seconds since the Unix epoch.
            int i = BitConverter.ToInt32(b, c_PeHeaderOffset);
            int secondsSince1970 = BitConverter.ToInt32(b, i + c_LinkerTimestampOffset);
            DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0);
            dt = dt.AddSeconds(secondsSince1970);
            // Only the whole-hour part of the local UTC offset is added, so an offset of +5:30
            // shifts the time by 5 hours.
            dt = dt.AddHours(TimeZone.CurrentTimeZone.GetUtcOffset(dt).Hours);
            return dt;
        }
    }
}
