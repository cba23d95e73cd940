namespace VelreNex
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    using System.Security.Permissions;
    /// <summary>
    /// Utility class to manage conversion betwen String pointers and .NET string type
    /// </summary>
    public class StringHelper
    {
        private IntPtr _str;
        /// <summary>
        /// Constructor with standard .NET String instance
        /// </summary>
        /// <param name="text">.NET String</param>
        public StringHelper(string text)
        {
            // Copies text into unmanaged ANSI memory, and a null text gives IntPtr.Zero.
            // Characters missing from the ANSI code page are replaced.
            IntPtr intPtr = Marshal.StringToHGlobalAnsi(text);
            _str = intPtr;
        }

        /// <summary>
        /// Frees the unmanaged copy when the helper is collected.
        /// </summary>
        ~StringHelper()
        {
            Marshal.FreeHGlobal(_str);
        }

        private void FreeString()
        {
            Marshal.FreeHGlobal(_str);
        }

        /// <summary>
        /// The pointer stays valid only while h is reachable. After collection the finalizer frees
        /// the buffer.
        /// </summary>
        public static unsafe implicit operator sbyte*(StringHelper h)
        {
            sbyte* intPtr = ((sbyte*)((void*)h._str));

            return intPtr;
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (!A_0)
            {
                FreeString();
            }
        }
    }
}
