using System;

namespace Synevan.Data
{
    /// <summary>
    /// A project written under another application's units or language.
    /// </summary>
    public class UnitCodeMismatchException : Exception
    {
        public UnitCodeMismatchException(string message)
            : base(message)
        {
        }
    }
}
