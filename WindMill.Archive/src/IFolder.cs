/*
 * Contract for a folder inside an archive, reached through IArchive.RootFolder or SubFolder. It
 * offers file and subfolder creation, deletion, moves and copies, transfer to and from disk files,
 * and opening files as IFile. It also stores and loads DataDictionary objects or raw bytes by
 * name. Most changing operations return a bool, while MakeEmpty, CloseAllOpenFiles,
 * StoreDataDictionary and StoreRawData return nothing.
 */
namespace WindMill.Archive
{
    public interface IFolder
    {
        IFolder Parent { get; }
        IArchiveEntry ItemInfo { get;}
        string Name { get; }
        IArchive OwnerArchive { get; }
        bool CreateFile(string filename);
        bool CreateFile(CreateFileInfo createInfo);
        bool StoreFileFromDisk(string filename, string diskFilename, bool delete);
        bool StoreFileToDisk(string filename, string diskFilename, bool delete);
        bool DeleteFile(string filename);
        bool MoveFile(string filename, IFolder newFolder);
        bool CopyTo(IFolder destination);
        bool FolderExist(string foldername);
        bool FileExist(string fileName);
        IFolder SubFolder(string name);
        IFolder SubFolderCreate(string name);
        /// <summary>
        /// The FILEMODE argument defaults to OPEN_READ when left at zero; OpenFileForWriteCreate is
        /// a separate entry point.
        /// </summary>
        IFile OpenFile(string name, FILEMODE mode);
        IFile OpenFileForWriteCreate(string name);
        bool IsFileOpen(string name);
        bool CreateSubFolder(string name);
        bool DeleteSubFolder(string name);
        bool MoveFolder(string subFoldername, IFolder newFolder);
        bool Delete();
        bool AllFilesClosed();
        void CloseAllOpenFiles(bool commit);
        void MakeEmpty();
        DataDictionary LoadDataDictionary(string name);
        void StoreDataDictionary(string name, DataDictionary dictionary);
        bool ItemExist(string name);
        IArchiveEntry LookupInfo(string name);
        byte[] LoadRawData(string name);
        void StoreRawData(string filename, byte[] array);
    }
}
