/*
 * Opens a fixed project file and deserializes it into a Project with a ProjectXmlSerializer built
 * from the given service locator; the using block closes the stream once reading ends.
 */
using Synevan.Data;
using Synevan.Numeric;
using Synevan.Shared;
using SolviVia.Data;
using SolviVia.Model;
using SolviVia.Model.Meshing;
using SolviVia.Model.Results;
using System.IO;

namespace SolviVia.Cmd.Utility
{
    public class FileRecovery
    {
        public static void Run(IServiceLocator locator)
        {
            var serializer = new ProjectXmlSerializer(locator);
            Project project;
            using (var istream = File.OpenRead(@"C:\Users\user\Desktop\6_DOF_Square_Footing.g3x"))
            {
                project = serializer.Deserialize(istream);
            }
        }
    }
}
