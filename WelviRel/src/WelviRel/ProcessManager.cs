using System.Collections.Generic;
using System.Diagnostics;

namespace WelviRel
{
    /// <summary>
    /// The analysis processes the program started; those still running are ended when it exits.
    /// </summary>
    public static class ProcessManager
    {
        private static readonly List<Process> Processes = new List<Process>();

        /// <summary>Starts the process and keeps it.</summary>
        public static void Start(Process process)
        {
            process.Start();
            lock (Processes)
            {
                Processes.RemoveAll(p => p.HasExited);
                Processes.Add(process);
            }
        }

        /// <summary>Ends every kept process that is still running.</summary>
        public static void TerminateAll()
        {
            lock (Processes)
            {
                foreach (var process in Processes)
                    if (!process.HasExited)
                        process.Kill();
                Processes.Clear();
            }
        }
    }
}
