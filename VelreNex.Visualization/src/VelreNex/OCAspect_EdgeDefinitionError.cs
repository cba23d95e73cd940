/*
 * Holds a native handle for an error type and adds a static Raise that passes a message string to
 * native code as a byte pointer. The OCDummy constructor attaches no native object, so GetHandle
 * returns null until NativeHandle is assigned elsewhere.
 */
using System.ComponentModel;

namespace VelreNex
{
    public class OCAspect_EdgeDefinitionError : OCStandard_OutOfRange
    {
    
    public unsafe OCAspect_EdgeDefinitionError(OCDummy dummy)
		: base (dummy)
	{
        bool disposeValue = false;
        // disposeValue becomes true only after the null assignment completes; if that assignment
        // throws, the finally block disposes the base before the exception leaves the constructor.
        try
        {
            this.NativeHandle = null;
            disposeValue = true;
        }
        finally
        {
            if ((!disposeValue))
                base.Dispose(true);
        }
	}
	
#region Functions.

            public static unsafe void Raise(string aMessage)
            {
                StringHelper aMessage_ = null;
                // The explicit cast of the StringHelper to sbyte* supplies the pointer that
                // Module1.yzk receives.
                aMessage_ = new StringHelper(aMessage);
                Module1.yzk((sbyte*)aMessage_) /*End of method Raise */;
            }
#endregion

        /// <summary>
        /// Dereference the <see cref="T:NativeHandle" /> and cast it to a <see cref="T:Handle_Aspect_EdgeDefinitionError *" />.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Aspect_EdgeDefinitionError * GetHandle()
        {
            Handle_Aspect_EdgeDefinitionError * ptrToClass = (Handle_Aspect_EdgeDefinitionError *)this.NativeHandle;
            return ptrToClass;
        }

    }

}
