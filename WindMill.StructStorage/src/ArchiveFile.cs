/*
 * Gives typed, sequential access to one archive entry through an in-memory buffer. A file opened
 * for reading loads the entry's whole data at construction. Any other mode starts from an empty
 * buffer, so a committed write replaces the stored content rather than appending to it. Values
 * carry no type tags, so loads must follow the same order and types as the stores that wrote them.
 * Close hands the buffer to the archive and then releases the file's name in the owning Folder,
 * which lets that name be opened again.
 */
using System.IO;
using WindMill.Archive;

namespace WindMill.StructStorage
{
    /// <summary>
    /// An open file of an archive. Values are read from or written to a memory copy of the file's
    /// data; closing a file opened for writing with commit stores that copy in the archive.
    /// </summary>
    internal sealed class ArchiveFile : IFile
    {
        private Folder _folder;
        private ArchiveEntry _entry;
        private FILEMODE _mode;
        private MemoryStream _data;
        private BinaryReader _reader;
        private BinaryWriter _writer;

        internal ArchiveFile(Folder folder, ArchiveEntry entry, FILEMODE mode)
        {
            _folder = folder;
            _entry = entry;
            _mode = mode;
            // Only the exact read mode gets a reader; every other FILEMODE value takes the write
            // path, and that file can then not be read.
            if (mode == FILEMODE.OPEN_READ)
            {
                _data = new MemoryStream(folder.Archive.ReadData(entry));
                _reader = new BinaryReader(_data);
            }
            else
            {
                _data = new MemoryStream();
                _writer = new BinaryWriter(_data);
            }
        }

        public IArchiveEntry Entry { get { return _entry; } }

        public void Close()
        {
            Close(true);
        }

        public void Close(bool commit)
        {
            // After the first Close all fields are null, so a second Close does nothing, and any
            // later store or load throws from Writer() or Reader().
            if (_data == null)
                return;
            // Close(false), or closing a file that was opened for reading, discards the buffer and
            // leaves the stored data as it was.
            if (commit && _writer != null)
            {
                _writer.Flush();
                _folder.Archive.WriteData(_entry, _data.ToArray());
            }
            // Without this call the folder would keep the name in its open-file set, and OpenFile,
            // DeleteFile and MoveFile would keep refusing it.
            _folder.FileClosed(this);
            _data = null;
            _reader = null;
            _writer = null;
        }

        private BinaryWriter Writer()
        {
            // Storing into a file opened for reading, or into a closed file, throws
            // ArchiveExeption instead of writing.
            if (_writer == null)
                throw new ArchiveExeption(_entry, "File is not open for writing: " + _entry.Name);
            return _writer;
        }

        private BinaryReader Reader()
        {
            if (_reader == null)
                throw new ArchiveExeption(_entry, "File is not open for reading: " + _entry.Name);
            return _reader;
        }

        /// <summary>
        /// BinaryWriter writes a string as a 7-bit-encoded length followed by UTF-8 bytes, which is
        /// the layout ReadString reads back.
        /// </summary>
        public void StoreToArchive(string str) { Writer().Write(str); }
        public void StoreToArchive(int i) { Writer().Write(i); }
        public void StoreToArchive(long i) { Writer().Write(i); }
        public void StoreToArchive(double d) { Writer().Write(d); }
        public void StoreToArchive(bool b) { Writer().Write(b); }

        /// <summary>
        /// The array is written with a 4-byte length before it. For example, 3 bytes take 7 bytes
        /// in the buffer: the Int32 value 3, then the data. A null array throws here.
        /// </summary>
        public void StoreToArchive(byte[] data)
        {
            Writer().Write(data.Length);
            _writer.Write(data);
        }

        public void LoadFromArchive(out string str) { str = Reader().ReadString(); }
        public void LoadFromArchive(out int i) { i = Reader().ReadInt32(); }
        public void LoadFromArchive(out long i) { i = Reader().ReadInt64(); }
        public void LoadFromArchive(out double d) { d = Reader().ReadDouble(); }
        public void LoadFromArchive(out bool b) { b = Reader().ReadBoolean(); }

        public void LoadFromArchive(out byte[] data)
        {
            // The Int32 length is read first and then that many bytes; if the buffer ends early,
            // ReadBytes returns fewer bytes and does not throw.
            data = Reader().ReadBytes(_reader.ReadInt32());
        }
    }
}
