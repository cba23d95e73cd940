/*
 * Contract for a file opened from a folder. StoreToArchive writes typed values and LoadFromArchive
 * reads them back through out-parameters, with one overload per type. Close takes a commit flag,
 * and Entry exposes the item's metadata.
 */
namespace WindMill.Archive
{
    public interface IFile
    {
        void Close(bool commit);
        void Close();
        void StoreToArchive(string str);
        void StoreToArchive(int i);
        void StoreToArchive(long i);
        void StoreToArchive(double d);
        void StoreToArchive(byte[] data);
        void StoreToArchive(bool b);
        void LoadFromArchive(out string str);
        void LoadFromArchive(out int i);
        void LoadFromArchive(out long i);
        void LoadFromArchive(out double d);
        void LoadFromArchive(out byte[] data);
        void LoadFromArchive(out bool b);
        IArchiveEntry Entry { get;}
    }
}
