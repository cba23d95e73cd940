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
    /// Describes a Compound {shape} -  an aggregation of TShapes of any type, combined to obtain complex shapes.<br></br>
    /// The user View of Compounds is very simple. They have no specific properties except<br></br>
    /// that they are Compounds. They provide direct access to an Iterator on the<br></br>
    /// included shapes (which can be of any type), but do not provide queries like a list.
    /// </p>
    /// 
    /// </summary>
    public class OCPTopoDS_TCompound1: OCPTopoDS_TShape1
    {
        
        #region Constructor
              
        /// <summary>
        /// Builds an empty wrapper with no native handle; the dummy argument only selects this
        /// overload. The base class stays in charge of cleanup.
        /// </summary>
        unsafe public OCPTopoDS_TCompound1(OCDummy dummy) : base (dummy)
        {
            bool handled = false;
            try
            {
                NativeHandle = IntPtr.Zero.ToPointer();
                handled = true;
            }
            finally
            {
                // The flag is set only after the body completes, so an exception here disposes the
                // base part before the half-built object escapes.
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
        /// Reinterprets the stored pointer as a typed handle with no check, so it returns null when
        /// built from the dummy constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe public Handle_PTopoDS_TCompound1* GetHandle()
        {
            Handle_PTopoDS_TCompound1* returnValue;
            returnValue = (Handle_PTopoDS_TCompound1*) NativeHandle;
            return returnValue;
        }
        #endregion
    
    } // end class OCPTopoDS_TCompound1

} // end namespace VelreNex
