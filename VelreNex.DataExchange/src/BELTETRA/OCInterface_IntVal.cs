/*
 * Wraps a native Interface_IntVal handle and exposes its integer through the CValue property. The
 * handle constructors copy the caller's handle into new native storage and increment its reference
 * count, so the wrapper keeps the native object alive. CValue reads and writes the integer in
 * place inside that native object, so a change made through one wrapper is seen by anything else
 * that refers to the same object.
 */
using System.ComponentModel;
namespace BELTETRA {namespace OCDotNet {
public class OCInterface_IntVal: OCMMgt_TShared
{

    // create instance by handle 
    public unsafe  OCInterface_IntVal (void* handle) : base ((OCDummy) null)
    {
        try {
            // The value the caller's handle points to is copied into fresh storage from
            // Module1.@new and counted, so the wrapper does not depend on the caller's handle
            // remaining alive.
            global::Handle_Interface_IntVal* copy = (global::Handle_Interface_IntVal*) global::Module1.@new(8ul);
            try {
                if (copy != null) {
                    *copy = *(global::Handle_Interface_IntVal*) handle;
                    (*((Handle_Standard_Transient*) copy)).IncrementRefCounter(); 
                }
            } catch {
                // Frees that storage if the copy or increment throws, then rethrows.
                global::Module1.delete(copy);
                throw;
            }
            NativeHandle = copy;
            this._isOwner = true;        } catch {
            // base.Dispose(true) cleans up the partly built object before the exception
            // propagates.
            base.Dispose (true);
            throw;
        }
    }

    // create instance by handle + owner 
    public unsafe  OCInterface_IntVal (void* handle, bool isOwner) : base ((OCDummy) null)
    {
        try {
            global::Handle_Interface_IntVal* copy = (global::Handle_Interface_IntVal*) global::Module1.@new(8ul);
            try {
                if (copy != null) {
                    *copy = *(global::Handle_Interface_IntVal*) handle;
                    (*((Handle_Standard_Transient*) copy)).IncrementRefCounter(); 
                }
            } catch {
                global::Module1.delete(copy);
                throw;
            }
            NativeHandle = copy;
            // Copies and counts the handle the same way; only the ownership flag comes from the
            // caller.
            this._isOwner = isOwner;        } catch {
            base.Dispose (true);
            throw;
        }
    }
    // dummy constructor to overload constructor

    public unsafe  OCInterface_IntVal (OCDummy dummy) : base (dummy)
    {
        try {
            // With NativeHandle left null, CValue must not be used on such an instance until a
            // handle is attached, because both accessors dereference the handle.
            this.NativeHandle = null;
        } catch {
            base.Dispose (true);
            throw;
        }
    }
    public unsafe  int CValue
    {
        get {


            int returnCValue;

            
            // The handle's first pointer-sized field holds the entity pointer read here. CValue()
            // returns a pointer to the stored int, so dereferencing it gives the current value.
            Handle_Interface_IntVal* self = this.GetHandle();
            global::Interface_IntVal* entity = *(global::Interface_IntVal**) self;

            returnCValue = *entity->CValue();

            return returnCValue;


        }

        set {


            
            // Writing through the pointer returned by CValue() changes the native int in place;
            // for example, after setting 5, a later get returns 5 unless the native side changes
            // the value in between.
            Handle_Interface_IntVal* handle = this.GetHandle();
            global::Interface_IntVal* entity = *(global::Interface_IntVal**) handle;

            *entity->CValue() = value;
    

        }
    }


    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
     public unsafe  Handle_Interface_IntVal* GetHandle()
    {
        Handle_Interface_IntVal* tmp = (Handle_Interface_IntVal*) NativeHandle;
        return tmp;
    }
}
}}
