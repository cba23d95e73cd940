/*
 * Reads an IGES file and returns its geometry as an array of shapes. Writing is not supported and
 * throws.
 */
using VelreNex;
using Synevan.Shared;
using System;

namespace SolviVia.GUI.Services
{
    public class IgesImporter : IFileImporter
    {
        public OCTopoDS_Shape[] Read(string file)
        {
            OCIGESControl_Reader reader = new OCIGESControl_Reader();
            OCIFSelect_ReturnStatus status = reader.ReadFile(file);

            // Any status other than RetDone stops here with a localized message that includes the
            // status value.
            if (status != OCIFSelect_ReturnStatus.OCIFSelect_RetDone)
                throw new Exception($"{Localizer.Tr("Error reading iges file")}. {Localizer.Tr("Status")}: {status}");

            // Roots must be transferred before OneShape is called; OneShape then returns the
            // combined result, which BrepImporter.Convert turns into an array.
            reader.TransferRoots();

            return BrepImporter.Convert(reader.OneShape());
        }

        public void Write(OCTopoDS_Shape[] data, string file)
        {
            throw new NotSupportedException();
        }
    }
}
