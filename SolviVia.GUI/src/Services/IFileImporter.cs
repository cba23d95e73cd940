/*
 * Reads an array of OCTopoDS_Shape from a file path and writes one back.
 */
using VelreNex;

namespace SolviVia.GUI.Services
{
    public interface IFileImporter
    {
        OCTopoDS_Shape[] Read(string file);
        void Write(OCTopoDS_Shape[] data, string file);
    }
}
