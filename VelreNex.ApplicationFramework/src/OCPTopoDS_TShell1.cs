namespace VelreNex
{
   using System;
  using System.Runtime.ConstrainedExecution;
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using System.Runtime.Versioning;
  using System.Security.Permissions;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    
    /// <summary>
    /// <p>
    /// Describes a Shell {shape} - an aggregation of connected TShapes of type other<br></br>
    /// than Solid. If a Shell is closed (watertight), it can be used to make a Solid.<br></br>
    /// Such Shells and Solids are described in the <br></br>
    /// BRepClass3d package. A Shell can be open - this means that<br></br>
    /// it's part of the boundary of a 3d surface. In other words, it can be<br></br>
    /// considered a special 2d object, embedded in 3d space. Shells,<br></br>
    /// as connected aggregations of Faces, are in turn bound by edges taken<br></br>
    /// from the Faces they contain, but<br></br>
    /// bear no geometry of their own.<br></br>
    /// The user View of Shells inherits from that of TopoDS_Compound - they<br></br>
    /// are Compounds of Faces. In addition, their constituent TShapes are<br></br>
    /// connected, and for closed Shells a classification algorithm  <br></br>
    /// determines if a point is inside a Solid made from that Shell.
    /// </p>
    /// 
    /// </summary>
    public class OCPTopoDS_TShell1: OCPTopoDS_TShape1
    {
        
        #region Constructor
              
        /// <summary>
        /// Builds an empty wrapper with no native handle; the dummy argument only selects this
        /// overload.
        /// </summary>
        unsafe public OCPTopoDS_TShell1(OCDummy dummy) : base (dummy)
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
        unsafe public Handle_PTopoDS_TShell1* GetHandle()
        {
            Handle_PTopoDS_TShell1* returnValue;
            returnValue = (Handle_PTopoDS_TShell1*) NativeHandle;
            return returnValue;
        }
        #endregion
    
    } // end class OCPTopoDS_TShell1

} // end namespace VelreNex
