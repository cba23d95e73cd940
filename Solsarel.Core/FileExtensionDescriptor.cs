using System.Collections.Generic;

namespace Solsarel.Core
{
    /// <summary>
    /// The file extensions (with leading dot) of one kind of file, the preferred one first.
    /// </summary>
    public class FileExtensionDescriptor
    {
        public IReadOnlyList<string> Extensions { get; }

        public FileExtensionDescriptor(params string[] extensions)
        {
            Extensions = extensions;
        }
    }
}
