/*
 * Exercises the WindMill archive through an IArchiveProvider, using a fresh temporary file for
 * each test. The tests create and reopen archives holding folders, data dictionaries and typed
 * file streams, and save a shadow-copy archive. They also cover the results of asking for missing
 * items, the reuse of space freed by rewrites, and the read-only behaviour of archives opened from
 * a byte array.
 */
using System;
using System.IO;
using WindMill.Archive;
using WindMill.StructStorage;
using Xunit;

namespace SolviVia.Tests.WindMill
{
    public class StructStorageTests : IDisposable
    {
        /// <summary>
        /// The file gets a new GUID name for each instance; xUnit creates one instance per test and
        /// calls Dispose afterwards, which deletes the file.
        /// </summary>
        readonly string _file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".arc");
        readonly IArchiveProvider _provider = new ArchiveProvider();

        public void Dispose()
        {
            File.Delete(_file);
        }

        [Fact]
        public void DictionaryAndFileInAFolderSurviveReopen()
        {
            // The second ArchiveInfo argument is the DocumentID that GetArchiveInfo later reads
            // back from the closed file.
            IArchive archive = _provider.CreateNewArchive(_file, new ArchiveInfo("Id", "Doc", new Version(2, 1)));
            IFolder folder = archive.RootFolder.SubFolderCreate("Part");
            var dic = new DataDictionary(1, 0, 0);
            dic.AddValue("name", "beam");
            folder.StoreDataDictionary("Info", dic);
            IFile file = folder.OpenFileForWriteCreate("Data");
            file.StoreToArchive(7L);
            // Values are read back in the order written and with the same types: a long, then a
            // string.
            file.StoreToArchive("text");
            file.Close(true);
            // The archive is closed before GetArchiveInfo and the reopen read it from the file.
            archive.CloseArchive();

            Assert.Equal("Doc", _provider.GetArchiveInfo(_file).DocumentID);
            archive = _provider.OpenExistingArchive(_file);
            folder = archive.RootFolder.SubFolder("Part");
            Assert.Equal("beam", folder.LoadDataDictionary("Info").GetString("name"));
            file = folder.OpenFile("Data", FILEMODE.OPEN_READ);
            long l;
            string s;
            file.LoadFromArchive(out l);
            file.LoadFromArchive(out s);
            file.Close();
            archive.CloseArchive();
            Assert.Equal(7L, l);
            Assert.Equal("text", s);
        }

        [Fact]
        public void ANewArchiveWithAShadowCopyIsSavedToItsFile()
        {
            IArchive archive = _provider.CreateNewArchive(_file, new ArchiveInfo { UseShadowArchive = true });
            archive.RootFolder.StoreRawData("a", new byte[] { 1, 2 });

            // Save must report success, and the data is then found after reopening from the file,
            // so the shadow copy was written back to it.
            Assert.True(archive.Save());
            archive.CloseArchive();

            archive = _provider.OpenExistingArchive(_file);
            Assert.Equal(new byte[] { 1, 2 }, archive.RootFolder.LoadRawData("a"));
            archive.CloseArchive();
        }

        [Fact]
        public void OpeningAMissingFileThrows()
        {
            IArchive archive = _provider.CreateNewArchive(_file, new ArchiveInfo());
            // A missing file throws ArchiveExeption, while a missing subfolder gives null.
            Assert.Throws<ArchiveExeption>(() => archive.RootFolder.OpenFile("missing", FILEMODE.OPEN_READ));
            Assert.Null(archive.RootFolder.SubFolder("missing"));
            archive.CloseArchive();
        }

        [Fact]
        public void RewrittenLargerFileReusesATrashedBlock()
        {
            IArchive archive = _provider.CreateNewArchive(_file, new ArchiveInfo());
            IFolder root = archive.RootFolder;
            root.StoreRawData("a", new byte[2000]);
            root.StoreRawData("a", new byte[3000]);
            // Rewriting "a" with 3000 bytes moves its old 2000-byte block into the trash folder,
            // leaving exactly one trashed file.
            Assert.Single(archive.TrashFolder.ItemInfo.Files(true));
            root.StoreRawData("b", new byte[5]);
            // The length is taken while "b" holds 5 bytes; its 8-byte rewrite can fit in the
            // trashed 2000-byte block, so the archive must not grow.
            long length = archive.ToArray().Length;

            root.StoreRawData("b", new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 });

            Assert.Equal(length, archive.ToArray().Length);
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, root.LoadRawData("b"));
            Assert.Equal(3000, root.LoadRawData("a").Length);
            // Still two live files, "a" and "b", in the root folder.
            Assert.Equal(2, root.ItemInfo.Files().Length);
            archive.CloseArchive();
        }

        [Fact]
        public void ByteArrayArchiveIsReadOnly()
        {
            IArchive archive = _provider.CreateNewArchive(_file, new ArchiveInfo());
            archive.RootFolder.StoreRawData("a", new byte[] { 1, 2 });
            byte[] bytes = archive.ToArray();
            archive.CloseArchive();

            IArchive copy = _provider.OpenExistingArchive(bytes);
            Assert.Equal(new byte[] { 1, 2 }, copy.RootFolder.LoadRawData("a"));
            // On a byte-array archive, CreateFile and Save report false rather than writing.
            Assert.False(copy.RootFolder.CreateFile("b"));
            Assert.False(copy.Save());
        }
    }
}
