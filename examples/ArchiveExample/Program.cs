/*
 * Writes the archive, closes it, then opens the same file again, so every value printed on the
 * read side comes from disk and not from the objects used to write it. The write side must end
 * with Save and CloseArchive before GetArchiveInfo and OpenExistingArchive read the file. On the
 * read side, values must be loaded in the order and types in which they were stored.
 */
using System;
using System.IO;
using WindMill.Archive;
using WindMill.StructStorage;

namespace ArchiveExample
{
    /// <summary>
    /// Creates an archive file, stores a DataDictionary and a file in a folder, then reopens the
    /// archive and reads both back.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // The first argument, when given, names the archive file; with none, it goes in the
            // temp folder.
            string fileName = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "example.arc");
            IArchiveProvider provider = new ArchiveProvider();

            IArchive archive = provider.CreateNewArchive(fileName, new ArchiveInfo("ExampleArchive", "Doc-1", new Version(1, 2)));
            IFolder folder = archive.RootFolder.SubFolderCreate("Beam");
            DataDictionary dic = new DataDictionary(1, 0, 0);
            dic.AddValue("length", 2.5);
            dic.AddValue("material", "steel");
            folder.StoreDataDictionary("Properties", dic);
            IFile file = folder.OpenFileForWriteCreate("Points");
            // The count is stored before the values so that the reader knows how many doubles
            // follow; the loop then stores 0, 0.5 and 1.0.
            file.StoreToArchive(3);
            for (int i = 0; i < 3; i++)
            {
                file.StoreToArchive(i * 0.5);
            }
            // The file is closed before the archive is saved and closed.
            file.Close(true);
            archive.Save();
            archive.CloseArchive();
            Console.WriteLine("wrote {0} ({1} bytes): Beam/Properties (length=2.5, material=steel), Beam/Points (3 values)",
                fileName, new FileInfo(fileName).Length);

            // The header is read from the file path alone, before the archive is opened again.
            ArchiveInfo info = provider.GetArchiveInfo(fileName);
            Console.WriteLine("archive id {0}, document {1}, version {2}", info.ArchiveID, info.DocumentID, info.ArchiveVersion);
            archive = provider.OpenExistingArchive(fileName);
            folder = archive.RootFolder.SubFolder("Beam");
            DataDictionary back = folder.LoadDataDictionary("Properties");
            Console.WriteLine("read Beam/Properties: length={0}, material={1}", back.GetDouble("length"), back.GetString("material"));
            file = folder.OpenFile("Points", FILEMODE.OPEN_READ);
            int count;
            // The int count comes first, as it was written, and bounds the loop of doubles below.
            file.LoadFromArchive(out count);
            Console.Write("read Beam/Points: {0} values:", count);
            for (int i = 0; i < count; i++)
            {
                double d;
                file.LoadFromArchive(out d);
                Console.Write(" {0}", d);
            }
            Console.WriteLine();
            file.Close();
            // Lists the folder's file entries with the size each one uses.
            foreach (IArchiveEntry entry in folder.ItemInfo.Files())
            {
                Console.WriteLine("entry {0}: {1} bytes", entry.Name, entry.UsedSize);
            }
            archive.CloseArchive();
            return 0;
        }
    }
}
