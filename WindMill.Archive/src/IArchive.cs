/*
 * Contract for an open archive: its access mode, file name, metadata, root and trash folders,
 * closing, saving to its own or another file, and a byte array form.
 */
using System.IO;

namespace WindMill.Archive
{
    public interface IArchive
    {
        FileAccess FileAccess { get;}
        bool ReadOnly { get;}
        string FileName { get;}
        ArchiveInfo Info { get; }
        bool IsClosed();
        void CloseArchive();
        bool Save();
        bool SaveAs(string filename);
        IFolder RootFolder { get; }
        IFolder TrashFolder { get; }
        byte[] ToArray();
    }
}
