/*
 * Keeps named file and folder entries inside one binary stream, which can be a file, a working
 * shadow copy of a file, a temporary file or an in-memory buffer. The stream begins with a header:
 * magic number, schema, archive ID, document ID (schemas above 2), version string, then the 64-bit
 * offsets of the root and trash folder entries. Each entry is a fixed-layout record written by
 * SaveItemInfo and read by LoadItemInfo, with its data stored elsewhere at DataPos. WriteData
 * moves data that outgrows its block, either reusing a trash entry or appending at the end. Every
 * positioned read or write brackets itself with PushPosStack/PopPosStack on the shared stream, so
 * nested calls leave the caller's position unchanged.
 */
using System;
using System.IO;
using System.Collections.Generic;
using WindMill.Archive;
using System.Runtime.Remoting;
using System.Runtime.InteropServices;


namespace WindMill.StructStorage
{
    internal sealed class Archive : MarshalByRefObject, IArchive
    {
        /// <summary>
        /// Created on first use by GetReader over _stream and then reused; CloseArchive clears it
        /// so the next stream gets a new reader.
        /// </summary>
        private BinaryReader _reader;
        /// <summary>
        /// Created on first use by GetWriter, like _reader, and cleared by CloseArchive.
        /// </summary>
        private BinaryWriter _writer;
        /// <summary>
        /// The one stream holding the whole archive; IsClosed treats null as not open.
        /// </summary>
        private Stream _stream;
        private Folder _rootFolder;
        private Folder _trashFolder;
        /// <summary>
        /// Saved stream positions: PushPosStack stores the current position before seeking and
        /// PopPosStack restores it, so calls must come in pairs.
        /// </summary>
        private Stack<long> _posStack;
        /// <summary>
        /// Path of the real archive file; null for memory and byte-array archives and for a new
        /// archive created without a name.
        /// </summary>
        private string _filename;
        /// <summary>
        /// Working file path: either "~name.ext_tmp" next to the original or a system temp file;
        /// DeleteShadowFile removes it on close.
        /// </summary>
        private string _shadowFileName;
        private ArchiveInfo _info;
        /// <summary>
        /// Read for read-only archives, ReadWrite otherwise; Save and SaveAs return false when it
        /// is Read.
        /// </summary>
        private System.IO.FileAccess _fileAcces;



        //// ///
        /// Constructors
        /// ///
        internal Archive()
        {
            // No stream is opened here, so IsClosed stays true until an open or create call
            // succeeds.
            _posStack = new Stack<long>();
            _info = new ArchiveInfo();
        }


        //// ///
        /// Statics
        /// ///

        public static ArchiveInfo GetArchiveInfo(string filename)
        {
            // Reads only the header fields; any failure, including a file that IsArchive rejects,
            // yields null instead of an exception.
            try
            {
                if (!Archive.IsArchive(filename))
                {
                    return null;
                }
                FileStream fileStream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                BinaryReader r = new BinaryReader(fileStream);
                int magicNo = r.ReadInt32();
                int schemaNo = r.ReadInt32();
                string archiveID = r.ReadString();
                string documentID = null;
                // Headers up to schema 2 have no document ID and go straight on to the version
                // string.
                if (schemaNo > 2)
                {
                    documentID = r.ReadString();
                }
                string archiveVersion = r.ReadString();
                // The version string must parse as System.Version, for example "1.2.0"; otherwise
                // the catch returns null.
                ArchiveInfo info = new ArchiveInfo(archiveID, documentID, new System.Version(archiveVersion));
                r.Close();
                return info;
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// Callers that seek this stream should bracket it with PushPosStack/PopPosStack, because
        /// every other member relies on the shared position.
        /// </summary>
        internal Stream GetStream()
        {
            return _stream;
        }

        /// <summary>
        /// Checks only the first eight bytes: both the magic number and the schema must equal the
        /// constants at the end of the class, and a file shorter than that throws during the read,
        /// which is caught as false.
        /// </summary>
        public static bool IsArchive(string filename)
        {
            FileInfo fileinfo = new FileInfo(filename);
            if (!fileinfo.Exists) 
            {
                return false;
            }
            // FileShare.ReadWrite lets the check succeed while another handle holds the file open
            // for writing.
            FileStream fileStream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            BinaryReader r = new BinaryReader(fileStream);
            try
            {
                long magic_number = r.ReadInt32( );
                if (magic_number != MAGIC_NUMBER)
                {
                    r.Close();
                    return false;
                }
                long schema_no = r.ReadInt32();
                // Only schema 3 passes, so files with schema 1 or 2 are rejected here even though
                // the header and record readers still handle them.
                if (schema_no != CURRENT_SCHEMA)
                {
                    r.Close();
                    return false;
                }
            }
            catch
            {
                r.Close();
                return false;
            }
            r.Close();
            return true;
        }




        //// ///
        /// Properties
        /// ///
        
        public System.IO.FileAccess FileAccess
        {
            get
            {
                return _fileAcces;
            }
        }

        // it is readonly when FileAcces es readonly
        public bool ReadOnly
        {
            get
            {
                // Derived from the access flag rather than Info.ReadOnly; the open and create
                // methods set both together.
                return _fileAcces == FileAccess.Read;
            }
        }

        public string FileName
        {
            get
            {
                return _filename;
            }
        }

        /// <summary>
        /// A new ArchiveInfo is assigned on each open or create, and this returns null after
        /// CloseArchive.
        /// </summary>
        public ArchiveInfo Info
        {
            get
            {
                return _info;
            }
        }




        //// ///
        /// Public Functions  
        /// ///





        /// <summary>
        /// Checks if a an archive can be opened for writting.
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static bool CanOpenArchiveForWrite(string filename)
        {
            // A missing file gives false, so this cannot test whether a new file could be created;
            // for an existing file it opens the file for writing and closes it at once, and any
            // exception (locked, no permission) gives false.
            try
            {
                if (!File.Exists(filename))
                {
                    return false;
                }
                FileInfo info = new FileInfo(filename);
                FileStream stream = info.OpenWrite();
                stream.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Loads the archive from a file an makes a shadow copy. 
        /// Never locks the file.
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public bool OpenExistingArchive(string filename)
        {
            // Defaults to a shadow copy opened read-write, so edits stay in the copy until Save
            // writes them back to the original.
            return OpenExistingArchive(filename, true, false);
        }

        // load from a binary file like array
        public bool OpenExistingArchive(byte[] buffer) 
        {
            // Byte-array archives are always read-only and have no shadow or file name; because
            // ReadOnly is set just above, _fileAcces always ends as Read.
            Info.UseShadowArchive = false;
            Info.ReadOnly = true;
            _filename = null;
            _shadowFileName = null;


            if (Info.ReadOnly)
            {
                _fileAcces = FileAccess.Read;
            }
            else
            {
                _fileAcces = FileAccess.ReadWrite;
            }
            // OpenDefaultFolders parses the header from position 0 of this new stream; a malformed
            // buffer makes it return false.
            _stream = new MemoryStream(buffer);
            if (!OpenDefaultFolders())
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Loads the archive from a file.
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="useShadowArchive"></param>
        /// <param name="readOnly"></param>
        /// <returns></returns>
        public bool OpenExistingArchive(string filename, bool useShadowArchive, bool readOnly)
        {
            // test if the file has the correct "magic number" and version
            if (!Archive.IsArchive(filename))
            {
                return false;
            }

            // set the open flags
            _info = new ArchiveInfo();
            // The flags are set before the file is opened, so the choice between shadow and
            // original below depends on them.
            _info.UseShadowArchive = useShadowArchive;
            _info.ReadOnly = readOnly;


            // the original file
            FileInfo original = new FileInfo(filename);
            // IsArchive already returned false for a missing file, so this only matters if the
            // file disappears between the two calls.
            if (!original.Exists)
            {
                return false;
            }

            _filename = filename;
            _shadowFileName = null;
            _fileAcces = FileAccess.ReadWrite;

            // A read-only open lets other processes both read and write the file, while a
            // read-write open lets them only read.
            FileShare share = FileShare.Read;
            if (readOnly)
            {
                _fileAcces = FileAccess.Read;
                share = FileShare.ReadWrite;
            }
            else
            {
                _fileAcces = FileAccess.ReadWrite;
                share = FileShare.Read;
            }

            // the original file, or a shadow copy
            try
            {
                if (Info.UseShadowArchive)
                {
                    // Example: for plan.dat the shadow is ~plan.dat_tmp in the same directory.
                    _shadowFileName = Path.Combine(original.DirectoryName, "~" + Path.GetFileNameWithoutExtension(original.FullName) + original.Extension + "_tmp");
                    FileInfo shadow = new FileInfo(_shadowFileName);
                    if (shadow.Exists)
                    {
                        // A shadow left over from an earlier session is removed first; CopyTo with
                        // overwrite set to true would also replace it.
                        shadow.Delete();
                    }
                    // this will overwrite the shadowfile
                    original.CopyTo(shadow.FullName, true);
                    // The shadow copy is opened with the same access and sharing the original
                    // would have had; the original file is not opened at all.
                    _stream = new FileStream(shadow.FullName, FileMode.Open, _fileAcces, share);
                }
                else
                {
                    _stream = new FileStream(original.FullName, FileMode.Open, _fileAcces, share);
                }
            }
            catch
            {
                // Any IO failure, such as a locked original or an unwritable directory for the
                // shadow, returns false.
                return false;
            }
            if (!OpenDefaultFolders())
            {
                return false;
            }
            return true;
        }



        /// <summary>
        /// Opens the trash and root folder
        /// </summary>
        /// <returns></returns>
        private bool OpenDefaultFolders()
        {
            try
            {

                // The reader is created over the freshly opened stream at position 0, so the
                // header is read from the start.
                BinaryReader r = GetReader();
                int magicNo = r.ReadInt32();
                long schemaNo = r.ReadInt32();
                string archiveID = r.ReadString();
                // Headers of schema 2 or older store no document ID, so a new random GUID is used,
                // which differs on each open.
                string documentID = Guid.NewGuid().ToString();
                if (schemaNo > 2)
                {
                    documentID = r.ReadString();
                }
                string archiveVersion = r.ReadString();
                long rootfolder_pos = r.ReadInt64();
                long trashfolder_pos = r.ReadInt64();

                // Saves the position just past the header and seeks to that same spot; each
                // LoadItemInfo below pushes and pops its own position around the record it reads.
                PushPosStack(_stream.Position);
                ArchiveEntry rootfolder_itemInfo = LoadItemInfo(rootfolder_pos);
                _rootFolder = new Folder(this, rootfolder_itemInfo);
                ArchiveEntry trashfolder_itemInfo = LoadItemInfo(trashfolder_pos);
                _trashFolder = new Folder(this, trashfolder_itemInfo);

                // Info is filled only after both folder entries load; if any read throws, the
                // method returns false before these fields are set.
                Info.ArchiveID = archiveID;
                Info.DocumentID = documentID;
                Info.ArchiveVersion = new System.Version(archiveVersion);
                Info.RootFolderName = _rootFolder.Name;

                return true;
            }
            catch
            {
                return false;
            }
        }

        internal long WriteAtPos(long pos, byte[] buffer)
        {

            // Pending buffered writes are flushed before seeking so they land at their own
            // offsets; pos is returned so WriteAtEnd can report where the data went.
            _stream.Flush();
            PushPosStack(pos);
            _stream.Write(buffer, 0, Convert.ToInt32(buffer.Length));
            _stream.Flush();
            PopPosStack();
            return pos;
        }

        // write the file into a byte array
        public byte[] ToArray() {
            // Copies the whole stream from offset 0 whatever the current position is; PopPosStack
            // then restores that position.
            _stream.Flush();
            MemoryStream bufferStream = new MemoryStream();
            PushPosStack(0);
            CopyStream(_stream, bufferStream);
            PopPosStack();
            return bufferStream.ToArray();
        }

        // Helper to really Read all the bytes, cause _stream.Read could return 
        // before the whole buffer is full
        public static void ReadWholeArray(Stream stream, byte[] data)
        {
            // Example: with a 100-byte array and reads returning 60 and then 40, offset goes 0 to
            // 60 to 100 and the loop ends; a read of 0 before that throws EndOfStreamException.
            int offset = 0;
            int remaining = data.Length;
            while (remaining > 0)
            {
                int read = stream.Read(data, offset, remaining);
                if (read <= 0)
                    throw new EndOfStreamException
                        (String.Format("End of stream reached with {0} bytes left to read", remaining));
                remaining -= read;
                offset += read;
            }
        }

        internal byte[] ReadData(ArchiveEntry info)
        {
            // Rejects negative sizes and sizes that run past the end of the stream, for example
            // UsedSize 50 at DataPos 980 in a 1000-byte stream, where only 20 bytes remain; a size
            // of 0 returns an empty array without reading.
            if (info.UsedSize < 0 || (info.UsedSize > 0 && info.UsedSize > _stream.Length - info.DataPos))
            {
                throw new InvalidDataException
                    (String.Format("Entry size {0} at position {1} exceeds the archive length", info.UsedSize, info.DataPos));
            }
            byte[] buffer = new byte[info.UsedSize];
            PushPosStack(info.DataPos);
            ReadWholeArray(_stream, buffer);
            PopPosStack();
            return buffer;
        }

        // writes into an existing item
        internal void WriteData(ArchiveEntry info, byte[] buffer)
        {
            // A null entry is ignored and nothing is written.
            if (info == null) // the info is null ! (goes when _stream == null)
                return;

            // The data fits the allocated block, so it is overwritten in place; AllocatedSize is
            // kept, so with 100 allocated and a 40-byte buffer, UsedSize becomes 40 and the block
            // keeps 60 spare bytes.
            if (info.AllocatedSize >= buffer.Length)
            {
                WriteAtPos(info.DataPos, buffer);
                info.UsedSize = buffer.Length;
                info.LastWriteDate = DateTime.Now;
                info.SaveInfo();
            }
            else
            {
                // find a free item
                ArchiveEntry wasteItem = _trashFolder.LookUpWasteItem(buffer.Length + info.GrowthSize, true);
                if (wasteItem != null)
                {
                    // The reused trash entry takes the name, becomes live and records the new used
                    // size before it is saved.
                    wasteItem.Name = info.Name;
                    wasteItem.IsDeleted = false;
                    wasteItem.UsedSize = buffer.Length;
                    info.LastWriteDate = DateTime.Now;
                    wasteItem.SaveInfo();

                    // The old entry is marked deleted, the reused entry is moved to it, the data
                    // is written into the reused block, and the old entry with its block is moved
                    // into the trash folder.
                    info.MarkAsDeleted();
                    wasteItem.MoveThisItemTo(info);
                    WriteAtPos(wasteItem.DataPos, buffer);
                    info.MoveThisItemTo(_trashFolder.Entry);
                }
                else 
                {
                    // An entry that never had data is appended at the end with exactly the buffer
                    // length allocated, with no GrowthSize headroom.
                    if (info.AllocatedSize == 0)
                    {
                        info.DataPos = WriteAtEnd(buffer);
                        info.AllocatedSize = buffer.Length;
                        info.UsedSize = info.AllocatedSize;
                        info.LastWriteDate = DateTime.Now;
                        info.SaveInfo();
                    }
                    else
                    {
                        // Without a reusable trash entry, a new entry with growth size 0 receives
                        // the data appended at the end and replaces info in the same way as a
                        // reused trash entry, and the old block goes to the trash.
                        wasteItem = CreateNewItemInfo(info.Name, false, 0);
                        wasteItem.DataPos = WriteAtEnd(buffer);
                        wasteItem.AllocatedSize = buffer.Length;
                        wasteItem.UsedSize = buffer.Length;
                        info.LastWriteDate = DateTime.Now;
                        wasteItem.SaveInfo();
                        
                        info.MarkAsDeleted();
                        wasteItem.MoveThisItemTo(info);
                        info.MoveThisItemTo(_trashFolder.Entry);
                    }
                }
            }
        }

        internal long WriteAtEnd(byte[] buffer)
        {
            // Flushing first makes Length include buffered writes, so the data starts at the true
            // end, and the returned offset becomes the entry's DataPos.
            _stream.Flush();
            return WriteAtPos(_stream.Length, buffer);
        }


        public bool CreateNewMemoryArchive(ArchiveInfo info)
        {
            // Keeps the caller's ArchiveInfo object and overrides its flags; with no file name
            // Save returns false, so ToArray is how the bytes are obtained.
            _info = info;
            _info.ReadOnly = false;
            _info.UseShadowArchive = false;
            _fileAcces = System.IO.FileAccess.ReadWrite;
            _filename = null;
            _shadowFileName = null;
            _stream = new MemoryStream();

            bool ok = CreateDefaultFolders();
            return ok;
        }


        /// <summary>
        /// CreateNewArchive
        /// Creates a new archive. If a filename was set, that file is used,
        /// otherwise a temporary file. If a shadow archive is used, the
        /// shadow file is created next to the file.
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public bool CreateNewArchive(ArchiveInfo info)
        {
            // _filename comes from the CreateNewArchive(string, ArchiveInfo) overload or from an
            // earlier open; after CloseArchive it is null and a temp file is used instead.
            _info = info;

            bool usesFile = !String.IsNullOrEmpty(_filename);

            if (usesFile)
            {
                FileInfo oldFileInfo = new FileInfo(_filename);
                // delete the original file and the shadow file
                if (oldFileInfo.Exists)
                {
                    // The existing target file is deleted at once, even when a shadow is used, so
                    // its old contents are gone before anything is saved.
                    oldFileInfo.Delete();
                }
            }

            _fileAcces = System.IO.FileAccess.ReadWrite;
            if (info.ReadOnly)
            {
                _fileAcces = System.IO.FileAccess.Read;
            }

            _shadowFileName = null;
            if (!usesFile)
            {
                // Without a file name a system temp file holds the data and is recorded as the
                // shadow, so CloseArchive deletes it; Save still returns false because _filename
                // is null.
                _shadowFileName = System.IO.Path.GetTempFileName();
                _stream = new FileStream(_shadowFileName, FileMode.Create, _fileAcces, FileShare.Read);
            }
            else
            {
                if (Info.UseShadowArchive)
                {
                    FileInfo original = new FileInfo(_filename);

                    _shadowFileName = Path.Combine(original.DirectoryName, "~" + Path.GetFileNameWithoutExtension(original.FullName) + original.Extension + "_tmp");
                    FileInfo shadow = new FileInfo(_shadowFileName);
                    if (shadow.Exists)
                    {
                        shadow.Delete();
                    }
                    // The original file is not recreated here; it appears only when Save copies
                    // the shadow to _filename.
                    _stream = new FileStream(shadow.FullName, FileMode.Create, _fileAcces, FileShare.Read);
                }
                else
                {
                    _stream = new FileStream(_filename, FileMode.Create, _fileAcces, FileShare.Read);
                }
            }
            if (!CreateDefaultFolders())
            {
                return false;
            }
            return true;
        }

        private bool CreateDefaultFolders()
        {
            try
            {
                // Header and folder entries have to be written, so a stream that cannot be written
                // gives false.
                if (!_stream.CanWrite)
                {
                    return false;
                }
                // This writer is local and separate from the cached _writer, but both write to the
                // same stream at its current position.
                System.IO.BinaryWriter w = new BinaryWriter(_stream);

                // write the constants at the beginning
                // magic number
                w.Write(Archive.MAGIC_NUMBER);
                // current file schema
                w.Write(Archive.CURRENT_SCHEMA);
                // The document ID is always written because the header created here is schema 3,
                // which IsArchive requires; a null ArchiveID or DocumentID makes Write throw,
                // which the catch turns into false.
                w.Write(Info.ArchiveID);
                w.Write(Info.DocumentID);
                w.Write(Info.ArchiveVersion.ToString());

                // Remembers the offset where the two folder positions belong; the two zero longs
                // below reserve those 16 bytes.
                PushPosStack(_stream.Position);
                // reserve space for the positions to the root and trash
                // folders
                w.Write((long)0);
                w.Write((long)0);


                // Order is vital, because of the stream positions !!
                ArchiveEntry rootfolderInfo = NewItemInfo(Info.RootFolderName, true, 0);
                _rootFolder = new Folder(this, rootfolderInfo);
                ArchiveEntry trashfolderInfo = NewItemInfo("Trash", true, 0);
                _trashFolder = new Folder(this, trashfolderInfo);

                // Returns to the offset saved before the placeholders, so the next two writes
                // replace the zeros with the real entry offsets.
                PopPosStack();
                // write out the positions to the root and trash
                // folders
                w.Write(rootfolderInfo.Pos);
                w.Write(trashfolderInfo.Pos);


                return true;
            }
            catch
            {
                return false;
            }
         }


        /// <summary>
        /// Overloaded
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        public bool CreateNewArchive(string filename, ArchiveInfo info)
        {
            _filename = filename;
            return CreateNewArchive(info);
        }

        /// <summary>
        /// Best check to see if an archive loaded or not?
        /// If the streamobject is null the archive ist not open
        /// </summary>
        /// <returns></returns>
        public bool IsClosed()
        {
            // Only _stream is checked; it is null before any open or create and after
            // CloseArchive.
            return _stream == null;
        }

        /// <summary>
        /// Deletes the shadow file if it exists.
        /// </summary>
        private void DeleteShadowFile()
        {
            // delete the shadow file
            if (!String.IsNullOrEmpty(_shadowFileName))
            {
                // Only the shadow or temp file is touched here, never _filename, and the path is
                // cleared even if no file remained.
                FileInfo shadowfile = new FileInfo(_shadowFileName);
                if (shadowfile.Exists)
                {
                    shadowfile.Delete();
                }
                _shadowFileName = null;
            }
        }

        /// <summary>
        /// Closes the archive and deletes the shadow copy if one is used.
        /// </summary>
        public void CloseArchive()
        {

            // Whenever the stream is open, both folders are taken to exist and are closed before
            // the stream.
            if (_stream != null)
            {
                // close folders 
                _rootFolder.Close();
                _trashFolder.Close();

                // close stream
                _stream.Close();
                // The stream is closed before DeleteShadowFile runs, because an open handle on the
                // shadow would block deleting it.
                _stream = null;
            }

            // delete the shadow file 
            DeleteShadowFile();

            // garbage
            _reader = null;
            // Every field is reset so the same instance can be opened or created again; Info
            // returns null until a later call assigns it.
            _writer = null;
            _info = null;
            _shadowFileName = null;
            _filename = null;
            _stream = null;
            _rootFolder = null;
            _trashFolder = null;
            _posStack = new Stack<long>();
        }

        /// <summary>
        /// Save the archive. 
        /// If the archive is read-only it will do nothing.
        /// </summary>
        /// <returns></returns>
        public bool Save()
        {
            // Read-only archives return false without flushing or writing anything.
            if (FileAccess == FileAccess.Read)
            {
                return false;
            }

            // flush the stream to store buffered data to the underlying device
            _stream.Flush();

            // Memory, byte-array and temp-file archives have no target name, so the data is
            // flushed but false is returned.
            if (String.IsNullOrEmpty(_filename))
            {
                return false;
            }

            // With a shadow, the whole working copy replaces the original file from offset 0;
            // without one, edits already went into the original and the flush above is enough.
            if (Info.UseShadowArchive)
            {
                // save the whole stream
                FileStream targetFile = new FileStream(_filename,
                                    FileMode.Create, FileAccess.Write, FileShare.Read);
                PushPosStack(0);
                CopyStream(_stream, targetFile);
                PopPosStack();
                targetFile.Close();
            }
            return true;
        }

        internal static void CopyStream(Stream source, Stream target)
        {
            // Copies from the source's current position in 32 KB chunks until Read returns 0;
            // callers seek to 0 first with PushPosStack.
            byte[] buffer = new byte[32768];
            int bytesRead = 0;
            while ((bytesRead = source.Read(buffer, 0, 32768)) > 0)
            {
                target.Write(buffer, 0, bytesRead);
            }
        }

        /// <summary>
        /// Saves the archive under a new file name and reopens it from there.
        /// </summary>
        /// <param name="newFileName"></param>
        /// <returns></returns>
        public bool SaveAs(string newFileName)
        {
            
            if (_fileAcces == FileAccess.Read)
            {
                return false;
            }

            if (String.IsNullOrEmpty(newFileName))
            {
                return false;
            }

            if (_stream == null)
            {
                return false;
            }

            // CanOpenArchiveForWrite returns false for a missing file, so only an existing file
            // that cannot be written stops the save; a new path passes.
            bool newfileExists = File.Exists(newFileName);
            bool newfileCanBeWritten = Archive.CanOpenArchiveForWrite(newFileName);

            if (newfileExists && !newfileCanBeWritten)
            {
                return false;
            }

            // these values are used to reopen the archive
            bool restoreReadOnly = FileAccess == FileAccess.Read;
            // Read-only archives have already returned, so restoreReadOnly is false here and the
            // reopened archive is read-write.
            bool restoreUseShadowArchive = Info.UseShadowArchive;
            bool usesFile = !String.IsNullOrEmpty(_filename);
            bool usesShadowFile = !String.IsNullOrEmpty(_shadowFileName);

            // test if you want to overwrite an existing file (dont do this? "save-as" is not "save-to")
            if (usesFile)
            {
                // Saving onto the archive's own file, or onto its open shadow copy below, returns
                // false.
                if (newFileName == _filename)
                {
                    return false;
                }
            }
            // test if the selected filename points to an open shadow copy
            if (usesShadowFile)
            {
                if (newFileName == _shadowFileName)
                {
                    return false;
                }
            }

            // delete the newfile
            FileInfo newfileinfo = new FileInfo(newFileName);
            if (newfileinfo.Exists)
            {
                //  delete the "new file"
                newfileinfo.Delete();
            }

            _stream.Flush();
            // Writes the complete current contents, including unsaved edits held in a shadow or
            // temp file, to the new path.
            FileStream targetFile = new FileStream(newFileName,
                                FileMode.Create, FileAccess.Write, FileShare.Read);
            PushPosStack(0);
            CopyStream(_stream, targetFile);
            PopPosStack();
            
            targetFile.Close();

            // now reopen the file because cause of the StructuredStorage we have
            // to do this :-(
            CloseArchive();
            return OpenExistingArchive(newFileName, restoreUseShadowArchive, restoreReadOnly);
        }


      

     
        
        public IFolder RootFolder
        {
            get
            {
                return _rootFolder;
            }
        }
        public IFolder TrashFolder
        {
            get
            {
                return _trashFolder;
            }
        }

        internal void PushPosStack(long pos)
        {
            // Example: at position 40, PushPosStack(1000) stacks 40 and seeks to 1000, and the
            // matching PopPosStack returns to 40; nested pairs unwind in reverse order.
            _posStack.Push(_stream.Position);
            _stream.Position = pos;
        }

        internal void PopPosStack()
        {
            // On an empty stack the position is left where it is.
            if (_posStack.Count > 0)
            {
                _stream.Position = _posStack.Pop();
            }
        }

        private ArchiveEntry NewItemInfo(string name, bool isFolder, long growthSize)
        {
            // Flushing makes Length cover buffered bytes; the new entry's Pos is the current end,
            // SaveInfo writes its record there and so grows the stream, and the caller's position
            // is then restored.
            _stream.Flush();
            PushPosStack(_stream.Length);
            ArchiveEntry ret = new ArchiveEntry(this, name, _stream.Position, isFolder, growthSize);
            ret.SaveInfo();
            PopPosStack();
            return ret;
        }

        /// <summary>
        /// A Folder must have a size of 0, so i need this function here
        /// to create a folder...
        /// </summary>
        /// <param name="name"></param>
        /// <param name="isFolder"></param>
        /// <param name="buffersize"></param>
        /// <returns></returns>
        internal ArchiveEntry CreateNewItemInfo(string name, bool isFolder, long buffersize)
        {
            // buffersize becomes the entry's GrowthSize; for a folder a second record with the
            // same name is appended and the folder's DataPos points to it, so folder data is
            // another entry record rather than a byte block.
            ArchiveEntry info = NewItemInfo(name, isFolder, buffersize);
            if (isFolder)
            {
                ArchiveEntry folderdata = NewItemInfo(name, true, 0);
                info.DataPos = folderdata.Pos;
                info.SaveInfo();
            }

            return info;
        }


        
        /// <summary>
        /// When _stream==null it raises an exception
        /// </summary>
        /// <returns></returns>
        internal BinaryReader GetReader()
        {
            // The reader is bound to the _stream current when it is first created; CloseArchive
            // clears it so a later stream gets a new one.
            if (_reader == null)
            {
                _reader = new BinaryReader(_stream);
            }
            return _reader;
        }

        internal BinaryWriter GetWriter()
        {
            if (_writer == null)
            {
                _writer = new BinaryWriter(_stream);
            }
            return _writer;
        }

       
        internal void SaveItemInfo(ArchiveEntry a)
        {
            PushPosStack(a.Pos);
            BinaryWriter w = GetWriter();
            // The name is copied into a fixed 512-char array padded with '\0'; a longer name makes
            // CopyTo throw.
            char[] n = new char[MAX_FILENAME_LENGTH];
            a.Name.CopyTo(0, n, 0, a.Name.Length);

            // Records are always written in the schema 2 layout; with BinaryWriter's default UTF-8
            // and an ASCII name a record takes 4+8+8+4+512+8+1+8+8+8+1+8+8 = 586 bytes.
            int schema_no = 2;
            w.Write(schema_no);
            w.Write(a.Pos);
            w.Write(a.DataPos);
            w.Write(a.Name.Length);
            w.Write(n, 0, MAX_FILENAME_LENGTH);
            w.Write(a.NextPos);
            w.Write(a.IsFolder);
            w.Write(a.UsedSize);
            w.Write(a.AllocatedSize);
            w.Write(a.GrowthSize);
            w.Write(a.IsDeleted);
            w.Write(a.CreationDate.ToBinary());
            w.Write(a.LastWriteDate.ToBinary());

            // The flush pushes the record out before the caller's position is restored.
            _stream.Flush();
            PopPosStack();
        }

        internal ArchiveEntry LoadItemInfo(long pos)
        {
            PushPosStack(pos);
            BinaryReader r = GetReader();
            ArchiveEntry info = new ArchiveEntry(this);

            // Reads the layout SaveItemInfo writes; records with schema below 2 have no dates, so
            // the entry keeps whatever the ArchiveEntry constructor set.
            int schema_no = r.ReadInt32();
            info.Pos = r.ReadInt64();
            info.DataPos = r.ReadInt64();
            int size_filename = r.ReadInt32();
            // All 512 chars are read to stay aligned with the fixed layout, and only the first
            // size_filename of them form the name.
            char[] n = r.ReadChars(MAX_FILENAME_LENGTH);
            info.Name = new string(n, 0, size_filename);
            info.NextPos = r.ReadInt64();
            info.IsFolder = r.ReadBoolean();
            info.UsedSize = r.ReadInt64();
            info.AllocatedSize = r.ReadInt64();
            info.GrowthSize = r.ReadInt64();
            info.IsDeleted = r.ReadBoolean();

            if (schema_no >= 2)
            {
                info.CreationDate = DateTime.FromBinary(r.ReadInt64());
                info.LastWriteDate = DateTime.FromBinary(r.ReadInt64());
            } 
            long p = _stream.Position;
            PopPosStack();
            return info;
        }

        /// <summary>
        /// Fixed name field width in chars, shared by SaveItemInfo and LoadItemInfo; changing it
        /// would make existing records unreadable.
        /// </summary>
        private static int MAX_FILENAME_LENGTH = 512;
        /// <summary>
        /// Must be the first four bytes of every archive; IsArchive compares it.
        /// </summary>
        private static int MAGIC_NUMBER = 2789;
        /// <summary>
        /// Written by CreateDefaultFolders and the only schema IsArchive accepts; schemas above 2
        /// include the document ID in the header.
        /// </summary>
        private static int CURRENT_SCHEMA = 3;


    }
}
