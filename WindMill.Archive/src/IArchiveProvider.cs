/*
 * Factory contract that checks whether a file is an archive, reads its ArchiveInfo, and opens or
 * creates IArchive instances from a path or a byte buffer.
 */
namespace WindMill.Archive
{
    public interface IArchiveProvider
    {
        bool IsArchive(string filename);
        ArchiveInfo GetArchiveInfo(string filename);
        bool CanOpenArchiveForWrite(string filename);
        IArchive OpenExistingArchive(string filename);
        IArchive OpenExistingArchive(byte[] buffer);
        IArchive CreateNewArchive(string filename, ArchiveInfo info);
    }
}
