/*
 * Exception that carries the archive entry it concerns. The constructor sets the entry once, and
 * ItemInfo exposes it read-only.
 */
using System;

namespace WindMill.Archive
{
    public sealed class ArchiveExeption : Exception
    {
        IArchiveEntry _ItemInfo;

        public ArchiveExeption(IArchiveEntry ItemInfo, string message)
            : base(message)
        {
            _ItemInfo = ItemInfo;
        }

        public IArchiveEntry ItemInfo
        {
            get { return _ItemInfo; }
        }
    }
}
