/*
 * Keeps the folder's entries as a singly linked chain of headers, starting at the DataPos of the
 * folder's data entry and following each entry's NextPos until 0. Items() walks that chain and
 * caches each header by position with its Owner set, so Link, Unlink and later changes all act on
 * the same objects and save the affected headers at once. Deleting does not free space: the entry
 * is marked deleted and moved to the end of the archive's trash folder, where LookUpWasteItem can
 * find its block. Open files are tracked by name until ArchiveFile.Close calls FileClosed, and
 * subfolders are opened lazily and cached.
 */
using System;
using System.Collections.Generic;
using System.IO;
using WindMill.Archive;

namespace WindMill.StructStorage
{
    /// <summary>
    /// An open folder of an archive, built on the folder's data entry. It keeps one object per
    /// entry of its chain, its open subfolders and its open files, so that every change to a
    /// header goes through the same object and is saved at once.
    /// </summary>
    internal sealed class Folder : MarshalByRefObject, IFolder
    {
        private Archive _archive;
        private ArchiveEntry _entry;
        private Folder _parent;
        /// <summary>
        /// Keyed by a header's position in the archive. Each header is loaded only once while this
        /// folder is open; Close and Unlink remove entries from this cache.
        /// </summary>
        private Dictionary<long, ArchiveEntry> _items = new Dictionary<long, ArchiveEntry>();
        /// <summary>
        /// Keyed by the position of the chain entry that names the subfolder, not by the position
        /// of the subfolder's own data entry.
        /// </summary>
        private Dictionary<long, Folder> _subFolders = new Dictionary<long, Folder>();
        /// <summary>
        /// Keyed by file name, so each name can have at most one open handle in this folder.
        /// </summary>
        private Dictionary<string, ArchiveFile> _openFiles = new Dictionary<string, ArchiveFile>();

        internal Folder(Archive archive, ArchiveEntry entry)
        {
            _archive = archive;
            _entry = entry;
            // This back-link lets ArchiveEntry.MoveThisItemTo treat the data entry as "append to
            // this folder", and lets ArchiveEntry.Folder return this object.
            _entry.OwnFolder = this;
        }

        internal ArchiveEntry Entry { get { return _entry; } }

        public IFolder Parent { get { return _parent; } }

        public IArchiveEntry ItemInfo { get { return _entry; } }

        public string Name { get { return _entry.Name; } }

        public IArchive OwnerArchive { get { return _archive; } }

        private Folder Trash { get { return (Folder)_archive.TrashFolder; } }

        /// <summary>All entries of the chain, deleted ones included, in chain order.</summary>
        internal List<ArchiveEntry> Items()
        {
            List<ArchiveEntry> ret = new List<ArchiveEntry>();
            // An empty folder has DataPos 0 and gives an empty list. The returned list is a copy,
            // so callers may relink entries while they iterate over it.
            long pos = _entry.DataPos;
            while (pos != 0)
            {
                ArchiveEntry e;
                if (!_items.TryGetValue(pos, out e))
                {
                    e = _archive.LoadItemInfo(pos);
                    e.Owner = this;
                    _items[pos] = e;
                }
                ret.Add(e);
                pos = e.NextPos;
            }
            return ret;
        }

        /// <summary>Links e after 'after' (null: at the end of the chain).</summary>
        internal void Link(ArchiveEntry e, ArchiveEntry after)
        {
            // With no 'after' given, the last item becomes the anchor. For example, with chain
            // A→B, Link(C, null) sets C.NextPos to B.NextPos (0) and B.NextPos to C.Pos. If the
            // chain is empty, 'after' stays null and e becomes the first item.
            if (after == null)
            {
                List<ArchiveEntry> items = Items();
                after = items.Count > 0 ? items[items.Count - 1] : null;
            }
            if (after == null)
            {
                // e becomes the new head: it points to the old first item, and the data entry now
                // points to e.
                e.NextPos = _entry.DataPos;
                _entry.DataPos = e.Pos;
                _entry.SaveInfo();
            }
            else
            {
                e.NextPos = after.NextPos;
                after.NextPos = e.Pos;
                after.SaveInfo();
            }
            e.Owner = this;
            e.SaveInfo();
            _items[e.Pos] = e;
        }

        internal void Unlink(ArchiveEntry e)
        {
            // When e is the head, the data entry's DataPos skips to e's next item; otherwise the
            // chain is searched for the entry that points to e. If e is not in this chain, no
            // header changes, but e is still reset below.
            if (_entry.DataPos == e.Pos)
            {
                _entry.DataPos = e.NextPos;
                _entry.SaveInfo();
            }
            else
            {
                foreach (ArchiveEntry prev in Items())
                {
                    if (prev.NextPos == e.Pos)
                    {
                        prev.NextPos = e.NextPos;
                        prev.SaveInfo();
                        break;
                    }
                }
            }
            // e leaves with NextPos 0 and no owner, so the next Link starts clean. It is dropped
            // from both caches, and any open Folder object for it stops being served from this
            // folder.
            e.NextPos = 0;
            e.Owner = null;
            e.SaveInfo();
            _items.Remove(e.Pos);
            _subFolders.Remove(e.Pos);
        }

        /// <summary>
        /// Finds a deleted file entry whose data block holds at least size bytes, so that its
        /// block can be used again.
        /// </summary>
        internal ArchiveEntry LookUpWasteItem(long size, bool deletedOnly)
        {
            // Returns the first match in chain order, not the smallest block. For example, with
            // size 100 and deleted files allocated 50 and then 200, the 200 entry is returned.
            // With deletedOnly false, live files match as well.
            foreach (ArchiveEntry e in Items())
            {
                if (!e.IsFolder && (e.IsDeleted || !deletedOnly) && e.AllocatedSize >= size)
                    return e;
            }
            return null;
        }

        private ArchiveEntry Lookup(string name, bool folder)
        {
            foreach (ArchiveEntry e in Items())
            {
                // Deleted entries never match, and names are compared with ordinal string
                // equality, so case matters.
                if (!e.IsDeleted && e.IsFolder == folder && e.Name == name)
                    return e;
            }
            return null;
        }

        internal Folder OpenSubFolder(ArchiveEntry e)
        {
            Folder sub;
            if (!_subFolders.TryGetValue(e.Pos, out sub))
            {
                // A folder's chain entry and its data entry are separate headers; the subfolder is
                // built on the header that e.DataPos points to.
                sub = new Folder(_archive, _archive.LoadItemInfo(e.DataPos));
                sub._parent = this;
                _subFolders[e.Pos] = sub;
            }
            return sub;
        }

        private void CheckWritable()
        {
            if (_archive.ReadOnly)
                throw new ArchiveExeption(_entry, "The archive is read-only");
        }

        internal void Close()
        {
            // Open files are closed with commit, here and in every cached subfolder, before the
            // caches are cleared.
            CloseAllOpenFiles(true);
            foreach (Folder sub in _subFolders.Values)
            {
                sub.Close();
            }
            _subFolders.Clear();
            _items.Clear();
        }

        public bool CreateFile(string filename)
        {
            return CreateFile(new CreateFileInfo(filename));
        }

        public bool CreateFile(CreateFileInfo createInfo)
        {
            // Name clashes are checked against both files and folders. Failure returns false
            // instead of throwing, and a new entry goes to the end of the chain.
            if (_archive.ReadOnly || ItemExist(createInfo.FileName))
                return false;
            Link(_archive.CreateNewItemInfo(createInfo.FileName, false, createInfo.GrowthSize), null);
            return true;
        }

        public bool StoreFileFromDisk(string filename, string diskFilename, bool delete)
        {
            // The disk file is deleted only after its bytes have been stored in the archive.
            if (_archive.ReadOnly || !System.IO.File.Exists(diskFilename))
                return false;
            StoreRawData(filename, System.IO.File.ReadAllBytes(diskFilename));
            if (delete)
                System.IO.File.Delete(diskFilename);
            return true;
        }

        public bool StoreFileToDisk(string filename, string diskFilename, bool delete)
        {
            if (!FileExist(filename))
                return false;
            // The disk file is written before any delete is attempted, so false with delete set
            // can mean the copy exists but the archive file was kept, for example because it is
            // open.
            System.IO.File.WriteAllBytes(diskFilename, LoadRawData(filename));
            return !delete || DeleteFile(filename);
        }

        public bool DeleteFile(string filename)
        {
            ArchiveEntry e = Lookup(filename, false);
            // An open file, a missing name or a read-only archive gives false; nothing throws.
            if (_archive.ReadOnly || e == null || IsFileOpen(filename))
                return false;
            // The header is saved as deleted before the move. Because the target is the trash's
            // data entry, MoveThisItemTo appends the entry to the trash chain.
            e.MarkAsDeleted();
            e.MoveThisItemTo(Trash.Entry);
            return true;
        }

        public bool MoveFile(string filename, IFolder newFolder)
        {
            ArchiveEntry e = Lookup(filename, false);
            // newFolder is cast to Folder below, so a different IFolder implementation throws
            // InvalidCastException. A file or a folder with the same name in the target blocks the
            // move.
            if (_archive.ReadOnly || e == null || IsFileOpen(filename) || newFolder.ItemExist(filename))
                return false;
            e.MoveThisItemTo(((Folder)newFolder).Entry);
            return true;
        }

        /// <summary>Copies the files and subfolders of this folder into the destination.</summary>
        public bool CopyTo(IFolder destination)
        {
            foreach (ArchiveEntry e in Items())
            {
                if (e.IsDeleted)
                    continue;
                if (e.IsFolder)
                {
                    // Recurses depth-first. The first failed subfolder copy returns false and
                    // leaves the items copied before it in place.
                    if (!OpenSubFolder(e).CopyTo(destination.SubFolderCreate(e.Name)))
                        return false;
                }
                else
                {
                    // StoreRawData overwrites any file of the same name that already exists in the
                    // destination.
                    destination.StoreRawData(e.Name, _archive.ReadData(e));
                }
            }
            return true;
        }

        public bool FolderExist(string foldername)
        {
            return Lookup(foldername, true) != null;
        }

        public bool FileExist(string fileName)
        {
            return Lookup(fileName, false) != null;
        }

        public IFolder SubFolder(string name)
        {
            ArchiveEntry e = Lookup(name, true);
            return e == null ? null : OpenSubFolder(e);
        }

        /// <summary>
        /// If the folder already exists, CreateSubFolder fails quietly and the existing one is
        /// returned; if the name belongs to a file, the result is null.
        /// </summary>
        public IFolder SubFolderCreate(string name)
        {
            CreateSubFolder(name);
            return SubFolder(name);
        }

        /// <summary>
        /// Unlike most members here, OpenFile throws instead of returning false. Reading is allowed
        /// on a read-only archive; only writing checks.
        /// </summary>
        public IFile OpenFile(string name, FILEMODE mode)
        {
            ArchiveEntry e = Lookup(name, false);
            if (e == null)
                throw new ArchiveExeption(_entry, "File not found: " + name);
            if (IsFileOpen(name))
                throw new ArchiveExeption(e, "File is already open: " + name);
            if (mode == FILEMODE.OPEN_WRITE)
                CheckWritable();
            ArchiveFile file = new ArchiveFile(this, e, mode);
            // The name is registered before returning, so a second OpenFile with that name throws
            // until this handle is closed.
            _openFiles[name] = file;
            return file;
        }

        public IFile OpenFileForWriteCreate(string name)
        {
            CheckWritable();
            // CreateFile's result is ignored; if the name belongs to a folder, OpenFile then
            // throws "File not found".
            if (!FileExist(name))
                CreateFile(name);
            return OpenFile(name, FILEMODE.OPEN_WRITE);
        }

        internal void FileClosed(ArchiveFile file)
        {
            _openFiles.Remove(file.Entry.Name);
        }

        internal Archive Archive { get { return _archive; } }

        public bool IsFileOpen(string name)
        {
            return _openFiles.ContainsKey(name);
        }

        public bool CreateSubFolder(string name)
        {
            if (_archive.ReadOnly || ItemExist(name))
                return false;
            Link(_archive.CreateNewItemInfo(name, true, 0), null);
            return true;
        }

        public bool DeleteSubFolder(string name)
        {
            ArchiveEntry e = Lookup(name, true);
            // The subfolder is opened, and cached, just for this check, and open files anywhere
            // below it block the delete. Its contents stay linked to its data entry; only its
            // chain entry goes to the trash.
            if (_archive.ReadOnly || e == null || !OpenSubFolder(e).AllFilesClosed())
                return false;
            OpenSubFolder(e).Close();
            e.MarkAsDeleted();
            e.MoveThisItemTo(Trash.Entry);
            return true;
        }

        public bool MoveFolder(string subFoldername, IFolder newFolder)
        {
            ArchiveEntry e = Lookup(subFoldername, true);
            // Moving relinks only the chain entry, so the subfolder's contents, which hang off its
            // data entry, move with it.
            if (_archive.ReadOnly || e == null || newFolder.ItemExist(subFoldername) || !OpenSubFolder(e).AllFilesClosed())
                return false;
            e.MoveThisItemTo(((Folder)newFolder).Entry);
            return true;
        }

        public bool Delete()
        {
            // The root folder has no parent, so Delete on it returns false.
            return _parent != null && _parent.DeleteSubFolder(Name);
        }

        public bool AllFilesClosed()
        {
            if (_openFiles.Count > 0)
                return false;
            foreach (Folder sub in _subFolders.Values)
            {
                if (!sub.AllFilesClosed())
                    return false;
            }
            return true;
        }

        public void CloseAllOpenFiles(bool commit)
        {
            // The values are copied first because each Close calls FileClosed, which removes the
            // file from _openFiles during the loop.
            foreach (ArchiveFile file in new List<ArchiveFile>(_openFiles.Values))
            {
                file.Close(commit);
            }
            foreach (Folder sub in _subFolders.Values)
            {
                sub.CloseAllOpenFiles(commit);
            }
        }

        public void MakeEmpty()
        {
            // Items() is a snapshot, so moving entries to the trash does not disturb this loop.
            // Deletes that fail, for example because files are open, are skipped without notice.
            foreach (ArchiveEntry e in Items())
            {
                if (e.IsDeleted)
                    continue;
                if (e.IsFolder)
                    DeleteSubFolder(e.Name);
                else
                    DeleteFile(e.Name);
            }
        }

        public DataDictionary LoadDataDictionary(string name)
        {
            IFile file = OpenFile(name, FILEMODE.OPEN_READ);
            try
            {
                return Converters.LoadDictionaryFromArchive(file);
            }
            finally
            {
                // The file is closed without commit in finally, so a failed load still releases
                // the name.
                file.Close(false);
            }
        }

        public void StoreDataDictionary(string name, DataDictionary dictionary)
        {
            IFile file = OpenFileForWriteCreate(name);
            Converters.StoreDictionaryToArchive(file, dictionary);
            file.Close(true);
        }

        public bool ItemExist(string name)
        {
            return LookupInfo(name) != null;
        }

        public IArchiveEntry LookupInfo(string name)
        {
            // A file of that name is found before a folder of the same name.
            return Lookup(name, false) ?? Lookup(name, true);
        }

        public byte[] LoadRawData(string name)
        {
            ArchiveEntry e = Lookup(name, false);
            if (e == null)
                throw new ArchiveExeption(_entry, "File not found: " + name);
            return _archive.ReadData(e);
        }

        public void StoreRawData(string filename, byte[] array)
        {
            // Unlike CreateFile, this throws on a read-only archive. An existing file's data is
            // replaced by WriteData.
            CheckWritable();
            if (!FileExist(filename))
                CreateFile(filename);
            _archive.WriteData(Lookup(filename, false), array);
        }
    }
}
