/*
 * Records which build of the extracted files is installed, so Init can tell whether they must be
 * rewritten. Current produces the expected record. SaveToFile writes it as XML through
 * XmlSerializer, and FromFile reads one back so Init can compare the InstallInfo field.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace VelreNex
{
    public class OccInstallInfo
    {
        /// <summary>
        /// Because this field is static, XmlSerializer skips it, so only InstallDate and
        /// InstallInfo appear in the file.
        /// </summary>
        public static string OccInstallInfoFileName = "OccInstallInfo.xml";
        public DateTime InstallDate;
        public string InstallInfo;

        internal static OccInstallInfo Current()
        {
            var installInfo = new OccInstallInfo();
            installInfo.InstallInfo = "occ 6.9.0-vc12-x64-2015-09-25";
            installInfo.InstallDate = new DateTime(2015, 9, 25);
            return installInfo;
        }

        internal static OccInstallInfo FromFile(string filename)
        {
            var serializer = new XmlSerializer(typeof(OccInstallInfo));
            // DTDs are refused and no resolver is set, so parsing the marker fetches no external
            // entities.
            var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            using (var reader = new FileStream(filename, FileMode.Open, FileAccess.Read))
            using (var xmlReader = XmlReader.Create(reader, settings))
            {
                return (OccInstallInfo)serializer.Deserialize(xmlReader);
            }
        }

        internal void SaveToFile(string filename)
        {
            var serializer = new XmlSerializer(typeof(OccInstallInfo));
            using (TextWriter writer = new StreamWriter(filename))
            {
                serializer.Serialize(writer, this);
            }
        }
    }
}
