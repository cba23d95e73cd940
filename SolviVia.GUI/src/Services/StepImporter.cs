/*
 * Reads a STEP file and returns its geometry as an array of shapes. Writing is not supported and
 * throws.
 */
using VelreNex;
using Synevan.Shared;
using System;

namespace SolviVia.GUI.Services
{
    public class StepImporter : IFileImporter
    {
        public OCTopoDS_Shape[] Read(string file)
        {
            OCSTEPControl_Reader reader = new OCSTEPControl_Reader();
            // Set through a static call before ReadFile, not on the reader instance, so the unit
            // setting is in place when the file is read.
            OCInterface_Static.SetCVal("xstep.cascade.unit", "M");
            OCIFSelect_ReturnStatus status = reader.ReadFile(file);

            // Any status other than RetDone throws, with the status inserted into the localized
            // message through the {0} placeholder.
            if (status != OCIFSelect_ReturnStatus.OCIFSelect_RetDone)
                throw new Exception(Localizer.Tr("Error reading step file. Status: {0}", status));

            // Roots are transferred first; OneShape then gives the combined result, which
            // BrepImporter.Convert turns into an array.
            reader.TransferRoots();

            return BrepImporter.Convert(reader.OneShape());
        }

        public void Write(OCTopoDS_Shape[] data, string file)
        {
            throw new NotSupportedException();
        }
    }
}
