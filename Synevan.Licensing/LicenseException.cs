using System;

namespace Synevan.Licensing
{
    /// <summary>
    /// No licence allows what was asked for.
    /// </summary>
    public class LicenseException : Exception
    {
        public LicenseException(string message)
            : base(message)
        {
        }
    }
}
