using System;

namespace Synevan.Licensing
{
    /// <summary>
    /// Facts about the machine the program runs on.
    /// </summary>
    public static class Machine
    {
        /// <summary>The processor's name as the environment gives it.</summary>
        public static string CpuName()
        {
            return Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER") ?? Environment.ProcessorCount + " processors";
        }
    }
}
