/*
 * Pairs a file name with a growth size as the argument for IFolder.CreateFile(CreateFileInfo).
 * Both values are set only by a constructor, and the one-argument constructor defaults the growth
 * size to 1024.
 */
namespace WindMill.Archive
{
    public sealed class CreateFileInfo
    {
        string _fileName;
        long _growthSize;

        public CreateFileInfo(string fileName)
            : this(fileName, 1024)
        {
        }

        public CreateFileInfo(string fileName, long growthSize)
        {
            this._growthSize = growthSize;
            this._fileName = fileName;
        }

        public string FileName
        {
            get { return _fileName; }
        }

        public long GrowthSize
        {
            get { return _growthSize; }
        }
    }
}
