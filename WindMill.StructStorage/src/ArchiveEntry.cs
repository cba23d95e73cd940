using System;
using System.Collections.Generic;
using WindMill.Archive;

namespace WindMill.StructStorage
{
    /// <summary>
    /// One entry header of the archive. A file entry's DataPos points to its data block; a folder
    /// entry in a chain points to the folder's own (data) entry, whose DataPos is the first item
    /// of the folder. The items of a folder are linked through NextPos.
    /// </summary>
    internal sealed class ArchiveEntry : IArchiveEntry
    {
        private Archive _archive;

        internal ArchiveEntry(Archive archive)
        {
            _archive = archive;
            CreationDate = DateTime.Now;
            LastWriteDate = CreationDate;
        }

        internal ArchiveEntry(Archive archive, string name, long pos, bool isFolder, long growthSize)
            : this(archive)
        {
            Name = name;
            Pos = pos;
            IsFolder = isFolder;
            GrowthSize = growthSize;
        }

        public long Pos { get; internal set; }
        public long DataPos { get; internal set; }
        public long NextPos { get; internal set; }
        public string Name { get; internal set; }
        public bool IsFolder { get; internal set; }
        public bool IsFile { get { return !IsFolder; } }
        public bool IsDeleted { get; internal set; }
        public long UsedSize { get; internal set; }
        public long AllocatedSize { get; internal set; }
        public long GrowthSize { get; internal set; }
        public DateTime CreationDate { get; internal set; }
        public DateTime LastWriteDate { get; internal set; }

        /// <summary>The folder whose chain holds this entry (null when it is in no chain).</summary>
        internal Folder Owner { get; set; }

        /// <summary>Set when this is the data entry of an open folder.</summary>
        internal Folder OwnFolder { get; set; }

        internal void SaveInfo()
        {
            _archive.SaveItemInfo(this);
        }

        internal void MarkAsDeleted()
        {
            IsDeleted = true;
            SaveInfo();
        }

        /// <summary>
        /// Takes this entry out of its chain. A folder's data entry as target receives it as its
        /// last item; any other target gets it right after itself in the target's chain.
        /// </summary>
        internal void MoveThisItemTo(ArchiveEntry target)
        {
            if (Owner != null)
            {
                Owner.Unlink(this);
            }
            if (target.OwnFolder != null)
            {
                target.OwnFolder.Link(this, null);
            }
            else
            {
                target.Owner.Link(this, target);
            }
        }

        public IArchiveEntry ParentFolder
        {
            get { return Owner == null ? null : Owner.Entry; }
        }

        public IFolder Folder
        {
            get
            {
                if (OwnFolder != null)
                    return OwnFolder;
                if (IsFolder && Owner != null)
                    return Owner.OpenSubFolder(this);
                return null;
            }
        }

        public IArchiveEntry[] Files() { return Files(false); }

        public IArchiveEntry[] Files(bool includeDeleted) { return Select(false, includeDeleted); }

        public IArchiveEntry[] Folders() { return Folders(false); }

        public IArchiveEntry[] Folders(bool showDeleted) { return Select(true, showDeleted); }

        private IArchiveEntry[] Select(bool folders, bool includeDeleted)
        {
            List<IArchiveEntry> ret = new List<IArchiveEntry>();
            Folder folder = Folder as Folder;
            if (folder != null)
            {
                foreach (ArchiveEntry e in folder.Items())
                {
                    if (e.IsFolder == folders && (includeDeleted || !e.IsDeleted))
                        ret.Add(e);
                }
            }
            return ret.ToArray();
        }

        public bool ItemExist(string name)
        {
            return LookupInfo(name) != null;
        }

        public IArchiveEntry LookupInfo(string name)
        {
            IFolder folder = Folder;
            return folder == null ? null : folder.LookupInfo(name);
        }
    }
}
