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
    /// Describes a CompSolid {shape} - i.e. a Composite Solid. A CompSolid is a<br></br>
    /// finite sequence of Solids connected by their common faces (in<br></br>
    /// the orientation meaning "the interior of the CompSolid is on<br></br>
    /// the same side as the interior of each of the Solids"). The<br></br>
    /// boundary of a CompSolid can have points of self-intersection<br></br>
    /// (e.g. two Solids connected by a vertex). If two adjacent Solids<br></br>
    /// in a CompSolid are of different classes, the <br></br>
    /// CompSolid has no Orientation. Otherwise, the CompSolid behaves<br></br>
    /// as a Solid. The above definition allows you to make a CompSolid from<br></br>
    /// Solids connected by a Face, an Edge or a Vertex, or not<br></br>
    /// connected at all. The restriction mentioned<br></br>
    /// above makes a CompSolid connected by a single Vertex non-orientable.
    /// </p>
    /// 
    /// </summary>
    public class OCPTopoDS_TCompSolid: OCPTopoDS_TShape
    {
        
        #region Constructor
              
        /// <summary>
        /// Builds an empty wrapper with no native handle; the dummy argument only selects this
        /// overload.
        /// </summary>
        unsafe public OCPTopoDS_TCompSolid(OCDummy dummy) : base (dummy)
        {
            bool handled = false;
            try
            {
                NativeHandle = IntPtr.Zero.ToPointer();
                handled = true;
            }
            finally
            {
                // Runs only if the assignment above threw, so the base part is disposed rather
                // than left half-built.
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
        unsafe public Handle_PTopoDS_TCompSolid* GetHandle()
        {
            Handle_PTopoDS_TCompSolid* returnValue;
            returnValue = (Handle_PTopoDS_TCompSolid*) NativeHandle;
            return returnValue;
        }
        #endregion
    
    } // end class OCPTopoDS_TCompSolid

} // end namespace VelreNex
