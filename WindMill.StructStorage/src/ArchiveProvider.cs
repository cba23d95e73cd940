/*
 * Offers the archive operations to callers outside the assembly. The three checks go directly to
 * Archive's static members and need no open archive. Each open or create call builds a fresh
 * Archive and returns it only when that Archive's own call reports success; otherwise it returns
 * null, so callers test for null rather than catch an exception.
 */
using WindMill.Archive;

namespace WindMill.StructStorage
{
    /// <summary>
    /// The public entry to the single-file archives: opens and creates them.
    /// </summary>
    public sealed class ArchiveProvider : IArchiveProvider
    {
        public bool IsArchive(string filename)
        {
            return Archive.IsArchive(filename);
        }

        public ArchiveInfo GetArchiveInfo(string filename)
        {
            return Archive.GetArchiveInfo(filename);
        }

        public bool CanOpenArchiveForWrite(string filename)
        {
            return Archive.CanOpenArchiveForWrite(filename);
        }

        public IArchive OpenExistingArchive(string filename)
        {
            Archive archive = new Archive();
            // A false result gives null and discards the new Archive object.
            return archive.OpenExistingArchive(filename) ? archive : null;
        }

        public IArchive OpenExistingArchive(byte[] buffer)
        {
            Archive archive = new Archive();
            return archive.OpenExistingArchive(buffer) ? archive : null;
        }

        public IArchive CreateNewArchive(string filename, ArchiveInfo info)
        {
            Archive archive = new Archive();
            return archive.CreateNewArchive(filename, info) ? archive : null;
        }
    }
}
