namespace VelreNex
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Used to generate .NET Exception for an OpenCascade Exception
    /// </summary>
    public class WraperException : Exception
    {
        private string _message;
       
        /// <summary>
        /// Constructor with an OpenCacade Exception instance
        /// </summary>
        /// <param name="f">Instance of Open Cacscade Exception</param>
        public WraperException([In]  OCStandard_Failure f)
        {
            // A null failure gives an empty message instead of throwing, so reading Message does
            // not fail.
            if (f == null)
            {
                _message = "";
                return;
            }
            _message = f.GetMessageString();
            if (string.IsNullOrEmpty(_message))
            {
                // When the failure has no text, the runtime type name of f, including its
                // assembly, takes its place so the exception still names what failed.
                string type = f.GetType().AssemblyQualifiedName;

                _message = type;
            }
        }
        /// <summary>
        /// Return Failure Message
        /// </summary>
        public override string Message
        {
            get
            {
                string s = _message;

                return s;
            }
        }
    }
}
