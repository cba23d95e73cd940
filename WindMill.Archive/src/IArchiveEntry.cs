/*
 * Read-only view of one archive item, file or folder, with sizes, dates, deleted state and parent.
 * Child files and folders can be queried with or without a flag for deleted entries.
 */
using System;

namespace WindMill.Archive
{
    public interface IArchiveEntry
    {
        string Name { get;}
        bool IsFolder { get;}
        bool IsFile { get;}
        bool IsDeleted { get;}
        long AllocatedSize { get; }
        long UsedSize { get; }
        IArchiveEntry ParentFolder { get; }
        IArchiveEntry[] Files();
        IArchiveEntry[] Files(bool includeDeleted);
        IArchiveEntry[] Folders();
        IArchiveEntry[] Folders(bool showDeleted);
        IFolder Folder { get; }
        DateTime LastWriteDate { get; }
        DateTime CreationDate { get; }
        bool ItemExist(string name);
        IArchiveEntry LookupInfo(string name);
    }
}
