namespace VelreNex
{
   using System;
  using System.Runtime.ConstrainedExecution;
  using System.Runtime.ExceptionServices;
  using System.Runtime.CompilerServices;
  using System.Runtime.Versioning;
  using System.Security.Permissions;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    
    /// <summary>
    /// <p>
    /// Describes a Wire {shape} - a sequence of connected Edges.<br></br>
    /// A Wire can be open or closed depending on whether the last<br></br>
    /// vertex of the last Edge is in the same place as the first<br></br>
    /// vertex of the first Edge. Only closed wires can be used for other<br></br>
    /// purposes (e.g. as the outer boundary of a face). An open wire can <br></br>
    /// however be shared by two or more faces as a common crack.
    /// </p>
    /// 
    /// </summary>
    public class OCPTopoDS_TWire: OCPTopoDS_TShape
    {
        
        #region Constructor
              
        /// <summary>
        /// Builds an empty wrapper with no native handle; the dummy argument only selects this
        /// overload.
        /// </summary>
        unsafe public OCPTopoDS_TWire(OCDummy dummy) : base (dummy)
        {
            bool handled = false;
            try
            {
                NativeHandle = IntPtr.Zero.ToPointer();
                handled = true;
            }
            finally
            {
                // Runs only if the body threw before the flag was set, so the base part is
                // disposed rather than left half-built.
                if (!handled)
                {
                    base.Dispose(true);
                }
            }
        }
        
        #endregion
        
        #region Cleanup
    
        #endregion
        
        #region Fields


        #endregion
        
        #region Properties


        #endregion
        
        #region Methods
        /// <summary>
        /// Reinterprets the stored pointer as a typed handle with no check. The result is null for
        /// a dummy-built wrapper, and callers must not dereference it then.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe public Handle_PTopoDS_TWire* GetHandle()
        {
            Handle_PTopoDS_TWire* returnValue;
            returnValue = (Handle_PTopoDS_TWire*) NativeHandle;
            return returnValue;
        }
        #endregion
    
    } // end class OCPTopoDS_TWire

} // end namespace VelreNex
