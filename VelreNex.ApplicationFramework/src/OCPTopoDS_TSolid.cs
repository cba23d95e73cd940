/*
 * Wraps a native solid shape on the managed side as a subclass of OCPTopoDS_TShape. The dummy
 * constructor yields a wrapper holding a null native pointer, and GetHandle reads that same
 * NativeHandle back typed as Handle_PTopoDS_TSolid.
 */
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
    /// Describes a Solid {shape} - a part of space limited by a closed Shell.
    /// </p>
    /// 
    /// </summary>
    public class OCPTopoDS_TSolid: OCPTopoDS_TShape
    {
        
        #region Constructor
              
        /// <summary>
        /// NativeHandle starts as a null pointer, so GetHandle returns null for an object built
        /// this way.
        /// </summary>
        unsafe public OCPTopoDS_TSolid(OCDummy dummy) : base (dummy)
        {
            bool handled = false;
            try
            {
                NativeHandle = IntPtr.Zero.ToPointer();
                handled = true;
            }
            finally
            {
                // handled is set only after the assignment succeeds; if that step throws,
                // Dispose(true) on the base runs before the exception propagates.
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
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe public Handle_PTopoDS_TSolid* GetHandle()
        {
            Handle_PTopoDS_TSolid* returnValue;
            // Plain reinterpretation of the stored address with no null or type check.
            returnValue = (Handle_PTopoDS_TSolid*) NativeHandle;
            return returnValue;
        }
        #endregion
    
    } // end class OCPTopoDS_TSolid

} // end namespace VelreNex
